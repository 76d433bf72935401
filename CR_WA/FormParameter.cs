/*
 * Shows a WeldaRa.SettingParameterCR_WA settings object in a Windows Forms window derived from
 * ZenneLin.CalteviaForm. The constructor that takes a setting builds the controls and keeps a
 * reference to the setting. It records the setting's CRC in OriginalCRC and stores the window
 * caption as the setting's form title if the setting has none yet. Init then puts the stored title
 * back on the caption, shows the setting's file name and disables the overwrite button when there
 * is no name. SetParameter runs last. The remaining fields are the tab pages, text boxes, combo
 * boxes, check box, buttons and labels of the window.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace CR_WA
{
    public partial class FormParameter : ZenneLin.CalteviaForm
    {
        /// <summary>
        /// Settings object the form reads from. It stays null when the parameterless constructor is
        /// used, so Init, which dereferences it without a check, must only run after the
        /// setting-taking constructor has assigned it.
        /// </summary>
        private WeldaRa.SettingParameterCR_WA setting = null;

        private IContainer components;
        private Button btnCancel;
        private Button btnSaveFile;
        private Button btnBack;
        private Panel panel1;
        private Label lblFileName;
        private Label label36;
        private Label label37;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label2;
        private Label label3;
        private TextBox textBox1;
        private TableLayoutPanel tableLayoutPanel5;
        private Label label4;
        private Label label10;
        private Label label11;
        /// <summary>
        /// Enabled or disabled by Init according to whether the setting has a file name. Init can
        /// only turn it off; when a name exists, it keeps whatever Enabled state it already had.
        /// </summary>
        private Button btnOverWriteFile;
        private Label label14;
        private Label label15;
        /// <summary>
        /// Text boxes named after CheckSpeakerOut Param1 entries, with unit suffixes such as _msec,
        /// _num, _Hz and _db in the names. A parallel Param2 group with the same suffixes is
        /// declared further down, so a change to one group usually has a counterpart in the other.
        /// </summary>
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param1_PreInspectWaitTime_msec;
        private Label label18;
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_msec;
        private Label label19;
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_num;
        private Label label23;
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetHz_Hz;
        private Label label24;
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetSamplingNum_num;
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectReferenceDb_db;
        private Label label25;
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectThreshPermissibleRangeDb_db;
        private Label label26;
        private Label label5;
        private Label label6;
        /// <summary>
        /// Sampling rate and sampling type are offered as combo boxes rather than free text, while
        /// the amp gain beside them is a text box.
        /// </summary>
        private ComboBox cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate;
        private ComboBox cmbInspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType;
        private Label label7;
        private Label label8;
        private TextBox txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TextBox txtInspection_Sound_CheckMicCalibration_AmpTarget;
        private TextBox txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db;
        private Label label12;
        private Label label9;
        private TextBox txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num;
        private TextBox txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num;
        private TextBox txtInspection_Sound_CheckMicCalibration_PGAGainMin_db;
        private TextBox txtInspection_Sound_CheckMicCalibration_PGAGainMax_db;
        private TextBox txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num;
        private TextBox txtInspection_Sound_CheckMicCalibration_AmpFirstThresh;
        private TextBox txtInspection_Sound_CheckMicCalibration_AmpMargin;
        private Label label29;
        private Label label28;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label label17;
        private Label label16;
        private TextBox txtInspection_Result_CheckDUTConnection_TESTER_GetVersionThresh;
        private Label label30;
        private TextBox txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num;
        private TextBox txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num;
        private TextBox txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax;
        private TextBox txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax;
        private TextBox txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin;
        private TextBox txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax;
        private Label label43;
        private Label label39;
        private Label label38;
        private Label label35;
        private Label label33;
        private Label label32;
        private Label label31;
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left;
        private Label label40;
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_right;
        private Label label41;
        private TextBox txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin;
        private Label label42;
        private TextBox txtInspection_Sound_CheckMicStability_StabletimeThreshMax;
        private TextBox txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax;
        private Label label45;
        private TabPage tabPage3;
        private Label label1;
        /// <summary>
        /// Each of the C1, C2 and C3 groups has a Channel combo box and a Rate combo box, declared
        /// in mixed order. Match them by the C1/C2/C3 part of the name, not by their position in
        /// this list.
        /// </summary>
        private ComboBox cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel;
        private Label label13;
        private Label lblInspection_Wifi24GHz_C1_Wifi24GHzConnect;
        private Label lblInspection_Wifi24GHz_C2_Wifi24GHzConnect;
        private Label label47;
        private Label lblInspection_Wifi24GHz_C3_Wifi24GHzConnect;
        private ComboBox cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate;
        private ComboBox cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel;
        private ComboBox cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel;
        private ComboBox cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate;
        private ComboBox cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate;
        private TabPage tabPage4;
        private Label label54;
        /// <summary>
        /// RFU RSSIRx has a retry count and a Min/Max threshold pair, and the check box further
        /// down is named for the same inspection.
        /// </summary>
        private TextBox txtInspection_RFU_RSSIRx_InspectRetry_num;
        private Label label58;
        private TextBox txtInspection_RFU_RSSIRx_Thresh_Max;
        private TextBox txtInspection_RFU_RSSIRx_Thresh_Min;
        private Label lblRFUMPComErrRateRx;
        private Label label50;
        private TextBox txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num;
        private TextBox txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num;
        private TextBox txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num;
        private Label lblInspection_Wifi24GHz_UDPErrorRateRx_Packets_num;
        private TextBox txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num;
        private TextBox txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num;
        private TextBox txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num;
        private Label lblInspection_Wifi24GHz_RSSITx_InspectRetry_num;
        private Label label53;
        private Label label55;
        private Label label56;
        private Label lblInspection_Wifi24GHz_UDPErrorRateRx_Thresh;
        /// <summary>
        /// The UDPErrorRateRx, RSSIRx, UDPErrorRateTx and RSSITx groups each come as Min and Max
        /// text boxes for C1, C2 and C3. That gives six boxes per threshold group, plus a
        /// per-channel packets count or retry count.
        /// </summary>
        private TextBox txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min;
        private TextBox txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max;
        private TextBox txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max;
        private TextBox txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max;
        private TextBox txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min;
        private TextBox txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min;
        private TextBox txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max;
        private TextBox txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max;
        private TextBox txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max;
        private TextBox txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min;
        private TextBox txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min;
        private TextBox txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min;
        private Label lblInspection_Wifi24GHz_RSSIRx_Thresh;
        private Label label60;
        private TextBox txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max;
        private TextBox txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max;
        private TextBox txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max;
        private TextBox txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min;
        private TextBox txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min;
        private TextBox txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min;
        private Label lblInspection_Wifi24GHz_UDPErrorRateTx_Thresh;
        private TextBox txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num;
        private TextBox txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max;
        private TextBox txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max;
        private TextBox txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max;
        private TextBox txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min;
        private TextBox txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min;
        private TextBox txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min;
        private TextBox txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num;
        private TextBox txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num;
        private Label lblInspection_Wifi24GHz_RSSITx_Thresh;
        private Label lblInspection_Wifi24GHz_UDPErrorRateTx_Packets;
        private Label label44;
        private Label label27;
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectReferenceDb_db;
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectThreshPermissibleRangeDb_db;
        private TextBox txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax;
        private TextBox txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax;
        private TextBox txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin;
        private TextBox txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax;
        private Label label51;
        private Label label49;
        private Label label48;
        private Label label46;
        private TabPage tabPage5;
        private Label label68;
        private Label label52;
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetHz_Hz;
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetSamplingNum_num;
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param2_PreInspectWaitTime_msec;
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_num;
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectReferenceDb_db;
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_right;
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectReferenceDb_db;
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectThreshPermissibleRangeDb_db;
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_left;
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectThreshPermissibleRangeDb_db;
        private TextBox txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_msec;
        private Label label57;
        private CheckBox chkInspection_RFU_RSSIRx_Usedefaultrateinsteadof2MBps;
        private TabPage tabPage6;
        /// <summary>
        /// CheckModeThreshold boxes come in Plus/Minus pairs, one pair per checked item: the C1 to
        /// C3 Tx and Rx groups, RFU Rx, mic sensitivity at two rates, and speaker out 1st and 2nd.
        /// Each pair has a label named with the same stem.
        /// </summary>
        private TextBox txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Plus;
        private TextBox txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus;
        private TextBox txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Minus;
        private TextBox txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus;
        private Label label70;
        private Label lblCheckModeThreshold_Wifi24GHxRSSITxCH1;
        private Label lblCheckModeThreshold_Wifi24GHxRSSIRxCH1;
        private TextBox txtCheckModeThreshold_CheckMicSensitivity32kHz_Plus;
        private TextBox txtCheckModeThreshold_CheckMicSensitivity16kHz_Plus;
        private TextBox txtCheckModeThreshold_WifiRFURSSIRx_Plus;
        private TextBox txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Plus;
        private TextBox txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Plus;
        private TextBox txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus;
        private TextBox txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus;
        private TextBox txtCheckModeThreshold_CheckMicSensitivity32kHz_Minus;
        private TextBox txtCheckModeThreshold_CheckMicSensitivity16kHz_Minus;
        private TextBox txtCheckModeThreshold_WifiRFURSSIRx_Minus;
        private TextBox txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Minus;
        private TextBox txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Minus;
        private TextBox txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus;
        private TextBox txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus;
        private Label lblCheckModeThreshold_CheckMicSensitivity32kHz;
        private Label lblCheckModeThreshold_CheckMicSensitivity16kHz;
        private Label lblCheckModeThreshold_WifiRFURSSIRx;
        private Label lblCheckModeThreshold_Wifi24GHxRSSITxCH3;
        private Label lblCheckModeThreshold_Wifi24GHxRSSITxCH2;
        private Label lblCheckModeThreshold_Wifi24GHxRSSIRxCH3;
        private Label lblCheckModeThreshold_Wifi24GHxRSSIRxCH2;
        private TextBox txtCheckModeThreshold_CheckSpeakerOut1st_Plus;
        private TextBox txtCheckModeThreshold_CheckSpeakerOut1st_Minus;
        private Label lblCheckModeThreshold_CheckSpeakerOut1st;
        private Label label73;
        private Label label72;
        private Label label71;
        private TextBox txtCheckModeThreshold_CheckSpeakerOut2nd_Plus;
        private TextBox txtCheckModeThreshold_CheckSpeakerOut2nd_Minus;
        private Label lblCheckModeThreshold_CheckSpeakerOut2nd;
        private Label label34;
        /// <summary>
        /// Inputs for CheckUSBSpeakerOut use the same kind of FFT target, sampling and
        /// data-separation names as the CheckSpeakerOut groups, and add a single _db threshold.
        /// </summary>
        private TextBox txtInspection_CheckUSBSpeakerOut_FFTTargetHz_Hz;
        private TextBox txtInspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num;
        private TextBox txtInspection_CheckUSBSpeakerOut_FFTDataseprate_num;
        private Label label62;
        private Label label63;
        private TextBox txtInspection_CheckUSBSpeakerOut_Threshold_db;
        private Label label61;
        private Label label59;
        private TextBox txtInspection_CheckUSBSpeakerOut_FFTDataseprate_msec;

        /// <summary>
        /// CRC of the setting as captured in the constructor, before Init or SetParameter run. It
        /// stays as the empty string when the parameterless constructor is used.
        /// </summary>
        private string OriginalCRC = "";

        /// <summary>
        /// Builds only the controls. It does not assign setting, does not capture a CRC and does
        /// not call Init or SetParameter. The caption, the file name label and the overwrite button
        /// therefore keep the values InitializeComponent gives them.
        /// </summary>
        public FormParameter()
        {
            InitializeComponent();
        }

        public FormParameter(WeldaRa.SettingParameterCR_WA setting)
        {
            // The controls must exist before Init and SetParameter write to lblFileName,
            // btnOverWriteFile and the form's Text.
            this.InitializeComponent();

            // Both assignments must come before Init, which reads setting without a null check.
            // The CRC is read here, ahead of any later step that could work on the setting.
            this.setting = setting;
            this.OriginalCRC = setting.CRC;

            // The title is stored only when the setting has none yet. For example, if two
            // FormParameter windows are built on the same setting object, the second keeps the
            // title the first stored, and the caption the designer gave the second window is not
            // used.
            if (!setting.isSetFormTitle())
            {
                // this.Text still holds the caption set by InitializeComponent here, because Init
                // has not yet replaced it.
                setting.setFormTitle(this.Text);
            }
            // Init runs after the title is seeded, so getFormTitle has a value to return even for
            // a setting that had no title on entry.
            this.Init();

            // SetParameter is called last, after the caption, the file name label and the
            // overwrite button state are already in place.
            this.SetParameter();
        }

        /// <summary>
        /// Copies display state from the setting onto the window. It needs a non-null setting, so
        /// it is only reached through the setting-taking constructor.
        /// </summary>
        private void Init()
        {
            // For a setting whose title was seeded just above from this window, this writes the
            // same caption back. A title stored earlier replaces the designer caption.
            this.Text = setting.getFormTitle();

            // The label shows fileName as it is, so a null or empty name leaves the label with no
            // visible text.
            this.lblFileName.Text = setting.fileName;

            // The null test comes first so that the || short-circuit skips Length when fileName is
            // null, which would otherwise throw. Either a null or an empty name disables the
            // overwrite button.
            if (setting.fileName == null || setting.fileName.Length == 0)
            {
                this.btnOverWriteFile.Enabled = false;
            }
        }
    }
}
