using System.Drawing;
using System.Windows.Forms;

namespace CR_WA
{
    partial class FormMain
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlBarcode = new Panel();
            label46 = new Label();
            lblPromptBarcode = new Label();
            txtBarcode = new TextBox();
            btnFile = new Button();
            btnSetting = new Button();
            btnAbout = new Button();
            btnDebug = new Button();
            groupBox1 = new GroupBox();
            label26 = new Label();
            label28 = new Label();
            lblTestModeCaption = new Label();
            lblTestMode = new Label();
            label2 = new Label();
            lblGroupFile = new Label();
            lblCRCGroup = new Label();
            label19 = new Label();
            lblSequenceFile = new Label();
            lblCRCSequence = new Label();
            label18 = new Label();
            lblParameterFile = new Label();
            lblCRCParameter = new Label();
            label8 = new Label();
            lblRegionMasterCRC = new Label();
            panelMesure = new Panel();
            tableLayoutPanel1 = new TableLayoutPanel();
            label27 = new Label();
            lblSerialNo = new Label();
            label70 = new Label();
            lblSpecId = new Label();
            label10 = new Label();
            lblTop_MacAddress = new Label();
            label49 = new Label();
            lblTop_ModuleID = new Label();
            label51 = new Label();
            lblTop_FWType = new Label();
            label53 = new Label();
            lblTop_FWVer = new Label();
            label7 = new Label();
            lblTop_Region = new Label();
            label67 = new Label();
            lblProductFwVersion = new Label();
            label55 = new Label();
            lblServiceModeConfigCRC = new Label();
            label56 = new Label();
            lblServiceModeSequenceCRC = new Label();
            label47 = new Label();
            lblUniqueId = new Label();
            label69 = new Label();
            lblLineNumber = new Label();
            label93 = new Label();
            lblPCName = new Label();
            label38 = new Label();
            lblProcessTime = new Label();
            label44 = new Label();
            lblLeftVolume = new Label();
            label45 = new Label();
            lblRightVolume = new Label();
            panel1 = new Panel();
            label31 = new Label();
            label3 = new Label();
            lblTestCountTotal = new Label();
            label4 = new Label();
            lblTestCountOK = new Label();
            label5 = new Label();
            lblTestCountNG = new Label();
            label6 = new Label();
            lblTestCountSTOP = new Label();
            label94 = new Label();
            lblTestCountERROR = new Label();
            label48 = new Label();
            lblTestCountCHECKOK = new Label();
            label30 = new Label();
            lblTestCountCHECKNG = new Label();
            tlpResultStatus = new TableLayoutPanel();
            label1 = new Label();
            label9 = new Label();
            label11 = new Label();
            label13 = new Label();
            label23 = new Label();
            label24 = new Label();
            label25 = new Label();
            label61 = new Label();
            label12 = new Label();
            label14 = new Label();
            label17 = new Label();
            label20 = new Label();
            label21 = new Label();
            label62 = new Label();
            panel4 = new Panel();
            lblInspection_Wifi24GHz_C1_Wifi24GHzConnect = new Label();
            lblInspection_Wifi24GHz_C2_Wifi24GHzConnect = new Label();
            lblInspection_Wifi24GHz_C3_Wifi24GHzConnect = new Label();
            lblNo_0 = new Label();
            lblNo_1 = new Label();
            lblNo_2 = new Label();
            lblNo_3 = new Label();
            lblNo_4 = new Label();
            lblNo_5 = new Label();
            lblNo_6 = new Label();
            lblNo_7 = new Label();
            lblNo_8 = new Label();
            lblTitle_Result_ScanSerialNumber = new Label();
            lblResult_Result_ScanSerialNumber = new Label();
            lblTitle_Result_CheckSerialNumber = new Label();
            lblResult_Result_CheckSerialNumber = new Label();
            lblTitle_Result_CheckDUTConnection = new Label();
            lblResult_Result_CheckDUTConnection = new Label();
            lblTitle_Result_WriteSerialNumber = new Label();
            lblResult_Result_WriteSerialNumber = new Label();
            lblTitle_Result_WriteInspectionLogStart = new Label();
            lblResult_Result_WriteInspectionLogStart = new Label();
            lblTitle_Result_CheckInspectionItems = new Label();
            lblResult_Result_CheckInspectionItems = new Label();
            lblTitle_Result_RegistryInspectionItems = new Label();
            lblResult_Result_RegistryInspectionItems = new Label();
            lblTitle_Result_WriteInspectionLogOKNG = new Label();
            lblResult_Result_WriteInspectionLogOKNG = new Label();
            panel3 = new Panel();
            lblTitle_Sound_CheckMicStability = new Label();
            lblResult_Sound_CheckMicStability = new Label();
            lblTitle_Sound_CheckMicCalibration = new Label();
            lblResult_Sound_CheckMicCalibration_Calib = new Label();
            lblResult_Sound_CheckMicCalibration_DFT = new Label();
            lblTitle_Sound_CheckMicSensitivity = new Label();
            lblResult_Sound_CheckMicSensitivity_Calib = new Label();
            lblResult_Sound_CheckMicSensitivity_DFT = new Label();
            lblTitle_Sound_CheckSpeakerOut = new Label();
            lblResult_Sound_CheckSpeakerOut = new Label();
            panel9 = new Panel();
            lblTitle_Wifi24GHz_GetModuleInfo = new Label();
            lblResult_Wifi24GHz_GetModuleInfo = new Label();
            panel7 = new Panel();
            panel8 = new Panel();
            lblTitle_Wifi24GHz_Wifi24GHzConnect = new Label();
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect = new Label();
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect = new Label();
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect = new Label();
            lblTitle_Wifi24GHz_RSSIRx = new Label();
            lblResult_Wifi24GHz_C1_RSSIRx = new Label();
            lblResult_Wifi24GHz_C2_RSSIRx = new Label();
            lblResult_Wifi24GHz_C3_RSSIRx = new Label();
            lblTitle_Wifi24GHz_UDPErrorRateRx = new Label();
            lblResult_Wifi24GHz_C1_UDPErrorRateRx = new Label();
            lblResult_Wifi24GHz_C2_UDPErrorRateRx = new Label();
            lblResult_Wifi24GHz_C3_UDPErrorRateRx = new Label();
            lblTitle_Wifi24GHz_RSSITx = new Label();
            lblResult_Wifi24GHz_C1_RSSITx = new Label();
            lblResult_Wifi24GHz_C2_RSSITx = new Label();
            lblResult_Wifi24GHz_C3_RSSITx = new Label();
            lblTitle_Wifi24GHz_UDPErrorRateTx = new Label();
            lblResult_Wifi24GHz_C1_UDPErrorRateTx = new Label();
            lblResult_Wifi24GHz_C2_UDPErrorRateTx = new Label();
            lblResult_Wifi24GHz_C3_UDPErrorRateTx = new Label();
            lblTitle_Wifi24GHz_Wifi24GHzDisconnect = new Label();
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect = new Label();
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect = new Label();
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect = new Label();
            panel5 = new Panel();
            lblTitle_RFU_RSSIRx = new Label();
            lblResult_RFU_RSSIRx = new Label();
            panel6 = new Panel();
            pnlMessage = new Panel();
            rtbNGCode = new RichTextBox();
            label116 = new Label();
            lblResult = new Label();
            pnlTestButton = new Panel();
            btnStartTest = new Button();
            btnTestStop = new Button();
            panel2 = new Panel();
            rtbLogDetails = new RichTextBox();
            label32 = new Label();
            label37 = new Label();
            label40 = new Label();
            textBox3 = new TextBox();
            label29 = new Label();
            label33 = new Label();
            label34 = new Label();
            label35 = new Label();
            label22 = new Label();
            lblName_18 = new Label();
            label36 = new Label();
            label41 = new Label();
            label42 = new Label();
            label43 = new Label();
            timeStatus = new Timer(components);
            pnlBarcode.SuspendLayout();
            groupBox1.SuspendLayout();
            panelMesure.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            tlpResultStatus.SuspendLayout();
            panel7.SuspendLayout();
            pnlMessage.SuspendLayout();
            pnlTestButton.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // pnlBarcode
            // 
            pnlBarcode.BackColor = Color.LightYellow;
            pnlBarcode.BorderStyle = BorderStyle.FixedSingle;
            pnlBarcode.Controls.Add(label46);
            pnlBarcode.Controls.Add(lblPromptBarcode);
            pnlBarcode.Controls.Add(txtBarcode);
            pnlBarcode.Location = new Point(395, 250);
            pnlBarcode.Name = "pnlBarcode";
            pnlBarcode.Size = new Size(560, 130);
            pnlBarcode.TabIndex = 1;
            pnlBarcode.Visible = false;
            // 
            // label46
            // 
            label46.Location = new Point(10, 8);
            label46.Name = "label46";
            label46.Size = new Size(200, 20);
            label46.Text = "Barcode";
            label46.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblPromptBarcode
            // 
            lblPromptBarcode.Font = new Font("Franklin Gothic Medium", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPromptBarcode.Location = new Point(10, 32);
            lblPromptBarcode.Name = "lblPromptBarcode";
            lblPromptBarcode.Size = new Size(538, 30);
            lblPromptBarcode.Text = "Scan Barcode";
            lblPromptBarcode.TextAlign = ContentAlignment.MiddleLeft;
            lblPromptBarcode.Visible = false;
            // 
            // txtBarcode
            // 
            txtBarcode.Font = new Font("Franklin Gothic Medium", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBarcode.Location = new Point(10, 74);
            txtBarcode.Name = "txtBarcode";
            txtBarcode.Size = new Size(538, 30);
            txtBarcode.TabIndex = 0;
            txtBarcode.Visible = false;
            // 
            // btnFile
            // 
            btnFile.BackColor = Color.Gold;
            btnFile.Font = new Font("Franklin Gothic Medium", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnFile.Location = new Point(8, 8);
            btnFile.Name = "btnFile";
            btnFile.Size = new Size(100, 38);
            btnFile.TabIndex = 2;
            btnFile.Text = "File";
            btnFile.UseVisualStyleBackColor = false;
            btnFile.Click += btnFile_Click;
            // 
            // btnSetting
            // 
            btnSetting.BackColor = Color.Gold;
            btnSetting.Font = new Font("Franklin Gothic Medium", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnSetting.Location = new Point(8, 51);
            btnSetting.Name = "btnSetting";
            btnSetting.Size = new Size(100, 38);
            btnSetting.TabIndex = 3;
            btnSetting.Text = "Setting";
            btnSetting.UseVisualStyleBackColor = false;
            btnSetting.Click += btnSetting_Click;
            // 
            // btnAbout
            // 
            btnAbout.BackColor = Color.Gold;
            btnAbout.Font = new Font("Franklin Gothic Medium", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnAbout.Location = new Point(8, 94);
            btnAbout.Name = "btnAbout";
            btnAbout.Size = new Size(100, 38);
            btnAbout.TabIndex = 4;
            btnAbout.Text = "About";
            btnAbout.UseVisualStyleBackColor = false;
            btnAbout.Click += btnAbout_Click;
            // 
            // btnDebug
            // 
            btnDebug.BackColor = Color.LightGray;
            btnDebug.Font = new Font("Franklin Gothic Medium", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnDebug.Location = new Point(8, 137);
            btnDebug.Name = "btnDebug";
            btnDebug.Size = new Size(100, 38);
            btnDebug.TabIndex = 5;
            btnDebug.Text = "Debug";
            btnDebug.UseVisualStyleBackColor = false;
            btnDebug.Click += btnDebug_Click;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label26);
            groupBox1.Controls.Add(label28);
            groupBox1.Controls.Add(lblTestModeCaption);
            groupBox1.Controls.Add(lblTestMode);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(lblGroupFile);
            groupBox1.Controls.Add(lblCRCGroup);
            groupBox1.Controls.Add(label19);
            groupBox1.Controls.Add(lblSequenceFile);
            groupBox1.Controls.Add(lblCRCSequence);
            groupBox1.Controls.Add(label18);
            groupBox1.Controls.Add(lblParameterFile);
            groupBox1.Controls.Add(lblCRCParameter);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(lblRegionMasterCRC);
            groupBox1.Location = new Point(116, 2);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(420, 174);
            groupBox1.TabIndex = 6;
            groupBox1.TabStop = false;
            groupBox1.Text = "File";
            // 
            // label26
            // 
            label26.BackColor = Color.PaleTurquoise;
            label26.BorderStyle = BorderStyle.FixedSingle;
            label26.Location = new Point(106, 18);
            label26.Name = "label26";
            label26.Size = new Size(200, 20);
            label26.Text = "File Name";
            label26.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            label28.BackColor = Color.PaleTurquoise;
            label28.BorderStyle = BorderStyle.FixedSingle;
            label28.Location = new Point(308, 18);
            label28.Name = "label28";
            label28.Size = new Size(104, 20);
            label28.Text = "CRC";
            label28.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTestModeCaption
            // 
            lblTestModeCaption.BackColor = Color.PaleTurquoise;
            lblTestModeCaption.BorderStyle = BorderStyle.FixedSingle;
            lblTestModeCaption.Location = new Point(8, 40);
            lblTestModeCaption.Name = "lblTestModeCaption";
            lblTestModeCaption.Size = new Size(96, 22);
            lblTestModeCaption.Text = "Test Mode";
            lblTestModeCaption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTestMode
            // 
            lblTestMode.BackColor = Color.White;
            lblTestMode.BorderStyle = BorderStyle.FixedSingle;
            lblTestMode.Location = new Point(106, 40);
            lblTestMode.Name = "lblTestMode";
            lblTestMode.Size = new Size(200, 22);
            lblTestMode.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            label2.BackColor = Color.PaleTurquoise;
            label2.BorderStyle = BorderStyle.FixedSingle;
            label2.Location = new Point(8, 64);
            label2.Name = "label2";
            label2.Size = new Size(96, 22);
            label2.Text = "Group File";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblGroupFile
            // 
            lblGroupFile.BackColor = Color.White;
            lblGroupFile.BorderStyle = BorderStyle.FixedSingle;
            lblGroupFile.Location = new Point(106, 64);
            lblGroupFile.Name = "lblGroupFile";
            lblGroupFile.Size = new Size(200, 22);
            lblGroupFile.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblCRCGroup
            // 
            lblCRCGroup.BackColor = Color.White;
            lblCRCGroup.BorderStyle = BorderStyle.FixedSingle;
            lblCRCGroup.Location = new Point(308, 64);
            lblCRCGroup.Name = "lblCRCGroup";
            lblCRCGroup.Size = new Size(104, 22);
            lblCRCGroup.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            label19.BackColor = Color.PaleTurquoise;
            label19.BorderStyle = BorderStyle.FixedSingle;
            label19.Location = new Point(8, 88);
            label19.Name = "label19";
            label19.Size = new Size(96, 22);
            label19.Text = "Sequence File";
            label19.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSequenceFile
            // 
            lblSequenceFile.BackColor = Color.White;
            lblSequenceFile.BorderStyle = BorderStyle.FixedSingle;
            lblSequenceFile.Location = new Point(106, 88);
            lblSequenceFile.Name = "lblSequenceFile";
            lblSequenceFile.Size = new Size(200, 22);
            lblSequenceFile.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblCRCSequence
            // 
            lblCRCSequence.BackColor = Color.White;
            lblCRCSequence.BorderStyle = BorderStyle.FixedSingle;
            lblCRCSequence.Location = new Point(308, 88);
            lblCRCSequence.Name = "lblCRCSequence";
            lblCRCSequence.Size = new Size(104, 22);
            lblCRCSequence.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            label18.BackColor = Color.PaleTurquoise;
            label18.BorderStyle = BorderStyle.FixedSingle;
            label18.Location = new Point(8, 112);
            label18.Name = "label18";
            label18.Size = new Size(96, 22);
            label18.Text = "Parameter File";
            label18.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblParameterFile
            // 
            lblParameterFile.BackColor = Color.White;
            lblParameterFile.BorderStyle = BorderStyle.FixedSingle;
            lblParameterFile.Location = new Point(106, 112);
            lblParameterFile.Name = "lblParameterFile";
            lblParameterFile.Size = new Size(200, 22);
            lblParameterFile.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblCRCParameter
            // 
            lblCRCParameter.BackColor = Color.White;
            lblCRCParameter.BorderStyle = BorderStyle.FixedSingle;
            lblCRCParameter.Location = new Point(308, 112);
            lblCRCParameter.Name = "lblCRCParameter";
            lblCRCParameter.Size = new Size(104, 22);
            lblCRCParameter.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            label8.BackColor = Color.PaleTurquoise;
            label8.BorderStyle = BorderStyle.FixedSingle;
            label8.Location = new Point(8, 136);
            label8.Name = "label8";
            label8.Size = new Size(298, 22);
            label8.Text = "Region Master CRC";
            label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblRegionMasterCRC
            // 
            lblRegionMasterCRC.BackColor = Color.White;
            lblRegionMasterCRC.BorderStyle = BorderStyle.FixedSingle;
            lblRegionMasterCRC.Location = new Point(308, 136);
            lblRegionMasterCRC.Name = "lblRegionMasterCRC";
            lblRegionMasterCRC.Size = new Size(104, 22);
            lblRegionMasterCRC.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelMesure
            // 
            panelMesure.Controls.Add(tableLayoutPanel1);
            panelMesure.Location = new Point(544, 8);
            panelMesure.Name = "panelMesure";
            panelMesure.Size = new Size(520, 168);
            panelMesure.TabIndex = 7;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = Color.Black;
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28F));
            tableLayoutPanel1.Controls.Add(label27, 0, 0);
            tableLayoutPanel1.Controls.Add(lblSerialNo, 1, 0);
            tableLayoutPanel1.Controls.Add(label70, 2, 0);
            tableLayoutPanel1.Controls.Add(lblSpecId, 3, 0);
            tableLayoutPanel1.Controls.Add(label10, 0, 1);
            tableLayoutPanel1.Controls.Add(lblTop_MacAddress, 1, 1);
            tableLayoutPanel1.Controls.Add(label49, 2, 1);
            tableLayoutPanel1.Controls.Add(lblTop_ModuleID, 3, 1);
            tableLayoutPanel1.Controls.Add(label51, 0, 2);
            tableLayoutPanel1.Controls.Add(lblTop_FWType, 1, 2);
            tableLayoutPanel1.Controls.Add(label53, 2, 2);
            tableLayoutPanel1.Controls.Add(lblTop_FWVer, 3, 2);
            tableLayoutPanel1.Controls.Add(label7, 0, 3);
            tableLayoutPanel1.Controls.Add(lblTop_Region, 1, 3);
            tableLayoutPanel1.Controls.Add(label67, 2, 3);
            tableLayoutPanel1.Controls.Add(lblProductFwVersion, 3, 3);
            tableLayoutPanel1.Controls.Add(label55, 0, 4);
            tableLayoutPanel1.Controls.Add(lblServiceModeConfigCRC, 1, 4);
            tableLayoutPanel1.Controls.Add(label56, 2, 4);
            tableLayoutPanel1.Controls.Add(lblServiceModeSequenceCRC, 3, 4);
            tableLayoutPanel1.Controls.Add(label47, 0, 5);
            tableLayoutPanel1.Controls.Add(lblUniqueId, 1, 5);
            tableLayoutPanel1.Controls.Add(label69, 2, 5);
            tableLayoutPanel1.Controls.Add(lblLineNumber, 3, 5);
            tableLayoutPanel1.Controls.Add(label93, 0, 6);
            tableLayoutPanel1.Controls.Add(lblPCName, 1, 6);
            tableLayoutPanel1.Controls.Add(label38, 2, 6);
            tableLayoutPanel1.Controls.Add(lblProcessTime, 3, 6);
            tableLayoutPanel1.Controls.Add(label44, 0, 7);
            tableLayoutPanel1.Controls.Add(lblLeftVolume, 1, 7);
            tableLayoutPanel1.Controls.Add(label45, 2, 7);
            tableLayoutPanel1.Controls.Add(lblRightVolume, 3, 7);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 8;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            tableLayoutPanel1.TabIndex = 0;
            // 
            // label27
            // 
            label27.BackColor = Color.PaleTurquoise;
            label27.Dock = DockStyle.Fill;
            label27.Margin = new Padding(1);
            label27.Name = "label27";
            label27.Text = "Serial No.";
            label27.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSerialNo
            // 
            lblSerialNo.BackColor = Color.White;
            lblSerialNo.Dock = DockStyle.Fill;
            lblSerialNo.Margin = new Padding(1);
            lblSerialNo.Name = "lblSerialNo";
            lblSerialNo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label70
            // 
            label70.BackColor = Color.PaleTurquoise;
            label70.Dock = DockStyle.Fill;
            label70.Margin = new Padding(1);
            label70.Name = "label70";
            label70.Text = "Spec ID";
            label70.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSpecId
            // 
            lblSpecId.BackColor = Color.White;
            lblSpecId.Dock = DockStyle.Fill;
            lblSpecId.Margin = new Padding(1);
            lblSpecId.Name = "lblSpecId";
            lblSpecId.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            label10.BackColor = Color.PaleTurquoise;
            label10.Dock = DockStyle.Fill;
            label10.Margin = new Padding(1);
            label10.Name = "label10";
            label10.Text = "MAC Address";
            label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTop_MacAddress
            // 
            lblTop_MacAddress.BackColor = Color.White;
            lblTop_MacAddress.Dock = DockStyle.Fill;
            lblTop_MacAddress.Margin = new Padding(1);
            lblTop_MacAddress.Name = "lblTop_MacAddress";
            lblTop_MacAddress.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label49
            // 
            label49.BackColor = Color.PaleTurquoise;
            label49.Dock = DockStyle.Fill;
            label49.Margin = new Padding(1);
            label49.Name = "label49";
            label49.Text = "Module ID";
            label49.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTop_ModuleID
            // 
            lblTop_ModuleID.BackColor = Color.White;
            lblTop_ModuleID.Dock = DockStyle.Fill;
            lblTop_ModuleID.Margin = new Padding(1);
            lblTop_ModuleID.Name = "lblTop_ModuleID";
            lblTop_ModuleID.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label51
            // 
            label51.BackColor = Color.PaleTurquoise;
            label51.Dock = DockStyle.Fill;
            label51.Margin = new Padding(1);
            label51.Name = "label51";
            label51.Text = "FW Type";
            label51.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTop_FWType
            // 
            lblTop_FWType.BackColor = Color.White;
            lblTop_FWType.Dock = DockStyle.Fill;
            lblTop_FWType.Margin = new Padding(1);
            lblTop_FWType.Name = "lblTop_FWType";
            lblTop_FWType.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label53
            // 
            label53.BackColor = Color.PaleTurquoise;
            label53.Dock = DockStyle.Fill;
            label53.Margin = new Padding(1);
            label53.Name = "label53";
            label53.Text = "FW Version";
            label53.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTop_FWVer
            // 
            lblTop_FWVer.BackColor = Color.White;
            lblTop_FWVer.Dock = DockStyle.Fill;
            lblTop_FWVer.Margin = new Padding(1);
            lblTop_FWVer.Name = "lblTop_FWVer";
            lblTop_FWVer.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            label7.BackColor = Color.PaleTurquoise;
            label7.Dock = DockStyle.Fill;
            label7.Margin = new Padding(1);
            label7.Name = "label7";
            label7.Text = "Region";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTop_Region
            // 
            lblTop_Region.BackColor = Color.White;
            lblTop_Region.Dock = DockStyle.Fill;
            lblTop_Region.Margin = new Padding(1);
            lblTop_Region.Name = "lblTop_Region";
            lblTop_Region.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label67
            // 
            label67.BackColor = Color.PaleTurquoise;
            label67.Dock = DockStyle.Fill;
            label67.Margin = new Padding(1);
            label67.Name = "label67";
            label67.Text = "Product FW Ver.";
            label67.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblProductFwVersion
            // 
            lblProductFwVersion.BackColor = Color.White;
            lblProductFwVersion.Dock = DockStyle.Fill;
            lblProductFwVersion.Margin = new Padding(1);
            lblProductFwVersion.Name = "lblProductFwVersion";
            lblProductFwVersion.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label55
            // 
            label55.BackColor = Color.PaleTurquoise;
            label55.Dock = DockStyle.Fill;
            label55.Margin = new Padding(1);
            label55.Name = "label55";
            label55.Text = "SM Config CRC";
            label55.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblServiceModeConfigCRC
            // 
            lblServiceModeConfigCRC.BackColor = Color.White;
            lblServiceModeConfigCRC.Dock = DockStyle.Fill;
            lblServiceModeConfigCRC.Margin = new Padding(1);
            lblServiceModeConfigCRC.Name = "lblServiceModeConfigCRC";
            lblServiceModeConfigCRC.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label56
            // 
            label56.BackColor = Color.PaleTurquoise;
            label56.Dock = DockStyle.Fill;
            label56.Margin = new Padding(1);
            label56.Name = "label56";
            label56.Text = "SM Seq. CRC";
            label56.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblServiceModeSequenceCRC
            // 
            lblServiceModeSequenceCRC.BackColor = Color.White;
            lblServiceModeSequenceCRC.Dock = DockStyle.Fill;
            lblServiceModeSequenceCRC.Margin = new Padding(1);
            lblServiceModeSequenceCRC.Name = "lblServiceModeSequenceCRC";
            lblServiceModeSequenceCRC.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label47
            // 
            label47.BackColor = Color.PaleTurquoise;
            label47.Dock = DockStyle.Fill;
            label47.Margin = new Padding(1);
            label47.Name = "label47";
            label47.Text = "Unique ID";
            label47.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblUniqueId
            // 
            lblUniqueId.BackColor = Color.White;
            lblUniqueId.Dock = DockStyle.Fill;
            lblUniqueId.Margin = new Padding(1);
            lblUniqueId.Name = "lblUniqueId";
            lblUniqueId.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label69
            // 
            label69.BackColor = Color.PaleTurquoise;
            label69.Dock = DockStyle.Fill;
            label69.Margin = new Padding(1);
            label69.Name = "label69";
            label69.Text = "Line No.";
            label69.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblLineNumber
            // 
            lblLineNumber.BackColor = Color.White;
            lblLineNumber.Dock = DockStyle.Fill;
            lblLineNumber.Margin = new Padding(1);
            lblLineNumber.Name = "lblLineNumber";
            lblLineNumber.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label93
            // 
            label93.BackColor = Color.PaleTurquoise;
            label93.Dock = DockStyle.Fill;
            label93.Margin = new Padding(1);
            label93.Name = "label93";
            label93.Text = "PC Name";
            label93.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblPCName
            // 
            lblPCName.BackColor = Color.White;
            lblPCName.Dock = DockStyle.Fill;
            lblPCName.Margin = new Padding(1);
            lblPCName.Name = "lblPCName";
            lblPCName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label38
            // 
            label38.BackColor = Color.PaleTurquoise;
            label38.Dock = DockStyle.Fill;
            label38.Margin = new Padding(1);
            label38.Name = "label38";
            label38.Text = "Process Time";
            label38.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblProcessTime
            // 
            lblProcessTime.BackColor = Color.White;
            lblProcessTime.Dock = DockStyle.Fill;
            lblProcessTime.Margin = new Padding(1);
            lblProcessTime.Name = "lblProcessTime";
            lblProcessTime.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label44
            // 
            label44.BackColor = Color.PaleTurquoise;
            label44.Dock = DockStyle.Fill;
            label44.Margin = new Padding(1);
            label44.Name = "label44";
            label44.Text = "Volume Left(%)";
            label44.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblLeftVolume
            // 
            lblLeftVolume.BackColor = Color.White;
            lblLeftVolume.Dock = DockStyle.Fill;
            lblLeftVolume.Margin = new Padding(1);
            lblLeftVolume.Name = "lblLeftVolume";
            lblLeftVolume.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label45
            // 
            label45.BackColor = Color.PaleTurquoise;
            label45.Dock = DockStyle.Fill;
            label45.Margin = new Padding(1);
            label45.Name = "label45";
            label45.Text = "Volume Right(%)";
            label45.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblRightVolume
            // 
            lblRightVolume.BackColor = Color.White;
            lblRightVolume.Dock = DockStyle.Fill;
            lblRightVolume.Margin = new Padding(1);
            lblRightVolume.Name = "lblRightVolume";
            lblRightVolume.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(label31);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(lblTestCountTotal);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(lblTestCountOK);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(lblTestCountNG);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(lblTestCountSTOP);
            panel1.Controls.Add(label94);
            panel1.Controls.Add(lblTestCountERROR);
            panel1.Controls.Add(label48);
            panel1.Controls.Add(lblTestCountCHECKOK);
            panel1.Controls.Add(label30);
            panel1.Controls.Add(lblTestCountCHECKNG);
            panel1.Location = new Point(1072, 8);
            panel1.Name = "panel1";
            panel1.Size = new Size(270, 168);
            panel1.TabIndex = 8;
            // 
            // label31
            // 
            label31.BackColor = Color.FromArgb(255, 255, 128);
            label31.Location = new Point(0, 0);
            label31.Name = "label31";
            label31.Size = new Size(268, 20);
            label31.Text = "Test Count";
            label31.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.BackColor = Color.PaleTurquoise;
            label3.Location = new Point(0, 21);
            label3.Name = "label3";
            label3.Size = new Size(130, 20);
            label3.Text = "TOTAL";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTestCountTotal
            // 
            lblTestCountTotal.BackColor = Color.White;
            lblTestCountTotal.Location = new Point(131, 21);
            lblTestCountTotal.Name = "lblTestCountTotal";
            lblTestCountTotal.Size = new Size(137, 20);
            lblTestCountTotal.Text = "0";
            lblTestCountTotal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            label4.BackColor = Color.PaleTurquoise;
            label4.Location = new Point(0, 42);
            label4.Name = "label4";
            label4.Size = new Size(130, 20);
            label4.Text = "OK";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTestCountOK
            // 
            lblTestCountOK.BackColor = Color.White;
            lblTestCountOK.Location = new Point(131, 42);
            lblTestCountOK.Name = "lblTestCountOK";
            lblTestCountOK.Size = new Size(137, 20);
            lblTestCountOK.Text = "0";
            lblTestCountOK.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            label5.BackColor = Color.PaleTurquoise;
            label5.Location = new Point(0, 63);
            label5.Name = "label5";
            label5.Size = new Size(130, 20);
            label5.Text = "NG";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTestCountNG
            // 
            lblTestCountNG.BackColor = Color.White;
            lblTestCountNG.Location = new Point(131, 63);
            lblTestCountNG.Name = "lblTestCountNG";
            lblTestCountNG.Size = new Size(137, 20);
            lblTestCountNG.Text = "0";
            lblTestCountNG.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            label6.BackColor = Color.PaleTurquoise;
            label6.Location = new Point(0, 84);
            label6.Name = "label6";
            label6.Size = new Size(130, 20);
            label6.Text = "STOP";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTestCountSTOP
            // 
            lblTestCountSTOP.BackColor = Color.White;
            lblTestCountSTOP.Location = new Point(131, 84);
            lblTestCountSTOP.Name = "lblTestCountSTOP";
            lblTestCountSTOP.Size = new Size(137, 20);
            lblTestCountSTOP.Text = "0";
            lblTestCountSTOP.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label94
            // 
            label94.BackColor = Color.PaleTurquoise;
            label94.Location = new Point(0, 105);
            label94.Name = "label94";
            label94.Size = new Size(130, 20);
            label94.Text = "ERROR";
            label94.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTestCountERROR
            // 
            lblTestCountERROR.BackColor = Color.White;
            lblTestCountERROR.Location = new Point(131, 105);
            lblTestCountERROR.Name = "lblTestCountERROR";
            lblTestCountERROR.Size = new Size(137, 20);
            lblTestCountERROR.Text = "0";
            lblTestCountERROR.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label48
            // 
            label48.BackColor = Color.PaleTurquoise;
            label48.Location = new Point(0, 126);
            label48.Name = "label48";
            label48.Size = new Size(130, 20);
            label48.Text = "CHECK OK";
            label48.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTestCountCHECKOK
            // 
            lblTestCountCHECKOK.BackColor = Color.White;
            lblTestCountCHECKOK.Location = new Point(131, 126);
            lblTestCountCHECKOK.Name = "lblTestCountCHECKOK";
            lblTestCountCHECKOK.Size = new Size(137, 20);
            lblTestCountCHECKOK.Text = "0";
            lblTestCountCHECKOK.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            label30.BackColor = Color.PaleTurquoise;
            label30.Location = new Point(0, 147);
            label30.Name = "label30";
            label30.Size = new Size(130, 20);
            label30.Text = "CHECK NG";
            label30.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTestCountCHECKNG
            // 
            lblTestCountCHECKNG.BackColor = Color.White;
            lblTestCountCHECKNG.Location = new Point(131, 147);
            lblTestCountCHECKNG.Name = "lblTestCountCHECKNG";
            lblTestCountCHECKNG.Size = new Size(137, 20);
            lblTestCountCHECKNG.Text = "0";
            lblTestCountCHECKNG.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tlpResultStatus
            // 
            tlpResultStatus.BackColor = Color.Black;
            tlpResultStatus.ColumnCount = 11;
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.67F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.67F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.67F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.67F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.66F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.66F));
            tlpResultStatus.Controls.Add(label1, 0, 0);
            tlpResultStatus.Controls.Add(label9, 1, 0);
            tlpResultStatus.Controls.Add(label11, 3, 0);
            tlpResultStatus.Controls.Add(label13, 5, 0);
            tlpResultStatus.Controls.Add(label23, 6, 0);
            tlpResultStatus.Controls.Add(label24, 7, 0);
            tlpResultStatus.Controls.Add(label25, 8, 0);
            tlpResultStatus.Controls.Add(label61, 9, 0);
            tlpResultStatus.Controls.Add(label12, 1, 1);
            tlpResultStatus.Controls.Add(label14, 2, 1);
            tlpResultStatus.Controls.Add(label17, 3, 1);
            tlpResultStatus.Controls.Add(label20, 4, 1);
            tlpResultStatus.Controls.Add(label21, 9, 1);
            tlpResultStatus.Controls.Add(label62, 10, 1);
            tlpResultStatus.Controls.Add(panel4, 5, 1);
            tlpResultStatus.Controls.Add(lblInspection_Wifi24GHz_C1_Wifi24GHzConnect, 6, 1);
            tlpResultStatus.Controls.Add(lblInspection_Wifi24GHz_C2_Wifi24GHzConnect, 7, 1);
            tlpResultStatus.Controls.Add(lblInspection_Wifi24GHz_C3_Wifi24GHzConnect, 8, 1);
            tlpResultStatus.Controls.Add(lblNo_0, 0, 2);
            tlpResultStatus.Controls.Add(lblNo_1, 0, 3);
            tlpResultStatus.Controls.Add(lblNo_2, 0, 4);
            tlpResultStatus.Controls.Add(lblNo_3, 0, 5);
            tlpResultStatus.Controls.Add(lblNo_4, 0, 6);
            tlpResultStatus.Controls.Add(lblNo_5, 0, 7);
            tlpResultStatus.Controls.Add(lblNo_6, 0, 8);
            tlpResultStatus.Controls.Add(lblNo_7, 0, 9);
            tlpResultStatus.Controls.Add(lblNo_8, 0, 10);
            tlpResultStatus.Controls.Add(lblTitle_Result_ScanSerialNumber, 1, 2);
            tlpResultStatus.Controls.Add(lblResult_Result_ScanSerialNumber, 2, 2);
            tlpResultStatus.Controls.Add(lblTitle_Result_CheckSerialNumber, 1, 3);
            tlpResultStatus.Controls.Add(lblResult_Result_CheckSerialNumber, 2, 3);
            tlpResultStatus.Controls.Add(lblTitle_Result_CheckDUTConnection, 1, 4);
            tlpResultStatus.Controls.Add(lblResult_Result_CheckDUTConnection, 2, 4);
            tlpResultStatus.Controls.Add(lblTitle_Result_WriteSerialNumber, 1, 5);
            tlpResultStatus.Controls.Add(lblResult_Result_WriteSerialNumber, 2, 5);
            tlpResultStatus.Controls.Add(lblTitle_Result_WriteInspectionLogStart, 1, 6);
            tlpResultStatus.Controls.Add(lblResult_Result_WriteInspectionLogStart, 2, 6);
            tlpResultStatus.Controls.Add(lblTitle_Result_CheckInspectionItems, 1, 7);
            tlpResultStatus.Controls.Add(lblResult_Result_CheckInspectionItems, 2, 7);
            tlpResultStatus.Controls.Add(lblTitle_Result_RegistryInspectionItems, 1, 8);
            tlpResultStatus.Controls.Add(lblResult_Result_RegistryInspectionItems, 2, 8);
            tlpResultStatus.Controls.Add(lblTitle_Result_WriteInspectionLogOKNG, 1, 9);
            tlpResultStatus.Controls.Add(lblResult_Result_WriteInspectionLogOKNG, 2, 9);
            tlpResultStatus.Controls.Add(panel3, 1, 10);
            tlpResultStatus.Controls.Add(lblTitle_Sound_CheckMicStability, 3, 2);
            tlpResultStatus.Controls.Add(lblResult_Sound_CheckMicStability, 4, 2);
            tlpResultStatus.Controls.Add(lblTitle_Sound_CheckMicCalibration, 3, 3);
            tlpResultStatus.Controls.Add(lblResult_Sound_CheckMicCalibration_Calib, 4, 3);
            tlpResultStatus.Controls.Add(lblResult_Sound_CheckMicCalibration_DFT, 4, 4);
            tlpResultStatus.Controls.Add(lblTitle_Sound_CheckMicSensitivity, 3, 5);
            tlpResultStatus.Controls.Add(lblResult_Sound_CheckMicSensitivity_Calib, 4, 5);
            tlpResultStatus.Controls.Add(lblResult_Sound_CheckMicSensitivity_DFT, 4, 6);
            tlpResultStatus.Controls.Add(lblTitle_Sound_CheckSpeakerOut, 3, 7);
            tlpResultStatus.Controls.Add(lblResult_Sound_CheckSpeakerOut, 4, 7);
            tlpResultStatus.Controls.Add(panel9, 3, 8);
            tlpResultStatus.Controls.Add(lblTitle_Wifi24GHz_GetModuleInfo, 5, 2);
            tlpResultStatus.Controls.Add(lblResult_Wifi24GHz_GetModuleInfo, 6, 2);
            tlpResultStatus.Controls.Add(panel7, 7, 2);
            tlpResultStatus.Controls.Add(lblTitle_Wifi24GHz_Wifi24GHzConnect, 5, 3);
            tlpResultStatus.Controls.Add(lblResult_Wifi24GHz_C1_Wifi24GHzConnect, 6, 3);
            tlpResultStatus.Controls.Add(lblResult_Wifi24GHz_C2_Wifi24GHzConnect, 7, 3);
            tlpResultStatus.Controls.Add(lblResult_Wifi24GHz_C3_Wifi24GHzConnect, 8, 3);
            tlpResultStatus.Controls.Add(lblTitle_Wifi24GHz_RSSIRx, 5, 4);
            tlpResultStatus.Controls.Add(lblResult_Wifi24GHz_C1_RSSIRx, 6, 4);
            tlpResultStatus.Controls.Add(lblResult_Wifi24GHz_C2_RSSIRx, 7, 4);
            tlpResultStatus.Controls.Add(lblResult_Wifi24GHz_C3_RSSIRx, 8, 4);
            tlpResultStatus.Controls.Add(lblTitle_Wifi24GHz_UDPErrorRateRx, 5, 5);
            tlpResultStatus.Controls.Add(lblResult_Wifi24GHz_C1_UDPErrorRateRx, 6, 5);
            tlpResultStatus.Controls.Add(lblResult_Wifi24GHz_C2_UDPErrorRateRx, 7, 5);
            tlpResultStatus.Controls.Add(lblResult_Wifi24GHz_C3_UDPErrorRateRx, 8, 5);
            tlpResultStatus.Controls.Add(lblTitle_Wifi24GHz_RSSITx, 5, 6);
            tlpResultStatus.Controls.Add(lblResult_Wifi24GHz_C1_RSSITx, 6, 6);
            tlpResultStatus.Controls.Add(lblResult_Wifi24GHz_C2_RSSITx, 7, 6);
            tlpResultStatus.Controls.Add(lblResult_Wifi24GHz_C3_RSSITx, 8, 6);
            tlpResultStatus.Controls.Add(lblTitle_Wifi24GHz_UDPErrorRateTx, 5, 7);
            tlpResultStatus.Controls.Add(lblResult_Wifi24GHz_C1_UDPErrorRateTx, 6, 7);
            tlpResultStatus.Controls.Add(lblResult_Wifi24GHz_C2_UDPErrorRateTx, 7, 7);
            tlpResultStatus.Controls.Add(lblResult_Wifi24GHz_C3_UDPErrorRateTx, 8, 7);
            tlpResultStatus.Controls.Add(lblTitle_Wifi24GHz_Wifi24GHzDisconnect, 5, 8);
            tlpResultStatus.Controls.Add(lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect, 6, 8);
            tlpResultStatus.Controls.Add(lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect, 7, 8);
            tlpResultStatus.Controls.Add(lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect, 8, 8);
            tlpResultStatus.Controls.Add(panel5, 5, 9);
            tlpResultStatus.Controls.Add(lblTitle_RFU_RSSIRx, 9, 2);
            tlpResultStatus.Controls.Add(lblResult_RFU_RSSIRx, 10, 2);
            tlpResultStatus.Controls.Add(panel6, 9, 3);
            tlpResultStatus.Location = new Point(8, 184);
            tlpResultStatus.Name = "tlpResultStatus";
            tlpResultStatus.RowCount = 11;
            tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
            tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
            tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
            tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
            tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
            tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
            tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
            tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
            tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
            tlpResultStatus.Size = new Size(1334, 340);
            tlpResultStatus.TabIndex = 9;
            // 
            // label1
            // 
            label1.BackColor = Color.FromArgb(255, 255, 128);
            label1.Dock = DockStyle.Fill;
            label1.Margin = new Padding(1);
            label1.Name = "label1";
            tlpResultStatus.SetRowSpan(label1, 2);
            label1.Text = "No.";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            label9.BackColor = Color.FromArgb(192, 255, 255);
            tlpResultStatus.SetColumnSpan(label9, 2);
            label9.Dock = DockStyle.Fill;
            label9.Margin = new Padding(1);
            label9.Name = "label9";
            label9.Text = "Result";
            label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            label11.BackColor = Color.FromArgb(255, 192, 255);
            tlpResultStatus.SetColumnSpan(label11, 2);
            label11.Dock = DockStyle.Fill;
            label11.Margin = new Padding(1);
            label11.Name = "label11";
            label11.Text = "Sound";
            label11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            label13.BackColor = Color.FromArgb(192, 255, 192);
            label13.Dock = DockStyle.Fill;
            label13.Margin = new Padding(1);
            label13.Name = "label13";
            label13.Text = "Wifi 2.4GHz";
            label13.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            label23.BackColor = Color.FromArgb(192, 255, 192);
            label23.Dock = DockStyle.Fill;
            label23.Margin = new Padding(1);
            label23.Name = "label23";
            label23.Text = "C1";
            label23.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            label24.BackColor = Color.FromArgb(192, 255, 192);
            label24.Dock = DockStyle.Fill;
            label24.Margin = new Padding(1);
            label24.Name = "label24";
            label24.Text = "C2";
            label24.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            label25.BackColor = Color.FromArgb(192, 255, 192);
            label25.Dock = DockStyle.Fill;
            label25.Margin = new Padding(1);
            label25.Name = "label25";
            label25.Text = "C3";
            label25.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label61
            // 
            label61.BackColor = Color.FromArgb(255, 224, 192);
            tlpResultStatus.SetColumnSpan(label61, 2);
            label61.Dock = DockStyle.Fill;
            label61.Margin = new Padding(1);
            label61.Name = "label61";
            label61.Text = "RFU";
            label61.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            label12.BackColor = Color.FromArgb(192, 255, 255);
            label12.Dock = DockStyle.Fill;
            label12.Margin = new Padding(1);
            label12.Name = "label12";
            label12.Text = "Item";
            label12.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            label14.BackColor = Color.FromArgb(192, 255, 255);
            label14.Dock = DockStyle.Fill;
            label14.Margin = new Padding(1);
            label14.Name = "label14";
            label14.Text = "Result";
            label14.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            label17.BackColor = Color.FromArgb(255, 192, 255);
            label17.Dock = DockStyle.Fill;
            label17.Margin = new Padding(1);
            label17.Name = "label17";
            label17.Text = "Item";
            label17.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            label20.BackColor = Color.FromArgb(255, 192, 255);
            label20.Dock = DockStyle.Fill;
            label20.Margin = new Padding(1);
            label20.Name = "label20";
            label20.Text = "Result";
            label20.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            label21.BackColor = Color.FromArgb(255, 224, 192);
            label21.Dock = DockStyle.Fill;
            label21.Margin = new Padding(1);
            label21.Name = "label21";
            label21.Text = "Item";
            label21.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label62
            // 
            label62.BackColor = Color.FromArgb(255, 224, 192);
            label62.Dock = DockStyle.Fill;
            label62.Margin = new Padding(1);
            label62.Name = "label62";
            label62.Text = "Result";
            label62.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            panel4.BackColor = Color.LightGray;
            panel4.Dock = DockStyle.Fill;
            panel4.Margin = new Padding(1);
            panel4.Name = "panel4";
            panel4.TabIndex = 0;
            // 
            // lblInspection_Wifi24GHz_C1_Wifi24GHzConnect
            // 
            lblInspection_Wifi24GHz_C1_Wifi24GHzConnect.BackColor = Color.FromArgb(255, 255, 192);
            lblInspection_Wifi24GHz_C1_Wifi24GHzConnect.Dock = DockStyle.Fill;
            lblInspection_Wifi24GHz_C1_Wifi24GHzConnect.Margin = new Padding(1);
            lblInspection_Wifi24GHz_C1_Wifi24GHzConnect.Name = "lblInspection_Wifi24GHz_C1_Wifi24GHzConnect";
            lblInspection_Wifi24GHz_C1_Wifi24GHzConnect.Text = "()ch ()Mbps";
            lblInspection_Wifi24GHz_C1_Wifi24GHzConnect.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblInspection_Wifi24GHz_C2_Wifi24GHzConnect
            // 
            lblInspection_Wifi24GHz_C2_Wifi24GHzConnect.BackColor = Color.FromArgb(255, 255, 192);
            lblInspection_Wifi24GHz_C2_Wifi24GHzConnect.Dock = DockStyle.Fill;
            lblInspection_Wifi24GHz_C2_Wifi24GHzConnect.Margin = new Padding(1);
            lblInspection_Wifi24GHz_C2_Wifi24GHzConnect.Name = "lblInspection_Wifi24GHz_C2_Wifi24GHzConnect";
            lblInspection_Wifi24GHz_C2_Wifi24GHzConnect.Text = "()ch ()Mbps";
            lblInspection_Wifi24GHz_C2_Wifi24GHzConnect.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblInspection_Wifi24GHz_C3_Wifi24GHzConnect
            // 
            lblInspection_Wifi24GHz_C3_Wifi24GHzConnect.BackColor = Color.FromArgb(255, 255, 192);
            lblInspection_Wifi24GHz_C3_Wifi24GHzConnect.Dock = DockStyle.Fill;
            lblInspection_Wifi24GHz_C3_Wifi24GHzConnect.Margin = new Padding(1);
            lblInspection_Wifi24GHz_C3_Wifi24GHzConnect.Name = "lblInspection_Wifi24GHz_C3_Wifi24GHzConnect";
            lblInspection_Wifi24GHz_C3_Wifi24GHzConnect.Text = "()ch ()Mbps";
            lblInspection_Wifi24GHz_C3_Wifi24GHzConnect.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblNo_0
            // 
            lblNo_0.BackColor = Color.White;
            lblNo_0.Dock = DockStyle.Fill;
            lblNo_0.Margin = new Padding(1);
            lblNo_0.Name = "lblNo_0";
            lblNo_0.Text = "1";
            lblNo_0.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblNo_1
            // 
            lblNo_1.BackColor = Color.White;
            lblNo_1.Dock = DockStyle.Fill;
            lblNo_1.Margin = new Padding(1);
            lblNo_1.Name = "lblNo_1";
            lblNo_1.Text = "2";
            lblNo_1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblNo_2
            // 
            lblNo_2.BackColor = Color.White;
            lblNo_2.Dock = DockStyle.Fill;
            lblNo_2.Margin = new Padding(1);
            lblNo_2.Name = "lblNo_2";
            lblNo_2.Text = "3";
            lblNo_2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblNo_3
            // 
            lblNo_3.BackColor = Color.White;
            lblNo_3.Dock = DockStyle.Fill;
            lblNo_3.Margin = new Padding(1);
            lblNo_3.Name = "lblNo_3";
            lblNo_3.Text = "4";
            lblNo_3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblNo_4
            // 
            lblNo_4.BackColor = Color.White;
            lblNo_4.Dock = DockStyle.Fill;
            lblNo_4.Margin = new Padding(1);
            lblNo_4.Name = "lblNo_4";
            lblNo_4.Text = "5";
            lblNo_4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblNo_5
            // 
            lblNo_5.BackColor = Color.White;
            lblNo_5.Dock = DockStyle.Fill;
            lblNo_5.Margin = new Padding(1);
            lblNo_5.Name = "lblNo_5";
            lblNo_5.Text = "6";
            lblNo_5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblNo_6
            // 
            lblNo_6.BackColor = Color.White;
            lblNo_6.Dock = DockStyle.Fill;
            lblNo_6.Margin = new Padding(1);
            lblNo_6.Name = "lblNo_6";
            lblNo_6.Text = "7";
            lblNo_6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblNo_7
            // 
            lblNo_7.BackColor = Color.White;
            lblNo_7.Dock = DockStyle.Fill;
            lblNo_7.Margin = new Padding(1);
            lblNo_7.Name = "lblNo_7";
            lblNo_7.Text = "8";
            lblNo_7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblNo_8
            // 
            lblNo_8.BackColor = Color.White;
            lblNo_8.Dock = DockStyle.Fill;
            lblNo_8.Margin = new Padding(1);
            lblNo_8.Name = "lblNo_8";
            lblNo_8.Text = "9";
            lblNo_8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Result_ScanSerialNumber
            // 
            lblTitle_Result_ScanSerialNumber.BackColor = Color.White;
            lblTitle_Result_ScanSerialNumber.Dock = DockStyle.Fill;
            lblTitle_Result_ScanSerialNumber.Margin = new Padding(1);
            lblTitle_Result_ScanSerialNumber.Name = "lblTitle_Result_ScanSerialNumber";
            lblTitle_Result_ScanSerialNumber.Text = "Scan \r\nSerial Number";
            lblTitle_Result_ScanSerialNumber.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Result_ScanSerialNumber
            // 
            lblResult_Result_ScanSerialNumber.BackColor = Color.White;
            lblResult_Result_ScanSerialNumber.Dock = DockStyle.Fill;
            lblResult_Result_ScanSerialNumber.Margin = new Padding(1);
            lblResult_Result_ScanSerialNumber.Name = "lblResult_Result_ScanSerialNumber";
            lblResult_Result_ScanSerialNumber.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Result_CheckSerialNumber
            // 
            lblTitle_Result_CheckSerialNumber.BackColor = Color.White;
            lblTitle_Result_CheckSerialNumber.Dock = DockStyle.Fill;
            lblTitle_Result_CheckSerialNumber.Margin = new Padding(1);
            lblTitle_Result_CheckSerialNumber.Name = "lblTitle_Result_CheckSerialNumber";
            lblTitle_Result_CheckSerialNumber.Text = "Check Serial Number";
            lblTitle_Result_CheckSerialNumber.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Result_CheckSerialNumber
            // 
            lblResult_Result_CheckSerialNumber.BackColor = Color.White;
            lblResult_Result_CheckSerialNumber.Dock = DockStyle.Fill;
            lblResult_Result_CheckSerialNumber.Margin = new Padding(1);
            lblResult_Result_CheckSerialNumber.Name = "lblResult_Result_CheckSerialNumber";
            lblResult_Result_CheckSerialNumber.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Result_CheckDUTConnection
            // 
            lblTitle_Result_CheckDUTConnection.BackColor = Color.White;
            lblTitle_Result_CheckDUTConnection.Dock = DockStyle.Fill;
            lblTitle_Result_CheckDUTConnection.Margin = new Padding(1);
            lblTitle_Result_CheckDUTConnection.Name = "lblTitle_Result_CheckDUTConnection";
            lblTitle_Result_CheckDUTConnection.Text = "Check \r\nDUT Connection";
            lblTitle_Result_CheckDUTConnection.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Result_CheckDUTConnection
            // 
            lblResult_Result_CheckDUTConnection.BackColor = Color.White;
            lblResult_Result_CheckDUTConnection.Dock = DockStyle.Fill;
            lblResult_Result_CheckDUTConnection.Margin = new Padding(1);
            lblResult_Result_CheckDUTConnection.Name = "lblResult_Result_CheckDUTConnection";
            lblResult_Result_CheckDUTConnection.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Result_WriteSerialNumber
            // 
            lblTitle_Result_WriteSerialNumber.BackColor = Color.White;
            lblTitle_Result_WriteSerialNumber.Dock = DockStyle.Fill;
            lblTitle_Result_WriteSerialNumber.Margin = new Padding(1);
            lblTitle_Result_WriteSerialNumber.Name = "lblTitle_Result_WriteSerialNumber";
            lblTitle_Result_WriteSerialNumber.Text = "Write \r\nSerial Number";
            lblTitle_Result_WriteSerialNumber.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Result_WriteSerialNumber
            // 
            lblResult_Result_WriteSerialNumber.BackColor = Color.White;
            lblResult_Result_WriteSerialNumber.Dock = DockStyle.Fill;
            lblResult_Result_WriteSerialNumber.Margin = new Padding(1);
            lblResult_Result_WriteSerialNumber.Name = "lblResult_Result_WriteSerialNumber";
            lblResult_Result_WriteSerialNumber.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Result_WriteInspectionLogStart
            // 
            lblTitle_Result_WriteInspectionLogStart.BackColor = Color.White;
            lblTitle_Result_WriteInspectionLogStart.Dock = DockStyle.Fill;
            lblTitle_Result_WriteInspectionLogStart.Margin = new Padding(1);
            lblTitle_Result_WriteInspectionLogStart.Name = "lblTitle_Result_WriteInspectionLogStart";
            lblTitle_Result_WriteInspectionLogStart.Text = "Write \r\nInspection Log Start";
            lblTitle_Result_WriteInspectionLogStart.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Result_WriteInspectionLogStart
            // 
            lblResult_Result_WriteInspectionLogStart.BackColor = Color.White;
            lblResult_Result_WriteInspectionLogStart.Dock = DockStyle.Fill;
            lblResult_Result_WriteInspectionLogStart.Margin = new Padding(1);
            lblResult_Result_WriteInspectionLogStart.Name = "lblResult_Result_WriteInspectionLogStart";
            lblResult_Result_WriteInspectionLogStart.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Result_CheckInspectionItems
            // 
            lblTitle_Result_CheckInspectionItems.BackColor = Color.White;
            lblTitle_Result_CheckInspectionItems.Dock = DockStyle.Fill;
            lblTitle_Result_CheckInspectionItems.Margin = new Padding(1);
            lblTitle_Result_CheckInspectionItems.Name = "lblTitle_Result_CheckInspectionItems";
            lblTitle_Result_CheckInspectionItems.Text = "Check Inspection Items";
            lblTitle_Result_CheckInspectionItems.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Result_CheckInspectionItems
            // 
            lblResult_Result_CheckInspectionItems.BackColor = Color.White;
            lblResult_Result_CheckInspectionItems.Dock = DockStyle.Fill;
            lblResult_Result_CheckInspectionItems.Margin = new Padding(1);
            lblResult_Result_CheckInspectionItems.Name = "lblResult_Result_CheckInspectionItems";
            lblResult_Result_CheckInspectionItems.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Result_RegistryInspectionItems
            // 
            lblTitle_Result_RegistryInspectionItems.BackColor = Color.White;
            lblTitle_Result_RegistryInspectionItems.Dock = DockStyle.Fill;
            lblTitle_Result_RegistryInspectionItems.Margin = new Padding(1);
            lblTitle_Result_RegistryInspectionItems.Name = "lblTitle_Result_RegistryInspectionItems";
            lblTitle_Result_RegistryInspectionItems.Text = "Registry Inspection Items";
            lblTitle_Result_RegistryInspectionItems.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Result_RegistryInspectionItems
            // 
            lblResult_Result_RegistryInspectionItems.BackColor = Color.White;
            lblResult_Result_RegistryInspectionItems.Dock = DockStyle.Fill;
            lblResult_Result_RegistryInspectionItems.Margin = new Padding(1);
            lblResult_Result_RegistryInspectionItems.Name = "lblResult_Result_RegistryInspectionItems";
            lblResult_Result_RegistryInspectionItems.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Result_WriteInspectionLogOKNG
            // 
            lblTitle_Result_WriteInspectionLogOKNG.BackColor = Color.White;
            lblTitle_Result_WriteInspectionLogOKNG.Dock = DockStyle.Fill;
            lblTitle_Result_WriteInspectionLogOKNG.Margin = new Padding(1);
            lblTitle_Result_WriteInspectionLogOKNG.Name = "lblTitle_Result_WriteInspectionLogOKNG";
            lblTitle_Result_WriteInspectionLogOKNG.Text = "Write\r\nInspection Log OK/NG";
            lblTitle_Result_WriteInspectionLogOKNG.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Result_WriteInspectionLogOKNG
            // 
            lblResult_Result_WriteInspectionLogOKNG.BackColor = Color.White;
            lblResult_Result_WriteInspectionLogOKNG.Dock = DockStyle.Fill;
            lblResult_Result_WriteInspectionLogOKNG.Margin = new Padding(1);
            lblResult_Result_WriteInspectionLogOKNG.Name = "lblResult_Result_WriteInspectionLogOKNG";
            lblResult_Result_WriteInspectionLogOKNG.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            panel3.BackColor = Color.LightGray;
            tlpResultStatus.SetColumnSpan(panel3, 2);
            panel3.Dock = DockStyle.Fill;
            panel3.Margin = new Padding(1);
            panel3.Name = "panel3";
            panel3.TabIndex = 1;
            // 
            // lblTitle_Sound_CheckMicStability
            // 
            lblTitle_Sound_CheckMicStability.BackColor = Color.White;
            lblTitle_Sound_CheckMicStability.Dock = DockStyle.Fill;
            lblTitle_Sound_CheckMicStability.Margin = new Padding(1);
            lblTitle_Sound_CheckMicStability.Name = "lblTitle_Sound_CheckMicStability";
            lblTitle_Sound_CheckMicStability.Text = "Check\r\nMic Stability";
            lblTitle_Sound_CheckMicStability.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Sound_CheckMicStability
            // 
            lblResult_Sound_CheckMicStability.BackColor = Color.White;
            lblResult_Sound_CheckMicStability.Dock = DockStyle.Fill;
            lblResult_Sound_CheckMicStability.Margin = new Padding(1);
            lblResult_Sound_CheckMicStability.Name = "lblResult_Sound_CheckMicStability";
            lblResult_Sound_CheckMicStability.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Sound_CheckMicCalibration
            // 
            lblTitle_Sound_CheckMicCalibration.BackColor = Color.White;
            lblTitle_Sound_CheckMicCalibration.Dock = DockStyle.Fill;
            lblTitle_Sound_CheckMicCalibration.Margin = new Padding(1);
            lblTitle_Sound_CheckMicCalibration.Name = "lblTitle_Sound_CheckMicCalibration";
            tlpResultStatus.SetRowSpan(lblTitle_Sound_CheckMicCalibration, 2);
            lblTitle_Sound_CheckMicCalibration.Text = "Check\r\nMic Calibration";
            lblTitle_Sound_CheckMicCalibration.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Sound_CheckMicCalibration_Calib
            // 
            lblResult_Sound_CheckMicCalibration_Calib.BackColor = Color.White;
            lblResult_Sound_CheckMicCalibration_Calib.Dock = DockStyle.Fill;
            lblResult_Sound_CheckMicCalibration_Calib.Margin = new Padding(1);
            lblResult_Sound_CheckMicCalibration_Calib.Name = "lblResult_Sound_CheckMicCalibration_Calib";
            lblResult_Sound_CheckMicCalibration_Calib.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Sound_CheckMicCalibration_DFT
            // 
            lblResult_Sound_CheckMicCalibration_DFT.BackColor = Color.White;
            lblResult_Sound_CheckMicCalibration_DFT.Dock = DockStyle.Fill;
            lblResult_Sound_CheckMicCalibration_DFT.Margin = new Padding(1);
            lblResult_Sound_CheckMicCalibration_DFT.Name = "lblResult_Sound_CheckMicCalibration_DFT";
            lblResult_Sound_CheckMicCalibration_DFT.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Sound_CheckMicSensitivity
            // 
            lblTitle_Sound_CheckMicSensitivity.BackColor = Color.White;
            lblTitle_Sound_CheckMicSensitivity.Dock = DockStyle.Fill;
            lblTitle_Sound_CheckMicSensitivity.Margin = new Padding(1);
            lblTitle_Sound_CheckMicSensitivity.Name = "lblTitle_Sound_CheckMicSensitivity";
            tlpResultStatus.SetRowSpan(lblTitle_Sound_CheckMicSensitivity, 2);
            lblTitle_Sound_CheckMicSensitivity.Text = "Check\r\nMic Sensitivity";
            lblTitle_Sound_CheckMicSensitivity.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Sound_CheckMicSensitivity_Calib
            // 
            lblResult_Sound_CheckMicSensitivity_Calib.BackColor = Color.White;
            lblResult_Sound_CheckMicSensitivity_Calib.Dock = DockStyle.Fill;
            lblResult_Sound_CheckMicSensitivity_Calib.Margin = new Padding(1);
            lblResult_Sound_CheckMicSensitivity_Calib.Name = "lblResult_Sound_CheckMicSensitivity_Calib";
            lblResult_Sound_CheckMicSensitivity_Calib.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Sound_CheckMicSensitivity_DFT
            // 
            lblResult_Sound_CheckMicSensitivity_DFT.BackColor = Color.White;
            lblResult_Sound_CheckMicSensitivity_DFT.Dock = DockStyle.Fill;
            lblResult_Sound_CheckMicSensitivity_DFT.Margin = new Padding(1);
            lblResult_Sound_CheckMicSensitivity_DFT.Name = "lblResult_Sound_CheckMicSensitivity_DFT";
            lblResult_Sound_CheckMicSensitivity_DFT.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Sound_CheckSpeakerOut
            // 
            lblTitle_Sound_CheckSpeakerOut.BackColor = Color.White;
            lblTitle_Sound_CheckSpeakerOut.Dock = DockStyle.Fill;
            lblTitle_Sound_CheckSpeakerOut.Margin = new Padding(1);
            lblTitle_Sound_CheckSpeakerOut.Name = "lblTitle_Sound_CheckSpeakerOut";
            lblTitle_Sound_CheckSpeakerOut.Text = "Check \r\nSpeaker Out";
            lblTitle_Sound_CheckSpeakerOut.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Sound_CheckSpeakerOut
            // 
            lblResult_Sound_CheckSpeakerOut.BackColor = Color.White;
            lblResult_Sound_CheckSpeakerOut.Dock = DockStyle.Fill;
            lblResult_Sound_CheckSpeakerOut.Margin = new Padding(1);
            lblResult_Sound_CheckSpeakerOut.Name = "lblResult_Sound_CheckSpeakerOut";
            lblResult_Sound_CheckSpeakerOut.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel9
            // 
            panel9.BackColor = Color.LightGray;
            tlpResultStatus.SetColumnSpan(panel9, 2);
            panel9.Dock = DockStyle.Fill;
            panel9.Margin = new Padding(1);
            panel9.Name = "panel9";
            tlpResultStatus.SetRowSpan(panel9, 3);
            panel9.TabIndex = 2;
            // 
            // lblTitle_Wifi24GHz_GetModuleInfo
            // 
            lblTitle_Wifi24GHz_GetModuleInfo.BackColor = Color.White;
            lblTitle_Wifi24GHz_GetModuleInfo.Dock = DockStyle.Fill;
            lblTitle_Wifi24GHz_GetModuleInfo.Margin = new Padding(1);
            lblTitle_Wifi24GHz_GetModuleInfo.Name = "lblTitle_Wifi24GHz_GetModuleInfo";
            lblTitle_Wifi24GHz_GetModuleInfo.Text = "Get\r\nModule Info";
            lblTitle_Wifi24GHz_GetModuleInfo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_GetModuleInfo
            // 
            lblResult_Wifi24GHz_GetModuleInfo.BackColor = Color.White;
            lblResult_Wifi24GHz_GetModuleInfo.Dock = DockStyle.Fill;
            lblResult_Wifi24GHz_GetModuleInfo.Margin = new Padding(1);
            lblResult_Wifi24GHz_GetModuleInfo.Name = "lblResult_Wifi24GHz_GetModuleInfo";
            lblResult_Wifi24GHz_GetModuleInfo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            panel7.BackColor = Color.LightGray;
            tlpResultStatus.SetColumnSpan(panel7, 2);
            panel7.Controls.Add(panel8);
            panel7.Dock = DockStyle.Fill;
            panel7.Margin = new Padding(1);
            panel7.Name = "panel7";
            panel7.TabIndex = 3;
            // 
            // panel8
            // 
            panel8.BackColor = Color.LightGray;
            panel8.Dock = DockStyle.Fill;
            panel8.Name = "panel8";
            panel8.TabIndex = 0;
            // 
            // lblTitle_Wifi24GHz_Wifi24GHzConnect
            // 
            lblTitle_Wifi24GHz_Wifi24GHzConnect.BackColor = Color.White;
            lblTitle_Wifi24GHz_Wifi24GHzConnect.Dock = DockStyle.Fill;
            lblTitle_Wifi24GHz_Wifi24GHzConnect.Margin = new Padding(1);
            lblTitle_Wifi24GHz_Wifi24GHzConnect.Name = "lblTitle_Wifi24GHz_Wifi24GHzConnect";
            lblTitle_Wifi24GHz_Wifi24GHzConnect.Text = "Wifi 2.4GHz\r\nConnect";
            lblTitle_Wifi24GHz_Wifi24GHzConnect.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C1_Wifi24GHzConnect
            // 
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect.BackColor = Color.White;
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect.Dock = DockStyle.Fill;
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect.Margin = new Padding(1);
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect.Name = "lblResult_Wifi24GHz_C1_Wifi24GHzConnect";
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C2_Wifi24GHzConnect
            // 
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect.BackColor = Color.White;
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect.Dock = DockStyle.Fill;
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect.Margin = new Padding(1);
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect.Name = "lblResult_Wifi24GHz_C2_Wifi24GHzConnect";
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C3_Wifi24GHzConnect
            // 
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect.BackColor = Color.White;
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect.Dock = DockStyle.Fill;
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect.Margin = new Padding(1);
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect.Name = "lblResult_Wifi24GHz_C3_Wifi24GHzConnect";
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Wifi24GHz_RSSIRx
            // 
            lblTitle_Wifi24GHz_RSSIRx.BackColor = Color.White;
            lblTitle_Wifi24GHz_RSSIRx.Dock = DockStyle.Fill;
            lblTitle_Wifi24GHz_RSSIRx.Margin = new Padding(1);
            lblTitle_Wifi24GHz_RSSIRx.Name = "lblTitle_Wifi24GHz_RSSIRx";
            lblTitle_Wifi24GHz_RSSIRx.Text = "RSSI Rx";
            lblTitle_Wifi24GHz_RSSIRx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C1_RSSIRx
            // 
            lblResult_Wifi24GHz_C1_RSSIRx.BackColor = Color.White;
            lblResult_Wifi24GHz_C1_RSSIRx.Dock = DockStyle.Fill;
            lblResult_Wifi24GHz_C1_RSSIRx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C1_RSSIRx.Name = "lblResult_Wifi24GHz_C1_RSSIRx";
            lblResult_Wifi24GHz_C1_RSSIRx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C2_RSSIRx
            // 
            lblResult_Wifi24GHz_C2_RSSIRx.BackColor = Color.White;
            lblResult_Wifi24GHz_C2_RSSIRx.Dock = DockStyle.Fill;
            lblResult_Wifi24GHz_C2_RSSIRx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C2_RSSIRx.Name = "lblResult_Wifi24GHz_C2_RSSIRx";
            lblResult_Wifi24GHz_C2_RSSIRx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C3_RSSIRx
            // 
            lblResult_Wifi24GHz_C3_RSSIRx.BackColor = Color.White;
            lblResult_Wifi24GHz_C3_RSSIRx.Dock = DockStyle.Fill;
            lblResult_Wifi24GHz_C3_RSSIRx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C3_RSSIRx.Name = "lblResult_Wifi24GHz_C3_RSSIRx";
            lblResult_Wifi24GHz_C3_RSSIRx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Wifi24GHz_UDPErrorRateRx
            // 
            lblTitle_Wifi24GHz_UDPErrorRateRx.BackColor = Color.White;
            lblTitle_Wifi24GHz_UDPErrorRateRx.Dock = DockStyle.Fill;
            lblTitle_Wifi24GHz_UDPErrorRateRx.Margin = new Padding(1);
            lblTitle_Wifi24GHz_UDPErrorRateRx.Name = "lblTitle_Wifi24GHz_UDPErrorRateRx";
            lblTitle_Wifi24GHz_UDPErrorRateRx.Text = "UDP \r\nError Rate Rx";
            lblTitle_Wifi24GHz_UDPErrorRateRx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C1_UDPErrorRateRx
            // 
            lblResult_Wifi24GHz_C1_UDPErrorRateRx.BackColor = Color.White;
            lblResult_Wifi24GHz_C1_UDPErrorRateRx.Dock = DockStyle.Fill;
            lblResult_Wifi24GHz_C1_UDPErrorRateRx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C1_UDPErrorRateRx.Name = "lblResult_Wifi24GHz_C1_UDPErrorRateRx";
            lblResult_Wifi24GHz_C1_UDPErrorRateRx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C2_UDPErrorRateRx
            // 
            lblResult_Wifi24GHz_C2_UDPErrorRateRx.BackColor = Color.White;
            lblResult_Wifi24GHz_C2_UDPErrorRateRx.Dock = DockStyle.Fill;
            lblResult_Wifi24GHz_C2_UDPErrorRateRx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C2_UDPErrorRateRx.Name = "lblResult_Wifi24GHz_C2_UDPErrorRateRx";
            lblResult_Wifi24GHz_C2_UDPErrorRateRx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C3_UDPErrorRateRx
            // 
            lblResult_Wifi24GHz_C3_UDPErrorRateRx.BackColor = Color.White;
            lblResult_Wifi24GHz_C3_UDPErrorRateRx.Dock = DockStyle.Fill;
            lblResult_Wifi24GHz_C3_UDPErrorRateRx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C3_UDPErrorRateRx.Name = "lblResult_Wifi24GHz_C3_UDPErrorRateRx";
            lblResult_Wifi24GHz_C3_UDPErrorRateRx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Wifi24GHz_RSSITx
            // 
            lblTitle_Wifi24GHz_RSSITx.BackColor = Color.White;
            lblTitle_Wifi24GHz_RSSITx.Dock = DockStyle.Fill;
            lblTitle_Wifi24GHz_RSSITx.Margin = new Padding(1);
            lblTitle_Wifi24GHz_RSSITx.Name = "lblTitle_Wifi24GHz_RSSITx";
            lblTitle_Wifi24GHz_RSSITx.Text = "RSSI Tx";
            lblTitle_Wifi24GHz_RSSITx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C1_RSSITx
            // 
            lblResult_Wifi24GHz_C1_RSSITx.BackColor = Color.White;
            lblResult_Wifi24GHz_C1_RSSITx.Dock = DockStyle.Fill;
            lblResult_Wifi24GHz_C1_RSSITx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C1_RSSITx.Name = "lblResult_Wifi24GHz_C1_RSSITx";
            lblResult_Wifi24GHz_C1_RSSITx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C2_RSSITx
            // 
            lblResult_Wifi24GHz_C2_RSSITx.BackColor = Color.White;
            lblResult_Wifi24GHz_C2_RSSITx.Dock = DockStyle.Fill;
            lblResult_Wifi24GHz_C2_RSSITx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C2_RSSITx.Name = "lblResult_Wifi24GHz_C2_RSSITx";
            lblResult_Wifi24GHz_C2_RSSITx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C3_RSSITx
            // 
            lblResult_Wifi24GHz_C3_RSSITx.BackColor = Color.White;
            lblResult_Wifi24GHz_C3_RSSITx.Dock = DockStyle.Fill;
            lblResult_Wifi24GHz_C3_RSSITx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C3_RSSITx.Name = "lblResult_Wifi24GHz_C3_RSSITx";
            lblResult_Wifi24GHz_C3_RSSITx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Wifi24GHz_UDPErrorRateTx
            // 
            lblTitle_Wifi24GHz_UDPErrorRateTx.BackColor = Color.White;
            lblTitle_Wifi24GHz_UDPErrorRateTx.Dock = DockStyle.Fill;
            lblTitle_Wifi24GHz_UDPErrorRateTx.Margin = new Padding(1);
            lblTitle_Wifi24GHz_UDPErrorRateTx.Name = "lblTitle_Wifi24GHz_UDPErrorRateTx";
            lblTitle_Wifi24GHz_UDPErrorRateTx.Text = "UDP \r\nError Rate Tx";
            lblTitle_Wifi24GHz_UDPErrorRateTx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C1_UDPErrorRateTx
            // 
            lblResult_Wifi24GHz_C1_UDPErrorRateTx.BackColor = Color.White;
            lblResult_Wifi24GHz_C1_UDPErrorRateTx.Dock = DockStyle.Fill;
            lblResult_Wifi24GHz_C1_UDPErrorRateTx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C1_UDPErrorRateTx.Name = "lblResult_Wifi24GHz_C1_UDPErrorRateTx";
            lblResult_Wifi24GHz_C1_UDPErrorRateTx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C2_UDPErrorRateTx
            // 
            lblResult_Wifi24GHz_C2_UDPErrorRateTx.BackColor = Color.White;
            lblResult_Wifi24GHz_C2_UDPErrorRateTx.Dock = DockStyle.Fill;
            lblResult_Wifi24GHz_C2_UDPErrorRateTx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C2_UDPErrorRateTx.Name = "lblResult_Wifi24GHz_C2_UDPErrorRateTx";
            lblResult_Wifi24GHz_C2_UDPErrorRateTx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C3_UDPErrorRateTx
            // 
            lblResult_Wifi24GHz_C3_UDPErrorRateTx.BackColor = Color.White;
            lblResult_Wifi24GHz_C3_UDPErrorRateTx.Dock = DockStyle.Fill;
            lblResult_Wifi24GHz_C3_UDPErrorRateTx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C3_UDPErrorRateTx.Name = "lblResult_Wifi24GHz_C3_UDPErrorRateTx";
            lblResult_Wifi24GHz_C3_UDPErrorRateTx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Wifi24GHz_Wifi24GHzDisconnect
            // 
            lblTitle_Wifi24GHz_Wifi24GHzDisconnect.BackColor = Color.White;
            lblTitle_Wifi24GHz_Wifi24GHzDisconnect.Dock = DockStyle.Fill;
            lblTitle_Wifi24GHz_Wifi24GHzDisconnect.Margin = new Padding(1);
            lblTitle_Wifi24GHz_Wifi24GHzDisconnect.Name = "lblTitle_Wifi24GHz_Wifi24GHzDisconnect";
            lblTitle_Wifi24GHz_Wifi24GHzDisconnect.Text = "Wifi 2.4GHz\r\nDisconnect";
            lblTitle_Wifi24GHz_Wifi24GHzDisconnect.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect
            // 
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.BackColor = Color.White;
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.Dock = DockStyle.Fill;
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.Margin = new Padding(1);
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.Name = "lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect";
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect
            // 
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.BackColor = Color.White;
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.Dock = DockStyle.Fill;
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.Margin = new Padding(1);
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.Name = "lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect";
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect
            // 
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.BackColor = Color.White;
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.Dock = DockStyle.Fill;
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.Margin = new Padding(1);
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.Name = "lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect";
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            panel5.BackColor = Color.LightGray;
            tlpResultStatus.SetColumnSpan(panel5, 4);
            panel5.Dock = DockStyle.Fill;
            panel5.Margin = new Padding(1);
            panel5.Name = "panel5";
            tlpResultStatus.SetRowSpan(panel5, 2);
            panel5.TabIndex = 4;
            // 
            // lblTitle_RFU_RSSIRx
            // 
            lblTitle_RFU_RSSIRx.BackColor = Color.White;
            lblTitle_RFU_RSSIRx.Dock = DockStyle.Fill;
            lblTitle_RFU_RSSIRx.Margin = new Padding(1);
            lblTitle_RFU_RSSIRx.Name = "lblTitle_RFU_RSSIRx";
            lblTitle_RFU_RSSIRx.Text = "RFU\r\nRSSI Rx";
            lblTitle_RFU_RSSIRx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_RFU_RSSIRx
            // 
            lblResult_RFU_RSSIRx.BackColor = Color.White;
            lblResult_RFU_RSSIRx.Dock = DockStyle.Fill;
            lblResult_RFU_RSSIRx.Margin = new Padding(1);
            lblResult_RFU_RSSIRx.Name = "lblResult_RFU_RSSIRx";
            lblResult_RFU_RSSIRx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            panel6.BackColor = Color.LightGray;
            tlpResultStatus.SetColumnSpan(panel6, 2);
            panel6.Dock = DockStyle.Fill;
            panel6.Margin = new Padding(1);
            panel6.Name = "panel6";
            tlpResultStatus.SetRowSpan(panel6, 8);
            panel6.TabIndex = 5;
            // 
            // pnlMessage
            // 
            pnlMessage.Controls.Add(rtbNGCode);
            pnlMessage.Controls.Add(label116);
            pnlMessage.Controls.Add(lblResult);
            pnlMessage.Location = new Point(8, 532);
            pnlMessage.Name = "pnlMessage";
            pnlMessage.Padding = new Padding(6);
            pnlMessage.Size = new Size(780, 189);
            pnlMessage.TabIndex = 10;
            // 
            // rtbNGCode
            // 
            rtbNGCode.BackColor = Color.White;
            rtbNGCode.Dock = DockStyle.Fill;
            rtbNGCode.Name = "rtbNGCode";
            rtbNGCode.ReadOnly = true;
            rtbNGCode.TabIndex = 0;
            // 
            // label116
            // 
            label116.BackColor = Color.PaleTurquoise;
            label116.Dock = DockStyle.Top;
            label116.Name = "label116";
            label116.Size = new Size(468, 20);
            label116.Text = "NG Code";
            label116.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblResult
            // 
            lblResult.Dock = DockStyle.Left;
            lblResult.Font = new Font("Franklin Gothic Medium", 48F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblResult.Name = "lblResult";
            lblResult.Size = new Size(300, 177);
            lblResult.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlTestButton
            // 
            pnlTestButton.Controls.Add(btnStartTest);
            pnlTestButton.Controls.Add(btnTestStop);
            pnlTestButton.Location = new Point(788, 532);
            pnlTestButton.Name = "pnlTestButton";
            pnlTestButton.Size = new Size(260, 189);
            pnlTestButton.TabIndex = 0;
            // 
            // btnStartTest
            // 
            btnStartTest.BackColor = Color.FromArgb(128, 255, 128);
            btnStartTest.Font = new Font("Franklin Gothic Medium", 24F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnStartTest.Location = new Point(10, 10);
            btnStartTest.Name = "btnStartTest";
            btnStartTest.Size = new Size(240, 110);
            btnStartTest.TabIndex = 0;
            btnStartTest.Text = "Start";
            btnStartTest.UseVisualStyleBackColor = false;
            btnStartTest.Click += btnStartTest_Click;
            // 
            // btnTestStop
            // 
            btnTestStop.BackColor = Color.Tomato;
            btnTestStop.Enabled = false;
            btnTestStop.Font = new Font("Franklin Gothic Medium", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnTestStop.Location = new Point(10, 126);
            btnTestStop.Name = "btnTestStop";
            btnTestStop.Size = new Size(240, 55);
            btnTestStop.TabIndex = 1;
            btnTestStop.Text = "Stop";
            btnTestStop.UseVisualStyleBackColor = false;
            btnTestStop.Click += btnTestStop_Click;
            // 
            // panel2
            // 
            panel2.Controls.Add(rtbLogDetails);
            panel2.Controls.Add(label32);
            panel2.Location = new Point(1056, 532);
            panel2.Name = "panel2";
            panel2.Size = new Size(286, 189);
            panel2.TabIndex = 11;
            // 
            // rtbLogDetails
            // 
            rtbLogDetails.BackColor = Color.White;
            rtbLogDetails.Dock = DockStyle.Fill;
            rtbLogDetails.Name = "rtbLogDetails";
            rtbLogDetails.ReadOnly = true;
            rtbLogDetails.TabIndex = 0;
            // 
            // label32
            // 
            label32.BackColor = Color.PaleTurquoise;
            label32.Dock = DockStyle.Top;
            label32.Name = "label32";
            label32.Size = new Size(286, 20);
            label32.Text = "Log";
            label32.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label37
            // 
            label37.Name = "label37";
            label37.Visible = false;
            // 
            // label40
            // 
            label40.Name = "label40";
            label40.Visible = false;
            // 
            // textBox3
            // 
            textBox3.Name = "textBox3";
            textBox3.TabIndex = 12;
            textBox3.Visible = false;
            // 
            // label29
            // 
            label29.Name = "label29";
            label29.Visible = false;
            // 
            // label33
            // 
            label33.Name = "label33";
            label33.Visible = false;
            // 
            // label34
            // 
            label34.Name = "label34";
            label34.Visible = false;
            // 
            // label35
            // 
            label35.Name = "label35";
            label35.Visible = false;
            // 
            // label22
            // 
            label22.Name = "label22";
            label22.Visible = false;
            // 
            // lblName_18
            // 
            lblName_18.Name = "lblName_18";
            lblName_18.Visible = false;
            // 
            // label36
            // 
            label36.Name = "label36";
            label36.Visible = false;
            // 
            // label41
            // 
            label41.Name = "label41";
            label41.Visible = false;
            // 
            // label42
            // 
            label42.Name = "label42";
            label42.Visible = false;
            // 
            // label43
            // 
            label43.Name = "label43";
            label43.Visible = false;
            // 
            // timeStatus
            // 
            timeStatus.Interval = TIMER_INTERVAL;
            timeStatus.Tick += timeStatus_Tick;
            // 
            // FormMain
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1350, 729);
            Controls.Add(pnlBarcode);
            Controls.Add(btnFile);
            Controls.Add(btnSetting);
            Controls.Add(btnAbout);
            Controls.Add(btnDebug);
            Controls.Add(groupBox1);
            Controls.Add(panelMesure);
            Controls.Add(panel1);
            Controls.Add(tlpResultStatus);
            Controls.Add(pnlMessage);
            Controls.Add(pnlTestButton);
            Controls.Add(panel2);
            Controls.Add(label37);
            Controls.Add(label40);
            Controls.Add(textBox3);
            Controls.Add(label29);
            Controls.Add(label33);
            Controls.Add(label34);
            Controls.Add(label35);
            Controls.Add(label22);
            Controls.Add(lblName_18);
            Controls.Add(label36);
            Controls.Add(label41);
            Controls.Add(label42);
            Controls.Add(label43);
            Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = Properties.Resources.CR_WA;
            KeyPreview = true;
            Location = new Point(FORM_LEFT, FORM_TOP);
            Name = "FormMain";
            StartPosition = FormStartPosition.Manual;
            Text = "CR_WA";
            FormClosing += FormMain_FormClosing;
            Load += FormMain_Load;
            ClientSizeChanged += FormMain_ClientSizeChanged;
            KeyPress += FormMain_KeyPress;
            panel2.ResumeLayout(false);
            pnlTestButton.ResumeLayout(false);
            pnlMessage.ResumeLayout(false);
            panel7.ResumeLayout(false);
            tlpResultStatus.ResumeLayout(false);
            panel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            panelMesure.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            pnlBarcode.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
