namespace CR_WA
{
    partial class FormParameter
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSaveFile = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblFileName = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnOverWriteFile = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_Param1_PreInspectWaitTime_msec = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_msec = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_num = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetHz_Hz = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetSamplingNum_num = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectReferenceDb_db = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectThreshPermissibleRangeDb_db = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate = new System.Windows.Forms.ComboBox();
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMin_db = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMax_db = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckMicCalibration_AmpFirstThresh = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckMicCalibration_AmpMargin = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckMicCalibration_AmpTarget = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckMicStability_StabletimeThreshMax = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label68 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetHz_Hz = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetSamplingNum_num = new System.Windows.Forms.TextBox();
            this.txtInspection_CheckUSBSpeakerOut_FFTTargetHz_Hz = new System.Windows.Forms.TextBox();
            this.txtInspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckSpeakerOut_Param2_PreInspectWaitTime_msec = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_num = new System.Windows.Forms.TextBox();
            this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_num = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectReferenceDb_db = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_right = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectReferenceDb_db = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_right = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectReferenceDb_db = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtInspection_CheckUSBSpeakerOut_Threshold_db = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectThreshPermissibleRangeDb_db = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_left = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectThreshPermissibleRangeDb_db = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_msec = new System.Windows.Forms.TextBox();
            this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_msec = new System.Windows.Forms.TextBox();
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectThreshPermissibleRangeDb_db = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num = new System.Windows.Forms.TextBox();
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num = new System.Windows.Forms.TextBox();
            this.lblInspection_Wifi24GHz_RSSITx_Thresh = new System.Windows.Forms.Label();
            this.lblInspection_Wifi24GHz_RSSIRx_Thresh = new System.Windows.Forms.Label();
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Thresh = new System.Windows.Forms.Label();
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Thresh = new System.Windows.Forms.Label();
            this.lblInspection_Wifi24GHz_RSSITx_InspectRetry_num = new System.Windows.Forms.Label();
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Packets = new System.Windows.Forms.Label();
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Packets_num = new System.Windows.Forms.Label();
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate = new System.Windows.Forms.ComboBox();
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate = new System.Windows.Forms.ComboBox();
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate = new System.Windows.Forms.ComboBox();
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel = new System.Windows.Forms.ComboBox();
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel = new System.Windows.Forms.ComboBox();
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblInspection_Wifi24GHz_C3_Wifi24GHzConnect = new System.Windows.Forms.Label();
            this.lblInspection_Wifi24GHz_C2_Wifi24GHzConnect = new System.Windows.Forms.Label();
            this.lblInspection_Wifi24GHz_C1_Wifi24GHzConnect = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.chkInspection_RFU_RSSIRx_Usedefaultrateinsteadof2MBps = new System.Windows.Forms.CheckBox();
            this.txtInspection_RFU_RSSIRx_Thresh_Max = new System.Windows.Forms.TextBox();
            this.txtInspection_RFU_RSSIRx_Thresh_Min = new System.Windows.Forms.TextBox();
            this.lblRFUMPComErrRateRx = new System.Windows.Forms.Label();
            this.txtInspection_RFU_RSSIRx_InspectRetry_num = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.txtCheckModeThreshold_CheckSpeakerOut2nd_Plus = new System.Windows.Forms.TextBox();
            this.txtCheckModeThreshold_CheckSpeakerOut1st_Plus = new System.Windows.Forms.TextBox();
            this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Plus = new System.Windows.Forms.TextBox();
            this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Plus = new System.Windows.Forms.TextBox();
            this.txtCheckModeThreshold_WifiRFURSSIRx_Plus = new System.Windows.Forms.TextBox();
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Plus = new System.Windows.Forms.TextBox();
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Plus = new System.Windows.Forms.TextBox();
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Plus = new System.Windows.Forms.TextBox();
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus = new System.Windows.Forms.TextBox();
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus = new System.Windows.Forms.TextBox();
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus = new System.Windows.Forms.TextBox();
            this.txtCheckModeThreshold_CheckSpeakerOut2nd_Minus = new System.Windows.Forms.TextBox();
            this.txtCheckModeThreshold_CheckSpeakerOut1st_Minus = new System.Windows.Forms.TextBox();
            this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Minus = new System.Windows.Forms.TextBox();
            this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Minus = new System.Windows.Forms.TextBox();
            this.txtCheckModeThreshold_WifiRFURSSIRx_Minus = new System.Windows.Forms.TextBox();
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Minus = new System.Windows.Forms.TextBox();
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Minus = new System.Windows.Forms.TextBox();
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Minus = new System.Windows.Forms.TextBox();
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus = new System.Windows.Forms.TextBox();
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus = new System.Windows.Forms.TextBox();
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.lblCheckModeThreshold_CheckSpeakerOut2nd = new System.Windows.Forms.Label();
            this.lblCheckModeThreshold_CheckSpeakerOut1st = new System.Windows.Forms.Label();
            this.lblCheckModeThreshold_CheckMicSensitivity32kHz = new System.Windows.Forms.Label();
            this.lblCheckModeThreshold_CheckMicSensitivity16kHz = new System.Windows.Forms.Label();
            this.lblCheckModeThreshold_WifiRFURSSIRx = new System.Windows.Forms.Label();
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH3 = new System.Windows.Forms.Label();
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH2 = new System.Windows.Forms.Label();
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH1 = new System.Windows.Forms.Label();
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH3 = new System.Windows.Forms.Label();
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH2 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Tomato;
            this.btnCancel.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(940, 616);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(145, 48);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveFile
            // 
            this.btnSaveFile.BackColor = System.Drawing.Color.Gold;
            this.btnSaveFile.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveFile.Location = new System.Drawing.Point(17, 614);
            this.btnSaveFile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSaveFile.Name = "btnSaveFile";
            this.btnSaveFile.Size = new System.Drawing.Size(125, 48);
            this.btnSaveFile.TabIndex = 0;
            this.btnSaveFile.Text = "Save As";
            this.btnSaveFile.UseVisualStyleBackColor = false;
            this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.Tomato;
            this.btnBack.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack.Location = new System.Drawing.Point(867, 633);
            this.btnBack.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(67, 31);
            this.btnBack.TabIndex = 2;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblFileName);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Location = new System.Drawing.Point(17, 6);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(442, 27);
            this.panel1.TabIndex = 28;
            // 
            // lblFileName
            // 
            this.lblFileName.BackColor = System.Drawing.Color.White;
            this.lblFileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFileName.Location = new System.Drawing.Point(172, 0);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(268, 25);
            this.lblFileName.TabIndex = 1;
            this.lblFileName.Text = "AAAAAAAAAA";
            this.lblFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label36
            // 
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label36.Location = new System.Drawing.Point(107, -27);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(249, 25);
            this.label36.TabIndex = 15;
            this.label36.Text = "label36";
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label37.Location = new System.Drawing.Point(0, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(173, 25);
            this.label37.TabIndex = 0;
            this.label37.Text = "ParameterFileName";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(1, 21);
            this.label2.Margin = new System.Windows.Forms.Padding(1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(248, 78);
            this.label2.TabIndex = 49;
            this.label2.Text = "DC電源(V)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tableLayoutPanel2.SetColumnSpan(this.label3, 2);
            this.label3.Location = new System.Drawing.Point(1, 1);
            this.label3.Margin = new System.Windows.Forms.Padding(1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(398, 18);
            this.label3.TabIndex = 43;
            this.label3.Text = "各種設定項目";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(251, 22);
            this.textBox1.Margin = new System.Windows.Forms.Padding(1);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(148, 19);
            this.textBox1.TabIndex = 60;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel5.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.label10, 0, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(1, 21);
            this.label4.Margin = new System.Windows.Forms.Padding(1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(248, 78);
            this.label4.TabIndex = 49;
            this.label4.Text = "モジュールID(ファームウェアタイプ 01)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tableLayoutPanel5.SetColumnSpan(this.label10, 3);
            this.label10.Location = new System.Drawing.Point(1, 1);
            this.label10.Margin = new System.Windows.Forms.Padding(1);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(398, 18);
            this.label10.TabIndex = 43;
            this.label10.Text = "各種設定項目";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(1, 43);
            this.label11.Margin = new System.Windows.Forms.Padding(1);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(248, 19);
            this.label11.TabIndex = 56;
            this.label11.Text = "モジュールID(ファームウェアタイプ 02)";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOverWriteFile
            // 
            this.btnOverWriteFile.BackColor = System.Drawing.Color.Gold;
            this.btnOverWriteFile.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOverWriteFile.ForeColor = System.Drawing.Color.Black;
            this.btnOverWriteFile.Location = new System.Drawing.Point(148, 614);
            this.btnOverWriteFile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOverWriteFile.Name = "btnOverWriteFile";
            this.btnOverWriteFile.Size = new System.Drawing.Size(125, 48);
            this.btnOverWriteFile.TabIndex = 1;
            this.btnOverWriteFile.Text = "Save";
            this.btnOverWriteFile.UseVisualStyleBackColor = false;
            this.btnOverWriteFile.Click += new System.EventHandler(this.btnOverWriteFile_Click);
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold);
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(3, 75);
            this.label14.Margin = new System.Windows.Forms.Padding(0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(448, 24);
            this.label14.TabIndex = 1;
            this.label14.Text = "[2-2] Check Mic Calibration";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold);
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(1, 1);
            this.label15.Margin = new System.Windows.Forms.Padding(0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(602, 24);
            this.label15.TabIndex = 2;
            this.label15.Text = "[2-4] Check Speaker Out";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param1_PreInspectWaitTime_msec
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param1_PreInspectWaitTime_msec.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_PreInspectWaitTime_msec.Location = new System.Drawing.Point(295, 73);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_PreInspectWaitTime_msec.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_PreInspectWaitTime_msec.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_PreInspectWaitTime_msec.Name = "txtInspection_Sound_CheckSpeakerOut_Param1_PreInspectWaitTime_msec";
            this.txtInspection_Sound_CheckSpeakerOut_Param1_PreInspectWaitTime_msec.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_PreInspectWaitTime_msec.TabIndex = 2;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_PreInspectWaitTime_msec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_PreInspectWaitTime_msec.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label18.BackColor = System.Drawing.Color.White;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(1, 73);
            this.label18.Margin = new System.Windows.Forms.Padding(0);
            this.label18.Name = "label18";
            this.label18.Padding = new System.Windows.Forms.Padding(1);
            this.label18.Size = new System.Drawing.Size(294, 24);
            this.label18.TabIndex = 2;
            this.label18.Text = "Pre inspect wait time (msec)";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_msec
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_msec.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_msec.Location = new System.Drawing.Point(295, 97);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_msec.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_msec.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_msec.Name = "txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_msec";
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_msec.Size = new System.Drawing.Size(77, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_msec.TabIndex = 3;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_msec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_msec.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label19.BackColor = System.Drawing.Color.White;
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(1, 97);
            this.label19.Margin = new System.Windows.Forms.Padding(0);
            this.label19.Name = "label19";
            this.label19.Padding = new System.Windows.Forms.Padding(1);
            this.label19.Size = new System.Drawing.Size(294, 24);
            this.label19.TabIndex = 2;
            this.label19.Text = "FFT Data seprate (msec : num)";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_num
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_num.Location = new System.Drawing.Point(372, 97);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_num.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_num.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_num.Name = "txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_num";
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_num.Size = new System.Drawing.Size(77, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_num.TabIndex = 4;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_num.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label23.BackColor = System.Drawing.Color.White;
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(1, 121);
            this.label23.Margin = new System.Windows.Forms.Padding(0);
            this.label23.Name = "label23";
            this.label23.Padding = new System.Windows.Forms.Padding(1);
            this.label23.Size = new System.Drawing.Size(294, 24);
            this.label23.TabIndex = 2;
            this.label23.Text = "FFT Target Hz (Hz)";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetHz_Hz
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetHz_Hz.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetHz_Hz.Location = new System.Drawing.Point(295, 121);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetHz_Hz.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetHz_Hz.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetHz_Hz.Name = "txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetHz_Hz";
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetHz_Hz.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetHz_Hz.TabIndex = 5;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetHz_Hz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetHz_Hz.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label24.BackColor = System.Drawing.Color.White;
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(1, 145);
            this.label24.Margin = new System.Windows.Forms.Padding(0);
            this.label24.Name = "label24";
            this.label24.Padding = new System.Windows.Forms.Padding(1);
            this.label24.Size = new System.Drawing.Size(294, 24);
            this.label24.TabIndex = 2;
            this.label24.Text = "FFT Target sampling num (±num)";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetSamplingNum_num
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetSamplingNum_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetSamplingNum_num.Location = new System.Drawing.Point(295, 145);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetSamplingNum_num.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetSamplingNum_num.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetSamplingNum_num.Name = "txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetSamplingNum_num";
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetSamplingNum_num.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetSamplingNum_num.TabIndex = 6;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetSamplingNum_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetSamplingNum_num.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectReferenceDb_db
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectReferenceDb_db.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectReferenceDb_db.Location = new System.Drawing.Point(295, 169);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectReferenceDb_db.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectReferenceDb_db.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectReferenceDb_db.Name = "txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectReferenceDb_db";
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectReferenceDb_db.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectReferenceDb_db.TabIndex = 7;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectReferenceDb_db.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectReferenceDb_db.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label25.BackColor = System.Drawing.Color.White;
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(1, 169);
            this.label25.Margin = new System.Windows.Forms.Padding(0);
            this.label25.Name = "label25";
            this.label25.Padding = new System.Windows.Forms.Padding(1);
            this.label25.Size = new System.Drawing.Size(294, 24);
            this.label25.TabIndex = 2;
            this.label25.Text = "Step1 Inspect Reference db (db)";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectThreshPermissibleRangeDb_db
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectThreshPermissibleRangeDb_db.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectThreshPermissibleRangeDb_db.Location = new System.Drawing.Point(295, 193);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectThreshPermissibleRangeDb_db.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectThreshPermissibleRangeDb_db.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectThreshPermissibleRangeDb_db.Name = "txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectThreshPermissibleRangeDb_db";
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectThreshPermissibleRangeDb_db.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectThreshPermissibleRangeDb_db.TabIndex = 8;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectThreshPermissibleRangeDb_db.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectThreshPermissibleRangeDb_db.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label26.BackColor = System.Drawing.Color.White;
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(1, 193);
            this.label26.Margin = new System.Windows.Forms.Padding(0);
            this.label26.Name = "label26";
            this.label26.Padding = new System.Windows.Forms.Padding(1);
            this.label26.Size = new System.Drawing.Size(294, 24);
            this.label26.TabIndex = 2;
            this.label26.Text = "Step1 Inspect Thresh Permissible Range db (±db)";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold);
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(3, 3);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(448, 24);
            this.label5.TabIndex = 2;
            this.label5.Text = "[1-2] Check DUT Connection";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(3, 51);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(1);
            this.label6.Size = new System.Drawing.Size(258, 24);
            this.label6.TabIndex = 2;
            this.label6.Text = "AUDIO_Init MicSamplingType";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate
            // 
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.FormattingEnabled = true;
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.Items.AddRange(new object[] {
            "32.73kHz",
            "16.36kHz",
            "10.91kHz",
            "8.18kHz"});
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.Location = new System.Drawing.Point(261, 75);
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.Name = "cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate";
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.Size = new System.Drawing.Size(190, 24);
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.TabIndex = 2;
            // 
            // cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType
            // 
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.FormattingEnabled = true;
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.Items.AddRange(new object[] {
            "unsinged 8bit (0～255)",
            "unsinged 16bit (0～65535)",
            "singed 8bit (-128～127)",
            "singed 16bit (-32768～32767)"});
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.Location = new System.Drawing.Point(261, 51);
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.Name = "cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType";
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.Size = new System.Drawing.Size(190, 24);
            this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(3, 75);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(1);
            this.label7.Size = new System.Drawing.Size(258, 24);
            this.label7.TabIndex = 2;
            this.label7.Text = "AUDIO_Init MicSamplingRate";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(3, 99);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(1);
            this.label8.Size = new System.Drawing.Size(258, 24);
            this.label8.TabIndex = 2;
            this.label8.Text = "AUDIO_Init MicAmpGain (10.5～70.0)";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain
            // 
            this.txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.Location = new System.Drawing.Point(261, 99);
            this.txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.Multiline = true;
            this.txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.Name = "txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain";
            this.txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.Size = new System.Drawing.Size(190, 24);
            this.txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.TabIndex = 3;
            this.txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.Leave += new System.EventHandler(this.checkAUDIOInitMicAmpGain_Leave);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Location = new System.Drawing.Point(17, 64);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(926, 543);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh);
            this.tabPage1.Controls.Add(this.txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain);
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(918, 514);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Result";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh
            // 
            this.txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.Location = new System.Drawing.Point(261, 27);
            this.txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.Multiline = true;
            this.txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.Name = "txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh";
            this.txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.Size = new System.Drawing.Size(190, 24);
            this.txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.TabIndex = 0;
            this.txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label30
            // 
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label30.BackColor = System.Drawing.Color.White;
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label30.Location = new System.Drawing.Point(3, 27);
            this.label30.Margin = new System.Windows.Forms.Padding(0);
            this.label30.Name = "label30";
            this.label30.Padding = new System.Windows.Forms.Padding(1);
            this.label30.Size = new System.Drawing.Size(258, 24);
            this.label30.TabIndex = 2;
            this.label30.Text = "TESTER_GetVersion Thresh";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num);
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num);
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicCalibration_PGAGainMin_db);
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num);
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicCalibration_PGAGainMax_db);
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num);
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num);
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax);
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax);
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicCalibration_AmpFirstThresh);
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax);
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax);
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicCalibration_AmpMargin);
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin);
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin);
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicCalibration_AmpTarget);
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
