using System.Drawing;
using System.Windows.Forms;

namespace CR_WA
{
    public partial class FormSequence : ZenneLin.CalteviaForm
    {
        #region フォームコンポーネント

        private Button btnSaveFile;
        private Button btnCancel;
        /// <summary>
        /// Hidden, out of the tab order and given no Click handler, so it never reacts to the
        /// operator.
        /// </summary>
        private Button btnBack;
        private Panel panel1;
        private Label lblFileName;
        /// <summary>
        /// Labelled "Save" and wired to btnOverWriteFile_Click, apart from btnSaveFile ("Save As")
        /// and its own handler.
        /// </summary>
        private Button btnOverWriteFile;
        private GroupBox groupBox2;
        private RadioButton rdoTestModeQC;
        private RadioButton rdoTestModeREGISTRY;
        /// <summary>
        /// The three mode radios share groupBox2, so checking one clears the others. All three use
        /// rdoTestMode_CheckedChanged, so one switch raises the handler twice: once for the radio
        /// being cleared and once for the radio being set.
        /// </summary>
        private RadioButton rdoTestModeLine;
        private Label lblResult_Wifi24GHz_C3_Wifi24GHzConnect;
        private Label lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect;
        private Label lblResult_Wifi24GHz_C3_RSSIRx;
        private Label lblResult_Wifi24GHz_C3_RSSITx;
        private Label lblResult_Wifi24GHz_C3_UDPErrorRateTx;
        private Label lblResult_Wifi24GHz_C3_UDPErrorRateRx;
        private Label lblTitle_Result_CheckDUTConnection;
        private Label label8;
        private Label lblTitle_Sound_CheckMicSensitivity;
        private Label lblTitle_Sound_CheckMicStability;
        private Label lblResult_Wifi24GHz_GetModuleInfo;
        private Label lblTitle_Sound_CheckSpeakerOut;
        private Panel panel6;
        private Label lblResult_Wifi24GHz_C2_UDPErrorRateRx;
        private Label lblResult_Result_WriteInspectionLogStart;
        private Label lblTitle_Wifi24GHz_GetModuleInfo;
        private Label lblNo_2;
        private Label label1;
        private Label label2;
        private Label label62;
        private Label lblResult_Result_WriteInspectionLogOKNG;
        private Label lblTitle_Wifi24GHz_UDPErrorRateRx;
        private Label lblTitle_Wifi24GHz_UDPErrorRateTx;
        private Label lblResult_Wifi24GHz_C1_UDPErrorRateRx;
        private Panel panel7;
        private Panel panel8;
        private Label lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect;
        private Label lblResult_Wifi24GHz_C2_Wifi24GHzConnect;
        private Label lblResult_Wifi24GHz_C2_RSSIRx;
        private Label label4;
        private Label lblTitle_Result_WriteInspectionLogStart;
        private Label lblResult_Result_CheckDUTConnection;
        private Label lblResult_Wifi24GHz_C1_RSSITx;
        private Label lblResult_Sound_CheckMicCalibration_DFT;
        private Label lblTitle_Wifi24GHz_RSSIRx;
        private Label lblTitle_Wifi24GHz_RSSITx;
        private Label lblTitle_Sound_CheckMicCalibration;
        private Label lblResult_Sound_CheckMicCalibration_Calib;
        private Label lblNo_5;
        private Label label9;
        private Label lblResult_Wifi24GHz_C1_UDPErrorRateTx;
        private Label lblTitle_Wifi24GHz_Wifi24GHzDisconnect;
        private Panel panel9;
        private Label label10;
        private Label label16;
        private Label label11;
        private Label lblTitle_Result_WriteInspectionLogOKNG;
        private Label lblNo_1;
        private Label lblTitle_Wifi24GHz_Wifi24GHzConnect;
        private Label lblResult_Wifi24GHz_C2_UDPErrorRateTx;
        private Label lblNo_4;
        private Label label15;
        private Label lblTitle_RFU_RSSIRx;
        private Panel panel10;
        private Label label13;
        private Label lblNo_0;
        private Label lblResult_Sound_CheckMicSensitivity_DFT;
        private Label lblResult_Sound_CheckSpeakerOut;
        private Label lblResult_Wifi24GHz_C1_RSSIRx;
        private Label lblResult_RFU_RSSIRx;
        private Label lblResult_Sound_CheckMicSensitivity_Calib;
        private Label lblNo_3;
        private Label lblResult_Result_ScanSerialNumber;
        private TableLayoutPanel tlpResultStatus;
        private Label lblResult_Sound_CheckMicStability;
        private Label lblResult_Wifi24GHz_C1_Wifi24GHzConnect;
        private Label lblResult_Wifi24GHz_C2_RSSITx;
        /// <summary>
        /// Created with Enabled = false, so the operator cannot tick it; its state can only be set
        /// from code.
        /// </summary>
        private CheckBox chkInspection_Result_RegistryInspectionItems;
        /// <summary>
        /// Created with Enabled = false, so its checked state can only come from code, not from the
        /// operator.
        /// </summary>
        private CheckBox chkInspection_Result_CheckInspectionItems;
        private Label lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect;
        private Label label83;
        private Label label84;
        private Label label42;
        private Label label40;
        private Label label38;
        private Label label3;
        private CheckBox chkInspection_Result_WriteInspectionLogStart;
        private Label label26;
        private Label label22;
        private Label label34;
        private CheckBox chkInspection_Result_WriteInspectionLogOKNG;
        private Label label36;
        /// <summary>
        /// Grid of 11 columns by 11 rows. Column 0 is a fixed 40 px number column and the other ten
        /// take 10% each. Rows 0 to 2 hold group headers and ALL boxes; rows 3 to 10 hold one
        /// inspection item each.
        /// </summary>
        private TableLayoutPanel tlpSequence;
        private Label label21;
        private Label label30;
        private Label label18;
        private Label label17;
        private Label label14;
        private Label label19;
        private Label label12;
        private CheckBox chkInspection_Wifi24GHz_C3_UDPErrorRateRx;
        private CheckBox chkInspection_Wifi24GHz_C2_UDPErrorRateRx;
        private CheckBox chkInspection_Wifi24GHz_C1_UDPErrorRateRx;
        private Label label6;
        private Label label5;
        private CheckBox chkInspection_Result_ScanSerialNumber;
        private Label lblTitle_Result_ScanSerialNumber;
        private Label label7;
        private Label label35;
        /// <summary>
        /// Spans two columns and rows 1 to 2 over the Sound item boxes in column 4, and has its own
        /// CheckedChanged handler.
        /// </summary>
        private CheckBox chkInspection_Sound_ALL;
        private Label label39;
        private CheckBox chkInspection_Sound_CheckMicStability;
        private CheckBox chkInspection_Sound_CheckMicCalibration;
        private CheckBox chkInspection_Sound_CheckMicSensitivity;
        private CheckBox chkInspection_Sound_CheckSpeakerOut;
        private CheckBox chkInspection_Wifi24GHz_GetModuleInfo;
        private CheckBox chkInspection_Wifi24GHz_C1_Wifi24GHzConnect;
        private CheckBox chkInspection_Wifi24GHz_C2_Wifi24GHzConnect;
        private CheckBox chkInspection_Wifi24GHz_C3_Wifi24GHzConnect;
        /// <summary>
        /// The per-channel ALL boxes sit in row 2 above columns 6, 7 and 8, the same columns as the
        /// C1, C2 and C3 item boxes they sit over.
        /// </summary>
        private CheckBox chkInspection_Wifi24GHz_C1_ALL;
        private CheckBox chkInspection_Wifi24GHz_C2_ALL;
        private CheckBox chkInspection_Wifi24GHz_C3_ALL;
        /// <summary>
        /// Spans columns 6 to 8, covering all three channel columns, and has its own CheckedChanged
        /// handler apart from the per-channel ones.
        /// </summary>
        private CheckBox chkInspection_Wifi24GHz_ALL;
        private CheckBox chkInspection_RFU_ALL;
        private Label label61;
        private CheckBox chkInspection_RFU_RSSIRx;
        private CheckBox chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect;
        private CheckBox chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect;
        private CheckBox chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect;
        /// <summary>
        /// The grey panels fill grid cells that have no inspection item, so the layout shows no
        /// check box where that item cannot be chosen.
        /// </summary>
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        /// <summary>
        /// Spans two columns and rows 1 to 2 over the Result column, and has its own CheckedChanged
        /// handler.
        /// </summary>
        private CheckBox chkInspection_Result_ALL;
        private Panel panel11;
        private Label label20;
        private CheckBox chkInspection_Wifi24GHz_C1_RSSIRx;
        private CheckBox chkInspection_Wifi24GHz_C2_RSSIRx;
        private CheckBox chkInspection_Wifi24GHz_C3_RSSIRx;
        private Label label28;
        private CheckBox chkInspection_Wifi24GHz_C1_UDPErrorRateTx;
        private CheckBox chkInspection_Wifi24GHz_C2_UDPErrorRateTx;
        private CheckBox chkInspection_Wifi24GHz_C3_UDPErrorRateTx;
        private Label label29;
        private CheckBox chkInspection_Wifi24GHz_C1_RSSITx;
        private CheckBox chkInspection_Wifi24GHz_C2_RSSITx;
        private CheckBox chkInspection_Wifi24GHz_C3_RSSITx;
        private Label label31;
        private Panel panel2;
        private Label label27;
        private Label label32;
        private Label label33;
        private Label label25;
        private Label label23;
        private CheckBox chkInspection_Result_WriteSerialNumber;
        private Label label24;
        private CheckBox chkInspection_Result_CheckDUTConnection;
        private Label label37;
        private CheckBox chkInspection_Result_CheckSerialNumber;
        #endregion

        /// <summary>
        /// Builds the editor grid, the save buttons and the test-mode group. Layout is suspended on
        /// the containers before children are added and resumed at the end, so the grid is arranged
        /// once rather than on every Add.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSequence));
            btnSaveFile = new Button();
            btnCancel = new Button();
            btnBack = new Button();
            panel1 = new Panel();
            lblFileName = new Label();
            label83 = new Label();
            label84 = new Label();
            btnOverWriteFile = new Button();
            groupBox2 = new GroupBox();
            rdoTestModeLine = new RadioButton();
            rdoTestModeREGISTRY = new RadioButton();
            rdoTestModeQC = new RadioButton();
            label42 = new Label();
            label40 = new Label();
            label38 = new Label();
            label3 = new Label();
            chkInspection_Result_WriteInspectionLogStart = new CheckBox();
            label26 = new Label();
            label22 = new Label();
            label34 = new Label();
            chkInspection_Result_WriteInspectionLogOKNG = new CheckBox();
            label36 = new Label();
            tlpSequence = new TableLayoutPanel();
            label21 = new Label();
            label30 = new Label();
            label18 = new Label();
            label17 = new Label();
            label14 = new Label();
            label19 = new Label();
            label12 = new Label();
            chkInspection_Wifi24GHz_C3_UDPErrorRateRx = new CheckBox();
            chkInspection_Wifi24GHz_C2_UDPErrorRateRx = new CheckBox();
            chkInspection_Wifi24GHz_C1_UDPErrorRateRx = new CheckBox();
            label6 = new Label();
            label5 = new Label();
            chkInspection_Result_ScanSerialNumber = new CheckBox();
            lblTitle_Result_ScanSerialNumber = new Label();
            label7 = new Label();
            label35 = new Label();
            chkInspection_Sound_ALL = new CheckBox();
            label39 = new Label();
            chkInspection_Sound_CheckMicStability = new CheckBox();
            chkInspection_Sound_CheckMicCalibration = new CheckBox();
            chkInspection_Sound_CheckMicSensitivity = new CheckBox();
            chkInspection_Sound_CheckSpeakerOut = new CheckBox();
            chkInspection_Wifi24GHz_GetModuleInfo = new CheckBox();
            chkInspection_Wifi24GHz_C1_Wifi24GHzConnect = new CheckBox();
            chkInspection_Wifi24GHz_C2_Wifi24GHzConnect = new CheckBox();
            chkInspection_Wifi24GHz_C3_Wifi24GHzConnect = new CheckBox();
            chkInspection_Wifi24GHz_C1_ALL = new CheckBox();
            chkInspection_Wifi24GHz_C2_ALL = new CheckBox();
            chkInspection_Wifi24GHz_C3_ALL = new CheckBox();
            chkInspection_Wifi24GHz_ALL = new CheckBox();
            chkInspection_RFU_ALL = new CheckBox();
            label61 = new Label();
            chkInspection_RFU_RSSIRx = new CheckBox();
            chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect = new CheckBox();
            chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect = new CheckBox();
            chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect = new CheckBox();
            panel3 = new Panel();
            panel4 = new Panel();
            panel5 = new Panel();
            chkInspection_Result_ALL = new CheckBox();
            panel11 = new Panel();
            label20 = new Label();
            chkInspection_Wifi24GHz_C1_RSSIRx = new CheckBox();
            chkInspection_Wifi24GHz_C2_RSSIRx = new CheckBox();
            chkInspection_Wifi24GHz_C3_RSSIRx = new CheckBox();
            label28 = new Label();
            chkInspection_Wifi24GHz_C1_UDPErrorRateTx = new CheckBox();
            chkInspection_Wifi24GHz_C2_UDPErrorRateTx = new CheckBox();
            chkInspection_Wifi24GHz_C3_UDPErrorRateTx = new CheckBox();
            label29 = new Label();
            chkInspection_Wifi24GHz_C1_RSSITx = new CheckBox();
            chkInspection_Wifi24GHz_C2_RSSITx = new CheckBox();
            chkInspection_Wifi24GHz_C3_RSSITx = new CheckBox();
            label31 = new Label();
            panel2 = new Panel();
            label27 = new Label();
            label32 = new Label();
            label33 = new Label();
            label25 = new Label();
            label23 = new Label();
            chkInspection_Result_WriteSerialNumber = new CheckBox();
            label24 = new Label();
            chkInspection_Result_CheckDUTConnection = new CheckBox();
            label37 = new Label();
            chkInspection_Result_CheckSerialNumber = new CheckBox();
            lblTitle_Result_CheckDUTConnection = new Label();
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect = new Label();
            label8 = new Label();
            lblTitle_Sound_CheckMicSensitivity = new Label();
            lblTitle_Sound_CheckMicStability = new Label();
            lblResult_Wifi24GHz_GetModuleInfo = new Label();
            lblTitle_Sound_CheckSpeakerOut = new Label();
            lblResult_Wifi24GHz_C3_UDPErrorRateTx = new Label();
            panel6 = new Panel();
            lblResult_Wifi24GHz_C2_UDPErrorRateRx = new Label();
            lblResult_Result_WriteInspectionLogStart = new Label();
            lblTitle_Wifi24GHz_GetModuleInfo = new Label();
            lblNo_2 = new Label();
            label1 = new Label();
            label2 = new Label();
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect = new Label();
            label62 = new Label();
            lblResult_Result_WriteInspectionLogOKNG = new Label();
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect = new Label();
            lblTitle_Wifi24GHz_UDPErrorRateRx = new Label();
            lblTitle_Wifi24GHz_UDPErrorRateTx = new Label();
            lblResult_Wifi24GHz_C1_UDPErrorRateRx = new Label();
            panel7 = new Panel();
            panel8 = new Panel();
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect = new Label();
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect = new Label();
            lblResult_Wifi24GHz_C2_RSSIRx = new Label();
            label4 = new Label();
            lblTitle_Result_WriteInspectionLogStart = new Label();
            lblResult_Result_CheckDUTConnection = new Label();
            lblResult_Wifi24GHz_C1_RSSITx = new Label();
            lblResult_Wifi24GHz_C3_RSSIRx = new Label();
            lblResult_Sound_CheckMicCalibration_DFT = new Label();
            lblTitle_Wifi24GHz_RSSIRx = new Label();
            lblTitle_Wifi24GHz_RSSITx = new Label();
            lblTitle_Sound_CheckMicCalibration = new Label();
            lblResult_Sound_CheckMicCalibration_Calib = new Label();
            lblNo_5 = new Label();
            label9 = new Label();
            lblResult_Wifi24GHz_C1_UDPErrorRateTx = new Label();
            lblTitle_Wifi24GHz_Wifi24GHzDisconnect = new Label();
            panel9 = new Panel();
            label10 = new Label();
            label16 = new Label();
            label11 = new Label();
            lblResult_Wifi24GHz_C3_RSSITx = new Label();
            lblTitle_Result_WriteInspectionLogOKNG = new Label();
            lblNo_1 = new Label();
            lblTitle_Wifi24GHz_Wifi24GHzConnect = new Label();
            lblResult_Wifi24GHz_C2_UDPErrorRateTx = new Label();
            lblNo_4 = new Label();
            label15 = new Label();
            lblTitle_RFU_RSSIRx = new Label();
            panel10 = new Panel();
            label13 = new Label();
            lblNo_0 = new Label();
            lblResult_Sound_CheckMicSensitivity_DFT = new Label();
            lblResult_Sound_CheckSpeakerOut = new Label();
            lblResult_Wifi24GHz_C1_RSSIRx = new Label();
            lblResult_RFU_RSSIRx = new Label();
            lblResult_Sound_CheckMicSensitivity_Calib = new Label();
            lblResult_Wifi24GHz_C3_UDPErrorRateRx = new Label();
            lblNo_3 = new Label();
            lblResult_Result_ScanSerialNumber = new Label();
            tlpResultStatus = new TableLayoutPanel();
            lblResult_Sound_CheckMicStability = new Label();
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect = new Label();
            lblResult_Wifi24GHz_C2_RSSITx = new Label();
            chkInspection_Result_RegistryInspectionItems = new CheckBox();
            chkInspection_Result_CheckInspectionItems = new CheckBox();
            panel1.SuspendLayout();
            groupBox2.SuspendLayout();
            tlpSequence.SuspendLayout();
            panel7.SuspendLayout();
            tlpResultStatus.SuspendLayout();
            SuspendLayout();
            // 
            // btnSaveFile
            // 
            btnSaveFile.BackColor = Color.Gold;
            btnSaveFile.Font = new Font("Franklin Gothic Medium", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnSaveFile.Location = new Point(38, 627);
            btnSaveFile.Name = "btnSaveFile";
            btnSaveFile.Size = new Size(125, 46);
            btnSaveFile.TabIndex = 2;
            btnSaveFile.Text = "Save As";
            btnSaveFile.UseVisualStyleBackColor = false;
            btnSaveFile.Click += btnSaveFile_Click;
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.Tomato;
            btnCancel.Font = new Font("Franklin Gothic Medium", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnCancel.Location = new Point(936, 627);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(145, 46);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += btnCancel_Click;
            // 
            // btnBack
            // 
            btnBack.BackColor = Color.Tomato;
            btnBack.Font = new Font("Franklin Gothic Medium", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnBack.Location = new Point(844, 641);
            btnBack.Name = "btnBack";
            btnBack.Size = new Size(92, 32);
            btnBack.TabIndex = 61;
            btnBack.TabStop = false;
            btnBack.Text = "Back";
            btnBack.UseVisualStyleBackColor = false;
            btnBack.Visible = false;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(lblFileName);
            panel1.Controls.Add(label83);
            panel1.Controls.Add(label84);
            panel1.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            panel1.Location = new Point(38, 21);
            panel1.Name = "panel1";
            panel1.Size = new Size(461, 21);
            panel1.TabIndex = 64;
            // 
            // lblFileName
            // 
            lblFileName.BackColor = Color.White;
            lblFileName.BorderStyle = BorderStyle.FixedSingle;
            lblFileName.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblFileName.Location = new Point(191, 0);
            lblFileName.Name = "lblFileName";
            lblFileName.Size = new Size(268, 19);
            lblFileName.TabIndex = 17;
            lblFileName.Text = "AAAAAAAAAA";
            lblFileName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label83
            // 
            label83.BorderStyle = BorderStyle.FixedSingle;
            label83.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label83.Location = new Point(107, -20);
            label83.Name = "label83";
            label83.Size = new Size(249, 19);
            label83.TabIndex = 15;
            label83.Text = "label83";
            // 
            // label84
            // 
            label84.BackColor = Color.PaleTurquoise;
            label84.BorderStyle = BorderStyle.FixedSingle;
            label84.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label84.Location = new Point(0, 0);
            label84.Name = "label84";
            label84.Size = new Size(192, 19);
            label84.TabIndex = 14;
            label84.Text = "Sequence File Name";
            label84.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnOverWriteFile
            // 
            btnOverWriteFile.BackColor = Color.Gold;
            btnOverWriteFile.Font = new Font("Franklin Gothic Medium", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnOverWriteFile.ForeColor = Color.Black;
            btnOverWriteFile.Location = new Point(169, 627);
            btnOverWriteFile.Name = "btnOverWriteFile";
            btnOverWriteFile.Size = new Size(125, 46);
            btnOverWriteFile.TabIndex = 65;
            btnOverWriteFile.Text = "Save";
            btnOverWriteFile.UseVisualStyleBackColor = false;
            btnOverWriteFile.Click += btnOverWriteFile_Click;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(rdoTestModeLine);
            groupBox2.Controls.Add(rdoTestModeREGISTRY);
            groupBox2.Controls.Add(rdoTestModeQC);
            groupBox2.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupBox2.Location = new Point(39, 544);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(1041, 65);
            groupBox2.TabIndex = 66;
            groupBox2.TabStop = false;
            groupBox2.Text = "Mode information setting";
            // 
            // rdoTestModeLine
            // 
            rdoTestModeLine.AutoSize = true;
            rdoTestModeLine.ForeColor = Color.Black;
            rdoTestModeLine.ImeMode = ImeMode.NoControl;
            rdoTestModeLine.Location = new Point(12, 29);
            rdoTestModeLine.Name = "rdoTestModeLine";
            rdoTestModeLine.Size = new Size(182, 20);
            rdoTestModeLine.TabIndex = 0;
            rdoTestModeLine.TabStop = true;
            rdoTestModeLine.Text = "LINE(Mass production line test)";
            rdoTestModeLine.UseVisualStyleBackColor = true;
            rdoTestModeLine.CheckedChanged += rdoTestMode_CheckedChanged;
            // 
            // rdoTestModeREGISTRY
            // 
            rdoTestModeREGISTRY.AutoSize = true;
            rdoTestModeREGISTRY.ForeColor = Color.Black;
            rdoTestModeREGISTRY.ImeMode = ImeMode.NoControl;
            rdoTestModeREGISTRY.Location = new Point(430, 29);
            rdoTestModeREGISTRY.Name = "rdoTestModeREGISTRY";
            rdoTestModeREGISTRY.Size = new Size(67, 20);
            rdoTestModeREGISTRY.TabIndex = 1;
            rdoTestModeREGISTRY.TabStop = true;
            rdoTestModeREGISTRY.Text = "Registry";
            rdoTestModeREGISTRY.UseVisualStyleBackColor = true;
            rdoTestModeREGISTRY.CheckedChanged += rdoTestMode_CheckedChanged;
            // 
            // rdoTestModeQC
            // 
            rdoTestModeQC.AutoSize = true;
            rdoTestModeQC.ForeColor = Color.Black;
            rdoTestModeQC.ImeMode = ImeMode.NoControl;
            rdoTestModeQC.Location = new Point(220, 29);
            rdoTestModeQC.Name = "rdoTestModeQC";
            rdoTestModeQC.Size = new Size(187, 20);
            rdoTestModeQC.TabIndex = 1;
            rdoTestModeQC.TabStop = true;
            rdoTestModeQC.Text = "QC(Shipment and receiving test)";
            rdoTestModeQC.UseVisualStyleBackColor = true;
            rdoTestModeQC.CheckedChanged += rdoTestMode_CheckedChanged;
            // 
            // label42
            // 
            label42.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label42.AutoSize = true;
            label42.BackColor = Color.White;
            label42.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label42.Location = new Point(1, 314);
            label42.Margin = new Padding(1);
            label42.Name = "label42";
            label42.Size = new Size(38, 48);
            label42.TabIndex = 60;
            label42.Text = "6";
            label42.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label40
            // 
            label40.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label40.AutoSize = true;
            label40.BackColor = Color.White;
            label40.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label40.Location = new Point(1, 264);
            label40.Margin = new Padding(1);
            label40.Name = "label40";
            label40.Size = new Size(38, 48);
            label40.TabIndex = 58;
            label40.Text = "5";
            label40.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label38
            // 
            label38.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label38.AutoSize = true;
            label38.BackColor = Color.White;
            label38.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label38.Location = new Point(1, 214);
            label38.Margin = new Padding(1);
            label38.Name = "label38";
            label38.Size = new Size(38, 48);
            label38.TabIndex = 55;
            label38.Text = "4";
            label38.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label3.AutoSize = true;
            label3.BackColor = Color.FromArgb(192, 255, 255);
            tlpSequence.SetColumnSpan(label3, 2);
            label3.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.Location = new Point(41, 1);
            label3.Margin = new Padding(1);
            label3.Name = "label3";
            label3.Size = new Size(198, 19);
            label3.TabIndex = 1;
            label3.Text = "Result";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // chkInspection_Result_WriteInspectionLogStart
            // 
            chkInspection_Result_WriteInspectionLogStart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Result_WriteInspectionLogStart.AutoSize = true;
            chkInspection_Result_WriteInspectionLogStart.BackColor = Color.White;
            chkInspection_Result_WriteInspectionLogStart.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Result_WriteInspectionLogStart.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Result_WriteInspectionLogStart.Location = new Point(141, 264);
            chkInspection_Result_WriteInspectionLogStart.Margin = new Padding(1);
            chkInspection_Result_WriteInspectionLogStart.Name = "chkInspection_Result_WriteInspectionLogStart";
            chkInspection_Result_WriteInspectionLogStart.Size = new Size(98, 48);
            chkInspection_Result_WriteInspectionLogStart.TabIndex = 0;
            chkInspection_Result_WriteInspectionLogStart.UseVisualStyleBackColor = false;
            // 
            // label26
            // 
            label26.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label26.AutoSize = true;
            label26.BackColor = Color.White;
            label26.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label26.Location = new Point(1, 64);
            label26.Margin = new Padding(1);
            label26.Name = "label26";
            label26.Size = new Size(38, 48);
            label26.TabIndex = 4;
            label26.Text = "1";
            label26.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            label22.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label22.AutoSize = true;
            label22.BackColor = Color.FromArgb(255, 255, 128);
            label22.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label22.Location = new Point(1, 1);
            label22.Margin = new Padding(1);
            label22.Name = "label22";
            tlpSequence.SetRowSpan(label22, 3);
            label22.Size = new Size(38, 61);
            label22.TabIndex = 0;
            label22.Text = "No.";
            label22.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            label34.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label34.AutoSize = true;
            label34.BackColor = Color.White;
            label34.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label34.Location = new Point(1, 114);
            label34.Margin = new Padding(1);
            label34.Name = "label34";
            label34.Size = new Size(38, 48);
            label34.TabIndex = 49;
            label34.Text = "2";
            label34.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // chkInspection_Result_WriteInspectionLogOKNG
            // 
            chkInspection_Result_WriteInspectionLogOKNG.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Result_WriteInspectionLogOKNG.AutoSize = true;
            chkInspection_Result_WriteInspectionLogOKNG.BackColor = Color.White;
            chkInspection_Result_WriteInspectionLogOKNG.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Result_WriteInspectionLogOKNG.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Result_WriteInspectionLogOKNG.Location = new Point(141, 414);
            chkInspection_Result_WriteInspectionLogOKNG.Margin = new Padding(1);
            chkInspection_Result_WriteInspectionLogOKNG.Name = "chkInspection_Result_WriteInspectionLogOKNG";
            chkInspection_Result_WriteInspectionLogOKNG.Size = new Size(98, 56);
            chkInspection_Result_WriteInspectionLogOKNG.TabIndex = 1;
            chkInspection_Result_WriteInspectionLogOKNG.UseVisualStyleBackColor = false;
            // 
            // label36
            // 
            label36.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label36.AutoSize = true;
            label36.BackColor = Color.White;
            label36.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label36.Location = new Point(1, 164);
            label36.Margin = new Padding(1);
            label36.Name = "label36";
            label36.Size = new Size(38, 48);
            label36.TabIndex = 53;
            label36.Text = "3";
            label36.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tlpSequence
            // 
            tlpSequence.BackColor = Color.Black;
            tlpSequence.ColumnCount = 11;
            tlpSequence.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            tlpSequence.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tlpSequence.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tlpSequence.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tlpSequence.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tlpSequence.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tlpSequence.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tlpSequence.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tlpSequence.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tlpSequence.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tlpSequence.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tlpSequence.Controls.Add(label21, 9, 3);
            tlpSequence.Controls.Add(label30, 5, 9);
            tlpSequence.Controls.Add(label18, 5, 4);
            tlpSequence.Controls.Add(label17, 5, 3);
            tlpSequence.Controls.Add(label14, 3, 6);
            tlpSequence.Controls.Add(label19, 5, 6);
            tlpSequence.Controls.Add(label12, 3, 5);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_C3_UDPErrorRateRx, 8, 6);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_C2_UDPErrorRateRx, 7, 6);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_C1_UDPErrorRateRx, 6, 6);
            tlpSequence.Controls.Add(label6, 3, 4);
            tlpSequence.Controls.Add(label5, 3, 3);
            tlpSequence.Controls.Add(label22, 0, 0);
            tlpSequence.Controls.Add(label26, 0, 3);
            tlpSequence.Controls.Add(chkInspection_Result_ScanSerialNumber, 2, 3);
            tlpSequence.Controls.Add(label34, 0, 4);
            tlpSequence.Controls.Add(label36, 0, 5);
            tlpSequence.Controls.Add(label38, 0, 6);
            tlpSequence.Controls.Add(lblTitle_Result_ScanSerialNumber, 1, 3);
            tlpSequence.Controls.Add(label40, 0, 7);
            tlpSequence.Controls.Add(label42, 0, 8);
            tlpSequence.Controls.Add(label7, 0, 9);
            tlpSequence.Controls.Add(label35, 3, 0);
            tlpSequence.Controls.Add(chkInspection_Sound_ALL, 3, 1);
            tlpSequence.Controls.Add(label39, 5, 0);
            tlpSequence.Controls.Add(chkInspection_Sound_CheckMicStability, 4, 3);
            tlpSequence.Controls.Add(chkInspection_Sound_CheckMicCalibration, 4, 4);
            tlpSequence.Controls.Add(chkInspection_Sound_CheckMicSensitivity, 4, 5);
            tlpSequence.Controls.Add(chkInspection_Sound_CheckSpeakerOut, 4, 6);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_GetModuleInfo, 6, 3);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_C1_Wifi24GHzConnect, 6, 4);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_C2_Wifi24GHzConnect, 7, 4);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_C3_Wifi24GHzConnect, 8, 4);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_C1_ALL, 6, 2);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_C2_ALL, 7, 2);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_C3_ALL, 8, 2);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_ALL, 6, 1);
            tlpSequence.Controls.Add(chkInspection_RFU_ALL, 9, 1);
            tlpSequence.Controls.Add(label61, 9, 0);
            tlpSequence.Controls.Add(chkInspection_RFU_RSSIRx, 10, 3);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect, 6, 9);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect, 7, 9);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect, 8, 9);
            tlpSequence.Controls.Add(panel3, 5, 1);
            tlpSequence.Controls.Add(panel4, 7, 3);
            tlpSequence.Controls.Add(panel5, 9, 4);
            tlpSequence.Controls.Add(label3, 1, 0);
            tlpSequence.Controls.Add(chkInspection_Result_ALL, 1, 1);
            tlpSequence.Controls.Add(panel11, 3, 7);
            tlpSequence.Controls.Add(label20, 5, 5);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_C1_RSSIRx, 6, 5);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_C2_RSSIRx, 7, 5);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_C3_RSSIRx, 8, 5);
            tlpSequence.Controls.Add(label28, 5, 8);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_C1_UDPErrorRateTx, 6, 8);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_C2_UDPErrorRateTx, 7, 8);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_C3_UDPErrorRateTx, 8, 8);
            tlpSequence.Controls.Add(label29, 5, 7);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_C1_RSSITx, 6, 7);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_C2_RSSITx, 7, 7);
            tlpSequence.Controls.Add(chkInspection_Wifi24GHz_C3_RSSITx, 8, 7);
            tlpSequence.Controls.Add(label31, 0, 10);
            tlpSequence.Controls.Add(panel2, 5, 10);
            tlpSequence.Controls.Add(label27, 1, 10);
            tlpSequence.Controls.Add(chkInspection_Result_WriteInspectionLogOKNG, 2, 10);
            tlpSequence.Controls.Add(label32, 1, 9);
            tlpSequence.Controls.Add(label33, 1, 8);
            tlpSequence.Controls.Add(label25, 1, 7);
            tlpSequence.Controls.Add(chkInspection_Result_WriteInspectionLogStart, 2, 7);
            tlpSequence.Controls.Add(label23, 1, 6);
            tlpSequence.Controls.Add(chkInspection_Result_WriteSerialNumber, 2, 6);
            tlpSequence.Controls.Add(label24, 1, 5);
            tlpSequence.Controls.Add(chkInspection_Result_CheckDUTConnection, 2, 5);
            tlpSequence.Controls.Add(label37, 1, 4);
            tlpSequence.Controls.Add(chkInspection_Result_CheckSerialNumber, 2, 4);
            tlpSequence.Controls.Add(chkInspection_Result_RegistryInspectionItems, 2, 9);
            tlpSequence.Controls.Add(chkInspection_Result_CheckInspectionItems, 2, 8);
            tlpSequence.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tlpSequence.Location = new Point(38, 67);
            tlpSequence.Name = "tlpSequence";
            tlpSequence.RowCount = 11;
            tlpSequence.RowStyles.Add(new RowStyle(SizeType.Percent, 4.615385F));
            tlpSequence.RowStyles.Add(new RowStyle(SizeType.Percent, 4.615385F));
            tlpSequence.RowStyles.Add(new RowStyle(SizeType.Percent, 4.615385F));
            tlpSequence.RowStyles.Add(new RowStyle(SizeType.Percent, 10.76923F));
            tlpSequence.RowStyles.Add(new RowStyle(SizeType.Percent, 10.76923F));
            tlpSequence.RowStyles.Add(new RowStyle(SizeType.Percent, 10.76923F));
            tlpSequence.RowStyles.Add(new RowStyle(SizeType.Percent, 10.76923F));
            tlpSequence.RowStyles.Add(new RowStyle(SizeType.Percent, 10.76923F));
            tlpSequence.RowStyles.Add(new RowStyle(SizeType.Percent, 10.76923F));
            tlpSequence.RowStyles.Add(new RowStyle(SizeType.Percent, 10.76923F));
            tlpSequence.RowStyles.Add(new RowStyle(SizeType.Percent, 10.76923F));
            tlpSequence.Size = new Size(1043, 471);
            tlpSequence.TabIndex = 1;
            // 
            // label21
            // 
            label21.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label21.AutoSize = true;
            label21.BackColor = Color.White;
            label21.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label21.ForeColor = Color.Black;
            label21.ImeMode = ImeMode.NoControl;
            label21.Location = new Point(841, 64);
            label21.Margin = new Padding(1);
            label21.Name = "label21";
            label21.Size = new Size(98, 48);
            label21.TabIndex = 310;
            label21.Text = "RFU\r\nRSSI Rx";
            label21.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            label30.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label30.AutoSize = true;
            label30.BackColor = Color.White;
            label30.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label30.ForeColor = Color.Black;
            label30.ImeMode = ImeMode.NoControl;
            label30.Location = new Point(441, 364);
            label30.Margin = new Padding(1);
            label30.Name = "label30";
            label30.Size = new Size(98, 48);
            label30.TabIndex = 309;
            label30.Text = "Wifi 2.4GHz\r\nDisconnect";
            label30.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            label18.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label18.AutoSize = true;
            label18.BackColor = Color.White;
            label18.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label18.ForeColor = Color.Black;
            label18.ImeMode = ImeMode.NoControl;
            label18.Location = new Point(441, 114);
            label18.Margin = new Padding(1);
            label18.Name = "label18";
            label18.Size = new Size(98, 48);
            label18.TabIndex = 304;
            label18.Text = "Wifi 2.4GHz\r\nConnect";
            label18.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            label17.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label17.AutoSize = true;
            label17.BackColor = Color.White;
            label17.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label17.ForeColor = Color.Black;
            label17.ImeMode = ImeMode.NoControl;
            label17.Location = new Point(441, 64);
            label17.Margin = new Padding(1);
            label17.Name = "label17";
            label17.Size = new Size(98, 48);
            label17.TabIndex = 303;
            label17.Text = "Get\r\nModule Info";
            label17.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            label14.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label14.AutoSize = true;
            label14.BackColor = Color.White;
            label14.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label14.ForeColor = Color.Black;
            label14.ImeMode = ImeMode.NoControl;
            label14.Location = new Point(241, 214);
            label14.Margin = new Padding(1);
            label14.Name = "label14";
            label14.Size = new Size(98, 48);
            label14.TabIndex = 302;
            label14.Text = "Check \r\nSpeaker Out";
            label14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            label19.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label19.AutoSize = true;
            label19.BackColor = Color.White;
            label19.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label19.ForeColor = Color.Black;
            label19.ImeMode = ImeMode.NoControl;
            label19.Location = new Point(441, 214);
            label19.Margin = new Padding(1);
            label19.Name = "label19";
            label19.Size = new Size(98, 48);
            label19.TabIndex = 305;
            label19.Text = "UDP \r\nError Rate Rx";
            label19.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            label12.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label12.AutoSize = true;
            label12.BackColor = Color.White;
            label12.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label12.ForeColor = Color.Black;
            label12.ImeMode = ImeMode.NoControl;
            label12.Location = new Point(241, 164);
            label12.Margin = new Padding(1);
            label12.Name = "label12";
            label12.Size = new Size(98, 48);
            label12.TabIndex = 301;
            label12.Text = "Check\r\nMic Sensitivity";
            label12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkInspection_Wifi24GHz_C3_UDPErrorRateRx
            // 
            chkInspection_Wifi24GHz_C3_UDPErrorRateRx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_C3_UDPErrorRateRx.AutoSize = true;
            chkInspection_Wifi24GHz_C3_UDPErrorRateRx.BackColor = Color.White;
            chkInspection_Wifi24GHz_C3_UDPErrorRateRx.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_C3_UDPErrorRateRx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_C3_UDPErrorRateRx.Location = new Point(741, 214);
            chkInspection_Wifi24GHz_C3_UDPErrorRateRx.Margin = new Padding(1);
            chkInspection_Wifi24GHz_C3_UDPErrorRateRx.Name = "chkInspection_Wifi24GHz_C3_UDPErrorRateRx";
            chkInspection_Wifi24GHz_C3_UDPErrorRateRx.Size = new Size(98, 48);
            chkInspection_Wifi24GHz_C3_UDPErrorRateRx.TabIndex = 1;
            chkInspection_Wifi24GHz_C3_UDPErrorRateRx.UseVisualStyleBackColor = false;
            // 
            // chkInspection_Wifi24GHz_C2_UDPErrorRateRx
            // 
            chkInspection_Wifi24GHz_C2_UDPErrorRateRx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_C2_UDPErrorRateRx.AutoSize = true;
            chkInspection_Wifi24GHz_C2_UDPErrorRateRx.BackColor = Color.White;
            chkInspection_Wifi24GHz_C2_UDPErrorRateRx.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_C2_UDPErrorRateRx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_C2_UDPErrorRateRx.Location = new Point(641, 214);
            chkInspection_Wifi24GHz_C2_UDPErrorRateRx.Margin = new Padding(1);
            chkInspection_Wifi24GHz_C2_UDPErrorRateRx.Name = "chkInspection_Wifi24GHz_C2_UDPErrorRateRx";
            chkInspection_Wifi24GHz_C2_UDPErrorRateRx.Size = new Size(98, 48);
            chkInspection_Wifi24GHz_C2_UDPErrorRateRx.TabIndex = 1;
            chkInspection_Wifi24GHz_C2_UDPErrorRateRx.UseVisualStyleBackColor = false;
            // 
            // chkInspection_Wifi24GHz_C1_UDPErrorRateRx
            // 
            chkInspection_Wifi24GHz_C1_UDPErrorRateRx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_C1_UDPErrorRateRx.AutoSize = true;
            chkInspection_Wifi24GHz_C1_UDPErrorRateRx.BackColor = Color.White;
            chkInspection_Wifi24GHz_C1_UDPErrorRateRx.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_C1_UDPErrorRateRx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_C1_UDPErrorRateRx.Location = new Point(541, 214);
            chkInspection_Wifi24GHz_C1_UDPErrorRateRx.Margin = new Padding(1);
            chkInspection_Wifi24GHz_C1_UDPErrorRateRx.Name = "chkInspection_Wifi24GHz_C1_UDPErrorRateRx";
            chkInspection_Wifi24GHz_C1_UDPErrorRateRx.Size = new Size(98, 48);
            chkInspection_Wifi24GHz_C1_UDPErrorRateRx.TabIndex = 1;
            chkInspection_Wifi24GHz_C1_UDPErrorRateRx.UseVisualStyleBackColor = false;
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label6.AutoSize = true;
            label6.BackColor = Color.White;
            label6.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.Black;
            label6.ImeMode = ImeMode.NoControl;
            label6.Location = new Point(241, 114);
            label6.Margin = new Padding(1);
            label6.Name = "label6";
            label6.Size = new Size(98, 48);
            label6.TabIndex = 300;
            label6.Text = "Check\r\nMic Calibration";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label5.AutoSize = true;
            label5.BackColor = Color.White;
            label5.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.ForeColor = Color.Black;
            label5.ImeMode = ImeMode.NoControl;
            label5.Location = new Point(241, 64);
            label5.Margin = new Padding(1);
            label5.Name = "label5";
            label5.Size = new Size(98, 48);
            label5.TabIndex = 299;
            label5.Text = "Check\r\nMic Stability";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkInspection_Result_ScanSerialNumber
            // 
            chkInspection_Result_ScanSerialNumber.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Result_ScanSerialNumber.AutoSize = true;
            chkInspection_Result_ScanSerialNumber.BackColor = Color.White;
            chkInspection_Result_ScanSerialNumber.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Result_ScanSerialNumber.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Result_ScanSerialNumber.Location = new Point(141, 64);
            chkInspection_Result_ScanSerialNumber.Margin = new Padding(1);
            chkInspection_Result_ScanSerialNumber.Name = "chkInspection_Result_ScanSerialNumber";
            chkInspection_Result_ScanSerialNumber.Size = new Size(98, 48);
            chkInspection_Result_ScanSerialNumber.TabIndex = 0;
            chkInspection_Result_ScanSerialNumber.UseVisualStyleBackColor = false;
            // 
            // lblTitle_Result_ScanSerialNumber
            // 
            lblTitle_Result_ScanSerialNumber.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblTitle_Result_ScanSerialNumber.AutoSize = true;
            lblTitle_Result_ScanSerialNumber.BackColor = Color.White;
            lblTitle_Result_ScanSerialNumber.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitle_Result_ScanSerialNumber.ForeColor = Color.Black;
            lblTitle_Result_ScanSerialNumber.ImeMode = ImeMode.NoControl;
            lblTitle_Result_ScanSerialNumber.Location = new Point(41, 64);
            lblTitle_Result_ScanSerialNumber.Margin = new Padding(1);
            lblTitle_Result_ScanSerialNumber.Name = "lblTitle_Result_ScanSerialNumber";
            lblTitle_Result_ScanSerialNumber.Size = new Size(98, 48);
            lblTitle_Result_ScanSerialNumber.TabIndex = 87;
            lblTitle_Result_ScanSerialNumber.Text = "Scan \r\nSerial Number";
            lblTitle_Result_ScanSerialNumber.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label7.AutoSize = true;
            label7.BackColor = Color.White;
            label7.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.Location = new Point(1, 364);
            label7.Margin = new Padding(1);
            label7.Name = "label7";
            label7.Size = new Size(38, 48);
            label7.TabIndex = 60;
            label7.Text = "7";
            label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            label35.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label35.AutoSize = true;
            label35.BackColor = Color.FromArgb(255, 192, 255);
            tlpSequence.SetColumnSpan(label35, 2);
            label35.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label35.ForeColor = Color.Black;
            label35.ImeMode = ImeMode.NoControl;
            label35.Location = new Point(241, 1);
            label35.Margin = new Padding(1);
            label35.Name = "label35";
            label35.Size = new Size(198, 19);
            label35.TabIndex = 73;
            label35.Text = "Sound";
            label35.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // chkInspection_Sound_ALL
            // 
            chkInspection_Sound_ALL.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Sound_ALL.AutoSize = true;
            chkInspection_Sound_ALL.BackColor = Color.FromArgb(255, 192, 255);
            chkInspection_Sound_ALL.CheckAlign = ContentAlignment.MiddleCenter;
            tlpSequence.SetColumnSpan(chkInspection_Sound_ALL, 2);
            chkInspection_Sound_ALL.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Sound_ALL.Location = new Point(241, 22);
            chkInspection_Sound_ALL.Margin = new Padding(1);
            chkInspection_Sound_ALL.Name = "chkInspection_Sound_ALL";
            tlpSequence.SetRowSpan(chkInspection_Sound_ALL, 2);
            chkInspection_Sound_ALL.Size = new Size(198, 40);
            chkInspection_Sound_ALL.TabIndex = 0;
            chkInspection_Sound_ALL.UseVisualStyleBackColor = false;
            chkInspection_Sound_ALL.CheckedChanged += chkInspection_Sound_ALL_CheckedChanged;
            // 
            // label39
            // 
            label39.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label39.AutoSize = true;
            label39.BackColor = Color.FromArgb(192, 255, 192);
            tlpSequence.SetColumnSpan(label39, 4);
            label39.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label39.ForeColor = Color.Black;
            label39.ImeMode = ImeMode.NoControl;
            label39.Location = new Point(441, 1);
            label39.Margin = new Padding(1);
            label39.Name = "label39";
            label39.Size = new Size(398, 19);
            label39.TabIndex = 74;
            label39.Text = "Wifi 2.4GHz";
            label39.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // chkInspection_Sound_CheckMicStability
            // 
            chkInspection_Sound_CheckMicStability.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Sound_CheckMicStability.AutoSize = true;
            chkInspection_Sound_CheckMicStability.BackColor = Color.White;
            chkInspection_Sound_CheckMicStability.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Sound_CheckMicStability.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Sound_CheckMicStability.Location = new Point(341, 64);
            chkInspection_Sound_CheckMicStability.Margin = new Padding(1);
            chkInspection_Sound_CheckMicStability.Name = "chkInspection_Sound_CheckMicStability";
            chkInspection_Sound_CheckMicStability.Size = new Size(98, 48);
            chkInspection_Sound_CheckMicStability.TabIndex = 1;
            chkInspection_Sound_CheckMicStability.UseVisualStyleBackColor = false;
            // 
            // chkInspection_Sound_CheckMicCalibration
            // 
            chkInspection_Sound_CheckMicCalibration.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Sound_CheckMicCalibration.AutoSize = true;
            chkInspection_Sound_CheckMicCalibration.BackColor = Color.White;
            chkInspection_Sound_CheckMicCalibration.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Sound_CheckMicCalibration.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Sound_CheckMicCalibration.Location = new Point(341, 114);
            chkInspection_Sound_CheckMicCalibration.Margin = new Padding(1);
            chkInspection_Sound_CheckMicCalibration.Name = "chkInspection_Sound_CheckMicCalibration";
            chkInspection_Sound_CheckMicCalibration.Size = new Size(98, 48);
            chkInspection_Sound_CheckMicCalibration.TabIndex = 1;
            chkInspection_Sound_CheckMicCalibration.UseVisualStyleBackColor = false;
            // 
            // chkInspection_Sound_CheckMicSensitivity
            // 
            chkInspection_Sound_CheckMicSensitivity.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Sound_CheckMicSensitivity.AutoSize = true;
            chkInspection_Sound_CheckMicSensitivity.BackColor = Color.White;
            chkInspection_Sound_CheckMicSensitivity.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Sound_CheckMicSensitivity.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Sound_CheckMicSensitivity.Location = new Point(341, 164);
            chkInspection_Sound_CheckMicSensitivity.Margin = new Padding(1);
            chkInspection_Sound_CheckMicSensitivity.Name = "chkInspection_Sound_CheckMicSensitivity";
            chkInspection_Sound_CheckMicSensitivity.Size = new Size(98, 48);
            chkInspection_Sound_CheckMicSensitivity.TabIndex = 1;
            chkInspection_Sound_CheckMicSensitivity.UseVisualStyleBackColor = false;
            // 
            // chkInspection_Sound_CheckSpeakerOut
            // 
            chkInspection_Sound_CheckSpeakerOut.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Sound_CheckSpeakerOut.AutoSize = true;
            chkInspection_Sound_CheckSpeakerOut.BackColor = Color.White;
            chkInspection_Sound_CheckSpeakerOut.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Sound_CheckSpeakerOut.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Sound_CheckSpeakerOut.Location = new Point(341, 214);
            chkInspection_Sound_CheckSpeakerOut.Margin = new Padding(1);
            chkInspection_Sound_CheckSpeakerOut.Name = "chkInspection_Sound_CheckSpeakerOut";
            chkInspection_Sound_CheckSpeakerOut.Size = new Size(98, 48);
            chkInspection_Sound_CheckSpeakerOut.TabIndex = 1;
            chkInspection_Sound_CheckSpeakerOut.UseVisualStyleBackColor = false;
            // 
            // chkInspection_Wifi24GHz_GetModuleInfo
            // 
            chkInspection_Wifi24GHz_GetModuleInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_GetModuleInfo.AutoSize = true;
            chkInspection_Wifi24GHz_GetModuleInfo.BackColor = Color.White;
            chkInspection_Wifi24GHz_GetModuleInfo.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_GetModuleInfo.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_GetModuleInfo.Location = new Point(541, 64);
            chkInspection_Wifi24GHz_GetModuleInfo.Margin = new Padding(1);
            chkInspection_Wifi24GHz_GetModuleInfo.Name = "chkInspection_Wifi24GHz_GetModuleInfo";
            chkInspection_Wifi24GHz_GetModuleInfo.Size = new Size(98, 48);
            chkInspection_Wifi24GHz_GetModuleInfo.TabIndex = 1;
            chkInspection_Wifi24GHz_GetModuleInfo.UseVisualStyleBackColor = false;
            // 
            // chkInspection_Wifi24GHz_C1_Wifi24GHzConnect
            // 
            chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.AutoSize = true;
            chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.BackColor = Color.White;
            chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.Location = new Point(541, 114);
            chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.Margin = new Padding(1);
            chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.Name = "chkInspection_Wifi24GHz_C1_Wifi24GHzConnect";
            chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.Size = new Size(98, 48);
            chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.TabIndex = 1;
            chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.UseVisualStyleBackColor = false;
            // 
            // chkInspection_Wifi24GHz_C2_Wifi24GHzConnect
            // 
            chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.AutoSize = true;
            chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.BackColor = Color.White;
            chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.Location = new Point(641, 114);
            chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.Margin = new Padding(1);
            chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.Name = "chkInspection_Wifi24GHz_C2_Wifi24GHzConnect";
            chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.Size = new Size(98, 48);
            chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.TabIndex = 1;
            chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.UseVisualStyleBackColor = false;
            // 
            // chkInspection_Wifi24GHz_C3_Wifi24GHzConnect
            // 
            chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.AutoSize = true;
            chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.BackColor = Color.White;
            chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.Location = new Point(741, 114);
            chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.Margin = new Padding(1);
            chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.Name = "chkInspection_Wifi24GHz_C3_Wifi24GHzConnect";
            chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.Size = new Size(98, 48);
            chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.TabIndex = 1;
            chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.UseVisualStyleBackColor = false;
            // 
            // chkInspection_Wifi24GHz_C1_ALL
            // 
            chkInspection_Wifi24GHz_C1_ALL.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_C1_ALL.AutoSize = true;
            chkInspection_Wifi24GHz_C1_ALL.BackColor = Color.FromArgb(255, 255, 192);
            chkInspection_Wifi24GHz_C1_ALL.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_C1_ALL.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_C1_ALL.Location = new Point(541, 43);
            chkInspection_Wifi24GHz_C1_ALL.Margin = new Padding(1);
            chkInspection_Wifi24GHz_C1_ALL.Name = "chkInspection_Wifi24GHz_C1_ALL";
            chkInspection_Wifi24GHz_C1_ALL.Size = new Size(98, 19);
            chkInspection_Wifi24GHz_C1_ALL.TabIndex = 0;
            chkInspection_Wifi24GHz_C1_ALL.UseVisualStyleBackColor = false;
            chkInspection_Wifi24GHz_C1_ALL.CheckedChanged += chkInspection_Wifi24GHz_C1_ALL_CheckedChanged;
            // 
            // chkInspection_Wifi24GHz_C2_ALL
            // 
            chkInspection_Wifi24GHz_C2_ALL.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_C2_ALL.AutoSize = true;
            chkInspection_Wifi24GHz_C2_ALL.BackColor = Color.FromArgb(255, 255, 192);
            chkInspection_Wifi24GHz_C2_ALL.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_C2_ALL.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_C2_ALL.Location = new Point(641, 43);
            chkInspection_Wifi24GHz_C2_ALL.Margin = new Padding(1);
            chkInspection_Wifi24GHz_C2_ALL.Name = "chkInspection_Wifi24GHz_C2_ALL";
            chkInspection_Wifi24GHz_C2_ALL.Size = new Size(98, 19);
            chkInspection_Wifi24GHz_C2_ALL.TabIndex = 0;
            chkInspection_Wifi24GHz_C2_ALL.UseVisualStyleBackColor = false;
            chkInspection_Wifi24GHz_C2_ALL.CheckedChanged += chkInspection_Wifi24GHz_C2_ALL_CheckedChanged;
            // 
            // chkInspection_Wifi24GHz_C3_ALL
            // 
            chkInspection_Wifi24GHz_C3_ALL.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_C3_ALL.AutoSize = true;
            chkInspection_Wifi24GHz_C3_ALL.BackColor = Color.FromArgb(255, 255, 192);
            chkInspection_Wifi24GHz_C3_ALL.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_C3_ALL.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_C3_ALL.Location = new Point(741, 43);
            chkInspection_Wifi24GHz_C3_ALL.Margin = new Padding(1);
            chkInspection_Wifi24GHz_C3_ALL.Name = "chkInspection_Wifi24GHz_C3_ALL";
            chkInspection_Wifi24GHz_C3_ALL.Size = new Size(98, 19);
            chkInspection_Wifi24GHz_C3_ALL.TabIndex = 0;
            chkInspection_Wifi24GHz_C3_ALL.UseVisualStyleBackColor = false;
            chkInspection_Wifi24GHz_C3_ALL.CheckedChanged += chkInspection_Wifi24GHz_C3_ALL_CheckedChanged;
            // 
            // chkInspection_Wifi24GHz_ALL
            // 
            chkInspection_Wifi24GHz_ALL.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_ALL.AutoSize = true;
            chkInspection_Wifi24GHz_ALL.BackColor = Color.FromArgb(255, 255, 192);
            chkInspection_Wifi24GHz_ALL.CheckAlign = ContentAlignment.MiddleCenter;
            tlpSequence.SetColumnSpan(chkInspection_Wifi24GHz_ALL, 3);
            chkInspection_Wifi24GHz_ALL.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_ALL.Location = new Point(541, 22);
            chkInspection_Wifi24GHz_ALL.Margin = new Padding(1);
            chkInspection_Wifi24GHz_ALL.Name = "chkInspection_Wifi24GHz_ALL";
            chkInspection_Wifi24GHz_ALL.Size = new Size(298, 19);
            chkInspection_Wifi24GHz_ALL.TabIndex = 0;
            chkInspection_Wifi24GHz_ALL.UseVisualStyleBackColor = false;
            chkInspection_Wifi24GHz_ALL.CheckedChanged += chkInspection_Wifi24GHz_ALL_CheckedChanged;
            // 
            // chkInspection_RFU_ALL
            // 
            chkInspection_RFU_ALL.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_RFU_ALL.AutoSize = true;
            chkInspection_RFU_ALL.BackColor = Color.FromArgb(255, 224, 192);
            chkInspection_RFU_ALL.CheckAlign = ContentAlignment.MiddleCenter;
            tlpSequence.SetColumnSpan(chkInspection_RFU_ALL, 2);
            chkInspection_RFU_ALL.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_RFU_ALL.Location = new Point(841, 22);
            chkInspection_RFU_ALL.Margin = new Padding(1);
            chkInspection_RFU_ALL.Name = "chkInspection_RFU_ALL";
            tlpSequence.SetRowSpan(chkInspection_RFU_ALL, 2);
            chkInspection_RFU_ALL.Size = new Size(201, 40);
            chkInspection_RFU_ALL.TabIndex = 0;
            chkInspection_RFU_ALL.UseVisualStyleBackColor = false;
            chkInspection_RFU_ALL.CheckedChanged += chkInspection_RFU_ALL_CheckedChanged;
            // 
            // label61
            // 
            label61.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label61.AutoSize = true;
            label61.BackColor = Color.FromArgb(255, 224, 192);
            tlpSequence.SetColumnSpan(label61, 2);
            label61.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label61.ForeColor = Color.Black;
            label61.ImeMode = ImeMode.NoControl;
            label61.Location = new Point(841, 1);
            label61.Margin = new Padding(1);
            label61.Name = "label61";
            label61.Size = new Size(201, 19);
            label61.TabIndex = 75;
            label61.Text = "RFU";
            label61.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // chkInspection_RFU_RSSIRx
            // 
            chkInspection_RFU_RSSIRx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_RFU_RSSIRx.AutoSize = true;
            chkInspection_RFU_RSSIRx.BackColor = Color.White;
            chkInspection_RFU_RSSIRx.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_RFU_RSSIRx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_RFU_RSSIRx.Location = new Point(941, 64);
            chkInspection_RFU_RSSIRx.Margin = new Padding(1);
            chkInspection_RFU_RSSIRx.Name = "chkInspection_RFU_RSSIRx";
            chkInspection_RFU_RSSIRx.Size = new Size(101, 48);
            chkInspection_RFU_RSSIRx.TabIndex = 1;
            chkInspection_RFU_RSSIRx.UseVisualStyleBackColor = false;
            // 
            // chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect
            // 
            chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.AutoSize = true;
            chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.BackColor = Color.White;
            chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.Location = new Point(541, 364);
            chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.Margin = new Padding(1);
            chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.Name = "chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect";
            chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.Size = new Size(98, 48);
            chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.TabIndex = 1;
            chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.UseVisualStyleBackColor = false;
            // 
            // chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect
            // 
            chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.AutoSize = true;
            chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.BackColor = Color.White;
            chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.Location = new Point(641, 364);
            chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.Margin = new Padding(1);
            chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.Name = "chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect";
            chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.Size = new Size(98, 48);
            chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.TabIndex = 1;
            chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.UseVisualStyleBackColor = false;
            // 
            // chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect
            // 
            chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.AutoSize = true;
            chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.BackColor = Color.White;
            chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.Location = new Point(741, 364);
            chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.Margin = new Padding(1);
            chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.Name = "chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect";
            chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.Size = new Size(98, 48);
            chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.TabIndex = 1;
            chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.UseVisualStyleBackColor = false;
            // 
            // panel3
            // 
            panel3.BackColor = Color.LightGray;
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(441, 22);
            panel3.Margin = new Padding(1);
            panel3.Name = "panel3";
            tlpSequence.SetRowSpan(panel3, 2);
            panel3.Size = new Size(98, 40);
            panel3.TabIndex = 76;
            // 
            // panel4
            // 
            panel4.BackColor = Color.LightGray;
            tlpSequence.SetColumnSpan(panel4, 2);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(641, 64);
            panel4.Margin = new Padding(1);
            panel4.Name = "panel4";
            panel4.Size = new Size(198, 48);
            panel4.TabIndex = 76;
            // 
            // panel5
            // 
            panel5.BackColor = Color.LightGray;
            tlpSequence.SetColumnSpan(panel5, 2);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(841, 114);
            panel5.Margin = new Padding(1);
            panel5.Name = "panel5";
            tlpSequence.SetRowSpan(panel5, 7);
            panel5.Size = new Size(201, 356);
            panel5.TabIndex = 76;
            // 
            // chkInspection_Result_ALL
            // 
            chkInspection_Result_ALL.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Result_ALL.AutoSize = true;
            chkInspection_Result_ALL.BackColor = Color.FromArgb(192, 255, 255);
            chkInspection_Result_ALL.CheckAlign = ContentAlignment.MiddleCenter;
            tlpSequence.SetColumnSpan(chkInspection_Result_ALL, 2);
            chkInspection_Result_ALL.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Result_ALL.Location = new Point(41, 22);
            chkInspection_Result_ALL.Margin = new Padding(1);
            chkInspection_Result_ALL.Name = "chkInspection_Result_ALL";
            tlpSequence.SetRowSpan(chkInspection_Result_ALL, 2);
            chkInspection_Result_ALL.Size = new Size(198, 40);
            chkInspection_Result_ALL.TabIndex = 0;
            chkInspection_Result_ALL.UseVisualStyleBackColor = false;
            chkInspection_Result_ALL.CheckedChanged += chkInspection_Result_ALL_CheckedChanged;
            // 
            // panel11
            // 
            panel11.BackColor = Color.LightGray;
            tlpSequence.SetColumnSpan(panel11, 2);
            panel11.Dock = DockStyle.Fill;
            panel11.Location = new Point(241, 264);
            panel11.Margin = new Padding(1);
            panel11.Name = "panel11";
            tlpSequence.SetRowSpan(panel11, 4);
            panel11.Size = new Size(198, 206);
            panel11.TabIndex = 76;
            // 
            // label20
            // 
            label20.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label20.AutoSize = true;
            label20.BackColor = Color.White;
            label20.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label20.ForeColor = Color.Black;
            label20.ImeMode = ImeMode.NoControl;
            label20.Location = new Point(441, 164);
            label20.Margin = new Padding(1);
            label20.Name = "label20";
            label20.Size = new Size(98, 48);
            label20.TabIndex = 306;
            label20.Text = "RSSI Rx";
            label20.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkInspection_Wifi24GHz_C1_RSSIRx
            // 
            chkInspection_Wifi24GHz_C1_RSSIRx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_C1_RSSIRx.AutoSize = true;
            chkInspection_Wifi24GHz_C1_RSSIRx.BackColor = Color.White;
            chkInspection_Wifi24GHz_C1_RSSIRx.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_C1_RSSIRx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_C1_RSSIRx.Location = new Point(541, 164);
            chkInspection_Wifi24GHz_C1_RSSIRx.Margin = new Padding(1);
            chkInspection_Wifi24GHz_C1_RSSIRx.Name = "chkInspection_Wifi24GHz_C1_RSSIRx";
            chkInspection_Wifi24GHz_C1_RSSIRx.Size = new Size(98, 48);
            chkInspection_Wifi24GHz_C1_RSSIRx.TabIndex = 1;
            chkInspection_Wifi24GHz_C1_RSSIRx.UseVisualStyleBackColor = false;
            // 
            // chkInspection_Wifi24GHz_C2_RSSIRx
            // 
            chkInspection_Wifi24GHz_C2_RSSIRx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_C2_RSSIRx.AutoSize = true;
            chkInspection_Wifi24GHz_C2_RSSIRx.BackColor = Color.White;
            chkInspection_Wifi24GHz_C2_RSSIRx.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_C2_RSSIRx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_C2_RSSIRx.Location = new Point(641, 164);
            chkInspection_Wifi24GHz_C2_RSSIRx.Margin = new Padding(1);
            chkInspection_Wifi24GHz_C2_RSSIRx.Name = "chkInspection_Wifi24GHz_C2_RSSIRx";
            chkInspection_Wifi24GHz_C2_RSSIRx.Size = new Size(98, 48);
            chkInspection_Wifi24GHz_C2_RSSIRx.TabIndex = 1;
            chkInspection_Wifi24GHz_C2_RSSIRx.UseVisualStyleBackColor = false;
            // 
            // chkInspection_Wifi24GHz_C3_RSSIRx
            // 
            chkInspection_Wifi24GHz_C3_RSSIRx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_C3_RSSIRx.AutoSize = true;
            chkInspection_Wifi24GHz_C3_RSSIRx.BackColor = Color.White;
            chkInspection_Wifi24GHz_C3_RSSIRx.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_C3_RSSIRx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_C3_RSSIRx.Location = new Point(741, 164);
            chkInspection_Wifi24GHz_C3_RSSIRx.Margin = new Padding(1);
            chkInspection_Wifi24GHz_C3_RSSIRx.Name = "chkInspection_Wifi24GHz_C3_RSSIRx";
            chkInspection_Wifi24GHz_C3_RSSIRx.Size = new Size(98, 48);
            chkInspection_Wifi24GHz_C3_RSSIRx.TabIndex = 1;
            chkInspection_Wifi24GHz_C3_RSSIRx.UseVisualStyleBackColor = false;
            // 
            // label28
            // 
            label28.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label28.AutoSize = true;
            label28.BackColor = Color.White;
            label28.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label28.ForeColor = Color.Black;
            label28.ImeMode = ImeMode.NoControl;
            label28.Location = new Point(441, 314);
            label28.Margin = new Padding(1);
            label28.Name = "label28";
            label28.Size = new Size(98, 48);
            label28.TabIndex = 307;
            label28.Text = "UDP \r\nError Rate Tx";
            label28.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkInspection_Wifi24GHz_C1_UDPErrorRateTx
            // 
            chkInspection_Wifi24GHz_C1_UDPErrorRateTx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_C1_UDPErrorRateTx.AutoSize = true;
            chkInspection_Wifi24GHz_C1_UDPErrorRateTx.BackColor = Color.White;
            chkInspection_Wifi24GHz_C1_UDPErrorRateTx.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_C1_UDPErrorRateTx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_C1_UDPErrorRateTx.Location = new Point(541, 314);
            chkInspection_Wifi24GHz_C1_UDPErrorRateTx.Margin = new Padding(1);
            chkInspection_Wifi24GHz_C1_UDPErrorRateTx.Name = "chkInspection_Wifi24GHz_C1_UDPErrorRateTx";
            chkInspection_Wifi24GHz_C1_UDPErrorRateTx.Size = new Size(98, 48);
            chkInspection_Wifi24GHz_C1_UDPErrorRateTx.TabIndex = 1;
            chkInspection_Wifi24GHz_C1_UDPErrorRateTx.UseVisualStyleBackColor = false;
            // 
            // chkInspection_Wifi24GHz_C2_UDPErrorRateTx
            // 
            chkInspection_Wifi24GHz_C2_UDPErrorRateTx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_C2_UDPErrorRateTx.AutoSize = true;
            chkInspection_Wifi24GHz_C2_UDPErrorRateTx.BackColor = Color.White;
            chkInspection_Wifi24GHz_C2_UDPErrorRateTx.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_C2_UDPErrorRateTx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_C2_UDPErrorRateTx.Location = new Point(641, 314);
            chkInspection_Wifi24GHz_C2_UDPErrorRateTx.Margin = new Padding(1);
            chkInspection_Wifi24GHz_C2_UDPErrorRateTx.Name = "chkInspection_Wifi24GHz_C2_UDPErrorRateTx";
            chkInspection_Wifi24GHz_C2_UDPErrorRateTx.Size = new Size(98, 48);
            chkInspection_Wifi24GHz_C2_UDPErrorRateTx.TabIndex = 1;
            chkInspection_Wifi24GHz_C2_UDPErrorRateTx.UseVisualStyleBackColor = false;
            // 
            // chkInspection_Wifi24GHz_C3_UDPErrorRateTx
            // 
            chkInspection_Wifi24GHz_C3_UDPErrorRateTx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_C3_UDPErrorRateTx.AutoSize = true;
            chkInspection_Wifi24GHz_C3_UDPErrorRateTx.BackColor = Color.White;
            chkInspection_Wifi24GHz_C3_UDPErrorRateTx.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_C3_UDPErrorRateTx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_C3_UDPErrorRateTx.Location = new Point(741, 314);
            chkInspection_Wifi24GHz_C3_UDPErrorRateTx.Margin = new Padding(1);
            chkInspection_Wifi24GHz_C3_UDPErrorRateTx.Name = "chkInspection_Wifi24GHz_C3_UDPErrorRateTx";
            chkInspection_Wifi24GHz_C3_UDPErrorRateTx.Size = new Size(98, 48);
            chkInspection_Wifi24GHz_C3_UDPErrorRateTx.TabIndex = 1;
            chkInspection_Wifi24GHz_C3_UDPErrorRateTx.UseVisualStyleBackColor = false;
            // 
            // label29
            // 
            label29.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label29.AutoSize = true;
            label29.BackColor = Color.White;
            label29.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label29.ForeColor = Color.Black;
            label29.ImeMode = ImeMode.NoControl;
            label29.Location = new Point(441, 264);
            label29.Margin = new Padding(1);
            label29.Name = "label29";
            label29.Size = new Size(98, 48);
            label29.TabIndex = 308;
            label29.Text = "RSSI Tx";
            label29.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkInspection_Wifi24GHz_C1_RSSITx
            // 
            chkInspection_Wifi24GHz_C1_RSSITx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_C1_RSSITx.AutoSize = true;
            chkInspection_Wifi24GHz_C1_RSSITx.BackColor = Color.White;
            chkInspection_Wifi24GHz_C1_RSSITx.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_C1_RSSITx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_C1_RSSITx.Location = new Point(541, 264);
            chkInspection_Wifi24GHz_C1_RSSITx.Margin = new Padding(1);
            chkInspection_Wifi24GHz_C1_RSSITx.Name = "chkInspection_Wifi24GHz_C1_RSSITx";
            chkInspection_Wifi24GHz_C1_RSSITx.Size = new Size(98, 48);
            chkInspection_Wifi24GHz_C1_RSSITx.TabIndex = 1;
            chkInspection_Wifi24GHz_C1_RSSITx.UseVisualStyleBackColor = false;
            // 
            // chkInspection_Wifi24GHz_C2_RSSITx
            // 
            chkInspection_Wifi24GHz_C2_RSSITx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_C2_RSSITx.AutoSize = true;
            chkInspection_Wifi24GHz_C2_RSSITx.BackColor = Color.White;
            chkInspection_Wifi24GHz_C2_RSSITx.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_C2_RSSITx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_C2_RSSITx.Location = new Point(641, 264);
            chkInspection_Wifi24GHz_C2_RSSITx.Margin = new Padding(1);
            chkInspection_Wifi24GHz_C2_RSSITx.Name = "chkInspection_Wifi24GHz_C2_RSSITx";
            chkInspection_Wifi24GHz_C2_RSSITx.Size = new Size(98, 48);
            chkInspection_Wifi24GHz_C2_RSSITx.TabIndex = 1;
            chkInspection_Wifi24GHz_C2_RSSITx.UseVisualStyleBackColor = false;
            // 
            // chkInspection_Wifi24GHz_C3_RSSITx
            // 
            chkInspection_Wifi24GHz_C3_RSSITx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Wifi24GHz_C3_RSSITx.AutoSize = true;
            chkInspection_Wifi24GHz_C3_RSSITx.BackColor = Color.White;
            chkInspection_Wifi24GHz_C3_RSSITx.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Wifi24GHz_C3_RSSITx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Wifi24GHz_C3_RSSITx.Location = new Point(741, 264);
            chkInspection_Wifi24GHz_C3_RSSITx.Margin = new Padding(1);
            chkInspection_Wifi24GHz_C3_RSSITx.Name = "chkInspection_Wifi24GHz_C3_RSSITx";
            chkInspection_Wifi24GHz_C3_RSSITx.Size = new Size(98, 48);
            chkInspection_Wifi24GHz_C3_RSSITx.TabIndex = 1;
            chkInspection_Wifi24GHz_C3_RSSITx.UseVisualStyleBackColor = false;
            // 
            // label31
            // 
            label31.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label31.AutoSize = true;
            label31.BackColor = Color.White;
            label31.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label31.Location = new Point(1, 414);
            label31.Margin = new Padding(1);
            label31.Name = "label31";
            label31.Size = new Size(38, 56);
            label31.TabIndex = 60;
            label31.Text = "8";
            label31.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            panel2.BackColor = Color.LightGray;
            tlpSequence.SetColumnSpan(panel2, 4);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(441, 414);
            panel2.Margin = new Padding(1);
            panel2.Name = "panel2";
            panel2.Size = new Size(398, 56);
            panel2.TabIndex = 76;
            // 
            // label27
            // 
            label27.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label27.AutoSize = true;
            label27.BackColor = Color.White;
            label27.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label27.ForeColor = Color.Black;
            label27.ImeMode = ImeMode.NoControl;
            label27.Location = new Point(41, 414);
            label27.Margin = new Padding(1);
            label27.Name = "label27";
            label27.Size = new Size(98, 56);
            label27.TabIndex = 121;
            label27.Text = "Write\r\nInspection Log OK/NG";
            label27.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label32
            // 
            label32.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label32.AutoSize = true;
            label32.BackColor = Color.White;
            label32.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label32.ForeColor = Color.Black;
            label32.ImeMode = ImeMode.NoControl;
            label32.Location = new Point(41, 364);
            label32.Margin = new Padding(1);
            label32.Name = "label32";
            label32.Size = new Size(98, 48);
            label32.TabIndex = 121;
            label32.Text = "Registry Inspection Items";
            label32.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            label33.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label33.AutoSize = true;
            label33.BackColor = Color.White;
            label33.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label33.ForeColor = Color.Black;
            label33.ImeMode = ImeMode.NoControl;
            label33.Location = new Point(41, 314);
            label33.Margin = new Padding(1);
            label33.Name = "label33";
            label33.Size = new Size(98, 48);
            label33.TabIndex = 121;
            label33.Text = "Check Inspection Items";
            label33.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            label25.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label25.AutoSize = true;
            label25.BackColor = Color.White;
            label25.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label25.ForeColor = Color.Black;
            label25.ImeMode = ImeMode.NoControl;
            label25.Location = new Point(41, 264);
            label25.Margin = new Padding(1);
            label25.Name = "label25";
            label25.Size = new Size(98, 48);
            label25.TabIndex = 120;
            label25.Text = "Write \r\nInspection Log Start";
            label25.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            label23.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label23.AutoSize = true;
            label23.BackColor = Color.White;
            label23.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label23.ForeColor = Color.Black;
            label23.ImeMode = ImeMode.NoControl;
            label23.Location = new Point(41, 214);
            label23.Margin = new Padding(1);
            label23.Name = "label23";
            label23.Size = new Size(98, 48);
            label23.TabIndex = 120;
            label23.Text = "Write \r\nSerial Number";
            label23.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkInspection_Result_WriteSerialNumber
            // 
            chkInspection_Result_WriteSerialNumber.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Result_WriteSerialNumber.AutoSize = true;
            chkInspection_Result_WriteSerialNumber.BackColor = Color.White;
            chkInspection_Result_WriteSerialNumber.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Result_WriteSerialNumber.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Result_WriteSerialNumber.Location = new Point(141, 214);
            chkInspection_Result_WriteSerialNumber.Margin = new Padding(1);
            chkInspection_Result_WriteSerialNumber.Name = "chkInspection_Result_WriteSerialNumber";
            chkInspection_Result_WriteSerialNumber.Size = new Size(98, 48);
            chkInspection_Result_WriteSerialNumber.TabIndex = 0;
            chkInspection_Result_WriteSerialNumber.UseVisualStyleBackColor = false;
            // 
            // label24
            // 
            label24.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label24.AutoSize = true;
            label24.BackColor = Color.White;
            label24.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label24.ForeColor = Color.Black;
            label24.ImeMode = ImeMode.NoControl;
            label24.Location = new Point(41, 164);
            label24.Margin = new Padding(1);
            label24.Name = "label24";
            label24.Size = new Size(98, 48);
            label24.TabIndex = 88;
            label24.Text = "Check \r\nDUT Connection";
            label24.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkInspection_Result_CheckDUTConnection
            // 
            chkInspection_Result_CheckDUTConnection.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Result_CheckDUTConnection.AutoSize = true;
            chkInspection_Result_CheckDUTConnection.BackColor = Color.White;
            chkInspection_Result_CheckDUTConnection.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Result_CheckDUTConnection.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Result_CheckDUTConnection.Location = new Point(141, 164);
            chkInspection_Result_CheckDUTConnection.Margin = new Padding(1);
            chkInspection_Result_CheckDUTConnection.Name = "chkInspection_Result_CheckDUTConnection";
            chkInspection_Result_CheckDUTConnection.Size = new Size(98, 48);
            chkInspection_Result_CheckDUTConnection.TabIndex = 0;
            chkInspection_Result_CheckDUTConnection.UseVisualStyleBackColor = false;
            // 
            // label37
            // 
            label37.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label37.AutoSize = true;
            label37.BackColor = Color.White;
            label37.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label37.ForeColor = Color.Black;
            label37.ImeMode = ImeMode.NoControl;
            label37.Location = new Point(41, 114);
            label37.Margin = new Padding(1);
            label37.Name = "label37";
            label37.Size = new Size(98, 48);
            label37.TabIndex = 87;
            label37.Text = "Check Serial Number";
            label37.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkInspection_Result_CheckSerialNumber
            // 
            chkInspection_Result_CheckSerialNumber.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Result_CheckSerialNumber.AutoSize = true;
            chkInspection_Result_CheckSerialNumber.BackColor = Color.White;
            chkInspection_Result_CheckSerialNumber.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Result_CheckSerialNumber.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Result_CheckSerialNumber.Location = new Point(141, 114);
            chkInspection_Result_CheckSerialNumber.Margin = new Padding(1);
            chkInspection_Result_CheckSerialNumber.Name = "chkInspection_Result_CheckSerialNumber";
            chkInspection_Result_CheckSerialNumber.Size = new Size(98, 48);
            chkInspection_Result_CheckSerialNumber.TabIndex = 0;
            chkInspection_Result_CheckSerialNumber.UseVisualStyleBackColor = false;
            // 
            // lblTitle_Result_CheckDUTConnection
            // 
            lblTitle_Result_CheckDUTConnection.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblTitle_Result_CheckDUTConnection.AutoSize = true;
            lblTitle_Result_CheckDUTConnection.BackColor = Color.White;
            lblTitle_Result_CheckDUTConnection.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitle_Result_CheckDUTConnection.ForeColor = Color.Black;
            lblTitle_Result_CheckDUTConnection.ImeMode = ImeMode.NoControl;
            lblTitle_Result_CheckDUTConnection.Location = new Point(34, 78);
            lblTitle_Result_CheckDUTConnection.Margin = new Padding(1);
            lblTitle_Result_CheckDUTConnection.Name = "lblTitle_Result_CheckDUTConnection";
            lblTitle_Result_CheckDUTConnection.Size = new Size(128, 34);
            lblTitle_Result_CheckDUTConnection.TabIndex = 87;
            lblTitle_Result_CheckDUTConnection.Text = "Check \r\nDUT Connection";
            lblTitle_Result_CheckDUTConnection.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblResult_Wifi24GHz_C3_Wifi24GHzConnect
            // 
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect.AutoSize = true;
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect.BackColor = Color.DarkGray;
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect.ForeColor = Color.Black;
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect.ImeMode = ImeMode.NoControl;
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect.Location = new Point(944, 78);
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect.Margin = new Padding(1);
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect.Name = "lblResult_Wifi24GHz_C3_Wifi24GHzConnect";
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect.Size = new Size(128, 34);
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect.TabIndex = 87;
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect.Text = " - ";
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label8.AutoSize = true;
            label8.BackColor = Color.White;
            label8.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.ForeColor = Color.Black;
            label8.ImeMode = ImeMode.NoControl;
            label8.Location = new Point(1, 261);
            label8.Margin = new Padding(1);
            label8.Name = "label8";
            label8.Size = new Size(31, 38);
            label8.TabIndex = 166;
            label8.Text = "7";
            label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Sound_CheckMicSensitivity
            // 
            lblTitle_Sound_CheckMicSensitivity.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblTitle_Sound_CheckMicSensitivity.AutoSize = true;
            lblTitle_Sound_CheckMicSensitivity.BackColor = Color.White;
            lblTitle_Sound_CheckMicSensitivity.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitle_Sound_CheckMicSensitivity.ForeColor = Color.Black;
            lblTitle_Sound_CheckMicSensitivity.ImeMode = ImeMode.NoControl;
            lblTitle_Sound_CheckMicSensitivity.Location = new Point(294, 114);
            lblTitle_Sound_CheckMicSensitivity.Margin = new Padding(1);
            lblTitle_Sound_CheckMicSensitivity.Name = "lblTitle_Sound_CheckMicSensitivity";
            lblTitle_Sound_CheckMicSensitivity.Size = new Size(128, 34);
            lblTitle_Sound_CheckMicSensitivity.TabIndex = 215;
            lblTitle_Sound_CheckMicSensitivity.Text = "Check\r\nMic Sensitivity";
            lblTitle_Sound_CheckMicSensitivity.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTitle_Sound_CheckMicStability
            // 
            lblTitle_Sound_CheckMicStability.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblTitle_Sound_CheckMicStability.AutoSize = true;
            lblTitle_Sound_CheckMicStability.BackColor = Color.White;
            lblTitle_Sound_CheckMicStability.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitle_Sound_CheckMicStability.ForeColor = Color.Black;
            lblTitle_Sound_CheckMicStability.ImeMode = ImeMode.NoControl;
            lblTitle_Sound_CheckMicStability.Location = new Point(294, 41);
            lblTitle_Sound_CheckMicStability.Margin = new Padding(1);
            lblTitle_Sound_CheckMicStability.Name = "lblTitle_Sound_CheckMicStability";
            lblTitle_Sound_CheckMicStability.Size = new Size(128, 35);
            lblTitle_Sound_CheckMicStability.TabIndex = 298;
            lblTitle_Sound_CheckMicStability.Text = "Check\r\nMic Stability";
            lblTitle_Sound_CheckMicStability.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblResult_Wifi24GHz_GetModuleInfo
            // 
            lblResult_Wifi24GHz_GetModuleInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Wifi24GHz_GetModuleInfo.AutoSize = true;
            lblResult_Wifi24GHz_GetModuleInfo.BackColor = Color.LimeGreen;
            lblResult_Wifi24GHz_GetModuleInfo.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Wifi24GHz_GetModuleInfo.ForeColor = Color.Black;
            lblResult_Wifi24GHz_GetModuleInfo.ImeMode = ImeMode.NoControl;
            lblResult_Wifi24GHz_GetModuleInfo.Location = new Point(684, 41);
            lblResult_Wifi24GHz_GetModuleInfo.Margin = new Padding(1);
            lblResult_Wifi24GHz_GetModuleInfo.Name = "lblResult_Wifi24GHz_GetModuleInfo";
            lblResult_Wifi24GHz_GetModuleInfo.Size = new Size(128, 35);
            lblResult_Wifi24GHz_GetModuleInfo.TabIndex = 87;
            lblResult_Wifi24GHz_GetModuleInfo.Text = " - ";
            lblResult_Wifi24GHz_GetModuleInfo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Sound_CheckSpeakerOut
            // 
            lblTitle_Sound_CheckSpeakerOut.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblTitle_Sound_CheckSpeakerOut.AutoSize = true;
            lblTitle_Sound_CheckSpeakerOut.BackColor = Color.White;
            lblTitle_Sound_CheckSpeakerOut.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitle_Sound_CheckSpeakerOut.ForeColor = Color.Black;
            lblTitle_Sound_CheckSpeakerOut.ImeMode = ImeMode.NoControl;
            lblTitle_Sound_CheckSpeakerOut.Location = new Point(294, 150);
            lblTitle_Sound_CheckSpeakerOut.Margin = new Padding(1);
            lblTitle_Sound_CheckSpeakerOut.Name = "lblTitle_Sound_CheckSpeakerOut";
            lblTitle_Sound_CheckSpeakerOut.Size = new Size(128, 35);
            lblTitle_Sound_CheckSpeakerOut.TabIndex = 215;
            lblTitle_Sound_CheckSpeakerOut.Text = "Check \r\nSpeaker Out";
            lblTitle_Sound_CheckSpeakerOut.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblResult_Wifi24GHz_C3_UDPErrorRateTx
            // 
            lblResult_Wifi24GHz_C3_UDPErrorRateTx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Wifi24GHz_C3_UDPErrorRateTx.AutoSize = true;
            lblResult_Wifi24GHz_C3_UDPErrorRateTx.BackColor = Color.DarkGray;
            lblResult_Wifi24GHz_C3_UDPErrorRateTx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Wifi24GHz_C3_UDPErrorRateTx.ForeColor = Color.Black;
            lblResult_Wifi24GHz_C3_UDPErrorRateTx.ImeMode = ImeMode.NoControl;
            lblResult_Wifi24GHz_C3_UDPErrorRateTx.Location = new Point(944, 187);
            lblResult_Wifi24GHz_C3_UDPErrorRateTx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C3_UDPErrorRateTx.Name = "lblResult_Wifi24GHz_C3_UDPErrorRateTx";
            lblResult_Wifi24GHz_C3_UDPErrorRateTx.Size = new Size(128, 35);
            lblResult_Wifi24GHz_C3_UDPErrorRateTx.TabIndex = 87;
            lblResult_Wifi24GHz_C3_UDPErrorRateTx.Text = "-";
            lblResult_Wifi24GHz_C3_UDPErrorRateTx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            panel6.BackColor = Color.LightGray;
            panel6.Dock = DockStyle.Fill;
            panel6.Location = new Point(1074, 78);
            panel6.Margin = new Padding(1);
            panel6.Name = "panel6";
            panel6.Size = new Size(259, 221);
            panel6.TabIndex = 299;
            // 
            // lblResult_Wifi24GHz_C2_UDPErrorRateRx
            // 
            lblResult_Wifi24GHz_C2_UDPErrorRateRx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Wifi24GHz_C2_UDPErrorRateRx.AutoSize = true;
            lblResult_Wifi24GHz_C2_UDPErrorRateRx.BackColor = Color.DarkGray;
            lblResult_Wifi24GHz_C2_UDPErrorRateRx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Wifi24GHz_C2_UDPErrorRateRx.ForeColor = Color.Black;
            lblResult_Wifi24GHz_C2_UDPErrorRateRx.ImeMode = ImeMode.NoControl;
            lblResult_Wifi24GHz_C2_UDPErrorRateRx.Location = new Point(814, 114);
            lblResult_Wifi24GHz_C2_UDPErrorRateRx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C2_UDPErrorRateRx.Name = "lblResult_Wifi24GHz_C2_UDPErrorRateRx";
            lblResult_Wifi24GHz_C2_UDPErrorRateRx.Size = new Size(128, 34);
            lblResult_Wifi24GHz_C2_UDPErrorRateRx.TabIndex = 87;
            lblResult_Wifi24GHz_C2_UDPErrorRateRx.Text = "-";
            lblResult_Wifi24GHz_C2_UDPErrorRateRx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Result_WriteInspectionLogStart
            // 
            lblResult_Result_WriteInspectionLogStart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Result_WriteInspectionLogStart.AutoSize = true;
            lblResult_Result_WriteInspectionLogStart.BackColor = Color.LimeGreen;
            lblResult_Result_WriteInspectionLogStart.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Result_WriteInspectionLogStart.ForeColor = Color.Black;
            lblResult_Result_WriteInspectionLogStart.ImeMode = ImeMode.NoControl;
            lblResult_Result_WriteInspectionLogStart.Location = new Point(164, 114);
            lblResult_Result_WriteInspectionLogStart.Margin = new Padding(1);
            lblResult_Result_WriteInspectionLogStart.Name = "lblResult_Result_WriteInspectionLogStart";
            lblResult_Result_WriteInspectionLogStart.Size = new Size(128, 34);
            lblResult_Result_WriteInspectionLogStart.TabIndex = 87;
            lblResult_Result_WriteInspectionLogStart.Text = " - ";
            lblResult_Result_WriteInspectionLogStart.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Wifi24GHz_GetModuleInfo
            // 
            lblTitle_Wifi24GHz_GetModuleInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblTitle_Wifi24GHz_GetModuleInfo.AutoSize = true;
            lblTitle_Wifi24GHz_GetModuleInfo.BackColor = Color.White;
            lblTitle_Wifi24GHz_GetModuleInfo.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitle_Wifi24GHz_GetModuleInfo.ForeColor = Color.Black;
            lblTitle_Wifi24GHz_GetModuleInfo.ImeMode = ImeMode.NoControl;
            lblTitle_Wifi24GHz_GetModuleInfo.Location = new Point(554, 41);
            lblTitle_Wifi24GHz_GetModuleInfo.Margin = new Padding(1);
            lblTitle_Wifi24GHz_GetModuleInfo.Name = "lblTitle_Wifi24GHz_GetModuleInfo";
            lblTitle_Wifi24GHz_GetModuleInfo.Size = new Size(128, 35);
            lblTitle_Wifi24GHz_GetModuleInfo.TabIndex = 298;
            lblTitle_Wifi24GHz_GetModuleInfo.Text = "Get\r\nModule Info";
            lblTitle_Wifi24GHz_GetModuleInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblNo_2
            // 
            lblNo_2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblNo_2.AutoSize = true;
            lblNo_2.BackColor = Color.White;
            lblNo_2.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblNo_2.ForeColor = Color.Black;
            lblNo_2.ImeMode = ImeMode.NoControl;
            lblNo_2.Location = new Point(1, 114);
            lblNo_2.Margin = new Padding(1);
            lblNo_2.Name = "lblNo_2";
            lblNo_2.Size = new Size(31, 34);
            lblNo_2.TabIndex = 118;
            lblNo_2.Text = "3";
            lblNo_2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.BackColor = Color.FromArgb(255, 255, 128);
            label1.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.Black;
            label1.ImeMode = ImeMode.NoControl;
            label1.Location = new Point(1, 1);
            label1.Margin = new Padding(1);
            label1.Name = "label1";
            tlpResultStatus.SetRowSpan(label1, 2);
            label1.Size = new Size(31, 98);
            label1.TabIndex = 70;
            label1.Text = "No.";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.BackColor = Color.FromArgb(255, 255, 192);
            label2.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.Black;
            label2.ImeMode = ImeMode.NoControl;
            label2.Location = new Point(684, 21);
            label2.Margin = new Padding(1);
            label2.Name = "label2";
            label2.Size = new Size(128, 18);
            label2.TabIndex = 72;
            label2.Text = "(1)ch (6)Mbps";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect
            // 
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.AutoSize = true;
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.BackColor = Color.DarkGray;
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.ForeColor = Color.Black;
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.ImeMode = ImeMode.NoControl;
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.Location = new Point(944, 261);
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.Margin = new Padding(1);
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.Name = "lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect";
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.Size = new Size(128, 38);
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.TabIndex = 87;
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.Text = " - ";
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label62
            // 
            label62.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label62.AutoSize = true;
            label62.BackColor = Color.FromArgb(255, 224, 192);
            label62.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label62.ForeColor = Color.Black;
            label62.ImeMode = ImeMode.NoControl;
            label62.Location = new Point(1074, 21);
            label62.Margin = new Padding(1);
            label62.Name = "label62";
            label62.Size = new Size(259, 18);
            label62.TabIndex = 72;
            label62.Text = "13ch 2Mbps";
            label62.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Result_WriteInspectionLogOKNG
            // 
            lblResult_Result_WriteInspectionLogOKNG.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Result_WriteInspectionLogOKNG.AutoSize = true;
            lblResult_Result_WriteInspectionLogOKNG.BackColor = Color.LimeGreen;
            lblResult_Result_WriteInspectionLogOKNG.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Result_WriteInspectionLogOKNG.ForeColor = Color.Black;
            lblResult_Result_WriteInspectionLogOKNG.ImeMode = ImeMode.NoControl;
            lblResult_Result_WriteInspectionLogOKNG.Location = new Point(164, 150);
            lblResult_Result_WriteInspectionLogOKNG.Margin = new Padding(1);
            lblResult_Result_WriteInspectionLogOKNG.Name = "lblResult_Result_WriteInspectionLogOKNG";
            lblResult_Result_WriteInspectionLogOKNG.Size = new Size(128, 35);
            lblResult_Result_WriteInspectionLogOKNG.TabIndex = 87;
            lblResult_Result_WriteInspectionLogOKNG.Text = " - ";
            lblResult_Result_WriteInspectionLogOKNG.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect
            // 
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.AutoSize = true;
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.BackColor = Color.LimeGreen;
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.ForeColor = Color.Black;
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.ImeMode = ImeMode.NoControl;
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.Location = new Point(684, 261);
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.Margin = new Padding(1);
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.Name = "lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect";
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.Size = new Size(128, 38);
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.TabIndex = 87;
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.Text = " - ";
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Wifi24GHz_UDPErrorRateRx
            // 
            lblTitle_Wifi24GHz_UDPErrorRateRx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblTitle_Wifi24GHz_UDPErrorRateRx.AutoSize = true;
            lblTitle_Wifi24GHz_UDPErrorRateRx.BackColor = Color.White;
            lblTitle_Wifi24GHz_UDPErrorRateRx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitle_Wifi24GHz_UDPErrorRateRx.ForeColor = Color.Black;
            lblTitle_Wifi24GHz_UDPErrorRateRx.ImeMode = ImeMode.NoControl;
            lblTitle_Wifi24GHz_UDPErrorRateRx.Location = new Point(554, 114);
            lblTitle_Wifi24GHz_UDPErrorRateRx.Margin = new Padding(1);
            lblTitle_Wifi24GHz_UDPErrorRateRx.Name = "lblTitle_Wifi24GHz_UDPErrorRateRx";
            lblTitle_Wifi24GHz_UDPErrorRateRx.Size = new Size(128, 34);
            lblTitle_Wifi24GHz_UDPErrorRateRx.TabIndex = 298;
            lblTitle_Wifi24GHz_UDPErrorRateRx.Text = "UDP \r\nError Rate Rx";
            lblTitle_Wifi24GHz_UDPErrorRateRx.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTitle_Wifi24GHz_UDPErrorRateTx
            // 
            lblTitle_Wifi24GHz_UDPErrorRateTx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblTitle_Wifi24GHz_UDPErrorRateTx.AutoSize = true;
            lblTitle_Wifi24GHz_UDPErrorRateTx.BackColor = Color.White;
            lblTitle_Wifi24GHz_UDPErrorRateTx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitle_Wifi24GHz_UDPErrorRateTx.ForeColor = Color.Black;
            lblTitle_Wifi24GHz_UDPErrorRateTx.ImeMode = ImeMode.NoControl;
            lblTitle_Wifi24GHz_UDPErrorRateTx.Location = new Point(554, 187);
            lblTitle_Wifi24GHz_UDPErrorRateTx.Margin = new Padding(1);
            lblTitle_Wifi24GHz_UDPErrorRateTx.Name = "lblTitle_Wifi24GHz_UDPErrorRateTx";
            lblTitle_Wifi24GHz_UDPErrorRateTx.Size = new Size(128, 35);
            lblTitle_Wifi24GHz_UDPErrorRateTx.TabIndex = 298;
            lblTitle_Wifi24GHz_UDPErrorRateTx.Text = "UDP \r\nError Rate Tx";
            lblTitle_Wifi24GHz_UDPErrorRateTx.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblResult_Wifi24GHz_C1_UDPErrorRateRx
            // 
            lblResult_Wifi24GHz_C1_UDPErrorRateRx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Wifi24GHz_C1_UDPErrorRateRx.AutoSize = true;
            lblResult_Wifi24GHz_C1_UDPErrorRateRx.BackColor = Color.LimeGreen;
            lblResult_Wifi24GHz_C1_UDPErrorRateRx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Wifi24GHz_C1_UDPErrorRateRx.ForeColor = Color.Black;
            lblResult_Wifi24GHz_C1_UDPErrorRateRx.ImeMode = ImeMode.NoControl;
            lblResult_Wifi24GHz_C1_UDPErrorRateRx.Location = new Point(684, 114);
            lblResult_Wifi24GHz_C1_UDPErrorRateRx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C1_UDPErrorRateRx.Name = "lblResult_Wifi24GHz_C1_UDPErrorRateRx";
            lblResult_Wifi24GHz_C1_UDPErrorRateRx.Size = new Size(128, 34);
            lblResult_Wifi24GHz_C1_UDPErrorRateRx.TabIndex = 87;
            lblResult_Wifi24GHz_C1_UDPErrorRateRx.Text = "5 (%)";
            lblResult_Wifi24GHz_C1_UDPErrorRateRx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            panel7.BackColor = Color.LightGray;
            panel7.Controls.Add(panel8);
            panel7.Dock = DockStyle.Fill;
            panel7.Location = new Point(814, 41);
            panel7.Margin = new Padding(1);
            panel7.Name = "panel7";
            panel7.Size = new Size(258, 35);
            panel7.TabIndex = 299;
            // 
            // panel8
            // 
            panel8.BackColor = Color.LightGray;
            panel8.Dock = DockStyle.Fill;
            panel8.Location = new Point(0, 0);
            panel8.Margin = new Padding(1);
            panel8.Name = "panel8";
            panel8.Size = new Size(258, 35);
            panel8.TabIndex = 300;
            // 
            // lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect
            // 
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.AutoSize = true;
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.BackColor = Color.LimeGreen;
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.ForeColor = Color.Black;
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.ImeMode = ImeMode.NoControl;
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.Location = new Point(814, 261);
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.Margin = new Padding(1);
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.Name = "lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect";
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.Size = new Size(128, 38);
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.TabIndex = 87;
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.Text = " - ";
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C2_Wifi24GHzConnect
            // 
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect.AutoSize = true;
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect.BackColor = Color.LimeGreen;
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect.ForeColor = Color.Black;
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect.ImeMode = ImeMode.NoControl;
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect.Location = new Point(814, 78);
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect.Margin = new Padding(1);
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect.Name = "lblResult_Wifi24GHz_C2_Wifi24GHzConnect";
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect.Size = new Size(128, 34);
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect.TabIndex = 87;
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect.Text = " - ";
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C2_RSSIRx
            // 
            lblResult_Wifi24GHz_C2_RSSIRx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Wifi24GHz_C2_RSSIRx.AutoSize = true;
            lblResult_Wifi24GHz_C2_RSSIRx.BackColor = Color.DarkGray;
            lblResult_Wifi24GHz_C2_RSSIRx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Wifi24GHz_C2_RSSIRx.ForeColor = Color.Black;
            lblResult_Wifi24GHz_C2_RSSIRx.ImeMode = ImeMode.NoControl;
            lblResult_Wifi24GHz_C2_RSSIRx.Location = new Point(814, 150);
            lblResult_Wifi24GHz_C2_RSSIRx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C2_RSSIRx.Name = "lblResult_Wifi24GHz_C2_RSSIRx";
            lblResult_Wifi24GHz_C2_RSSIRx.Size = new Size(128, 35);
            lblResult_Wifi24GHz_C2_RSSIRx.TabIndex = 87;
            lblResult_Wifi24GHz_C2_RSSIRx.Text = "-";
            lblResult_Wifi24GHz_C2_RSSIRx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label4.AutoSize = true;
            label4.BackColor = Color.FromArgb(255, 224, 192);
            label4.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.Black;
            label4.ImeMode = ImeMode.NoControl;
            label4.Location = new Point(1074, 1);
            label4.Margin = new Padding(1);
            label4.Name = "label4";
            label4.Size = new Size(259, 18);
            label4.TabIndex = 72;
            label4.Text = "RFU";
            label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Result_WriteInspectionLogStart
            // 
            lblTitle_Result_WriteInspectionLogStart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblTitle_Result_WriteInspectionLogStart.AutoSize = true;
            lblTitle_Result_WriteInspectionLogStart.BackColor = Color.White;
            lblTitle_Result_WriteInspectionLogStart.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitle_Result_WriteInspectionLogStart.ForeColor = Color.Black;
            lblTitle_Result_WriteInspectionLogStart.ImeMode = ImeMode.NoControl;
            lblTitle_Result_WriteInspectionLogStart.Location = new Point(34, 114);
            lblTitle_Result_WriteInspectionLogStart.Margin = new Padding(1);
            lblTitle_Result_WriteInspectionLogStart.Name = "lblTitle_Result_WriteInspectionLogStart";
            lblTitle_Result_WriteInspectionLogStart.Size = new Size(128, 34);
            lblTitle_Result_WriteInspectionLogStart.TabIndex = 119;
            lblTitle_Result_WriteInspectionLogStart.Text = "Write \r\nInspection Log Start";
            lblTitle_Result_WriteInspectionLogStart.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblResult_Result_CheckDUTConnection
            // 
            lblResult_Result_CheckDUTConnection.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Result_CheckDUTConnection.AutoSize = true;
            lblResult_Result_CheckDUTConnection.BackColor = Color.LimeGreen;
            lblResult_Result_CheckDUTConnection.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Result_CheckDUTConnection.ForeColor = Color.Black;
            lblResult_Result_CheckDUTConnection.ImeMode = ImeMode.NoControl;
            lblResult_Result_CheckDUTConnection.Location = new Point(164, 78);
            lblResult_Result_CheckDUTConnection.Margin = new Padding(1);
            lblResult_Result_CheckDUTConnection.Name = "lblResult_Result_CheckDUTConnection";
            lblResult_Result_CheckDUTConnection.Size = new Size(128, 34);
            lblResult_Result_CheckDUTConnection.TabIndex = 87;
            lblResult_Result_CheckDUTConnection.Text = " - ";
            lblResult_Result_CheckDUTConnection.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C1_RSSITx
            // 
            lblResult_Wifi24GHz_C1_RSSITx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Wifi24GHz_C1_RSSITx.AutoSize = true;
            lblResult_Wifi24GHz_C1_RSSITx.BackColor = Color.LimeGreen;
            lblResult_Wifi24GHz_C1_RSSITx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Wifi24GHz_C1_RSSITx.ForeColor = Color.Black;
            lblResult_Wifi24GHz_C1_RSSITx.ImeMode = ImeMode.NoControl;
            lblResult_Wifi24GHz_C1_RSSITx.Location = new Point(684, 224);
            lblResult_Wifi24GHz_C1_RSSITx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C1_RSSITx.Name = "lblResult_Wifi24GHz_C1_RSSITx";
            lblResult_Wifi24GHz_C1_RSSITx.Size = new Size(128, 35);
            lblResult_Wifi24GHz_C1_RSSITx.TabIndex = 87;
            lblResult_Wifi24GHz_C1_RSSITx.Text = "10 (db)";
            lblResult_Wifi24GHz_C1_RSSITx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C3_RSSIRx
            // 
            lblResult_Wifi24GHz_C3_RSSIRx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Wifi24GHz_C3_RSSIRx.AutoSize = true;
            lblResult_Wifi24GHz_C3_RSSIRx.BackColor = Color.DarkGray;
            lblResult_Wifi24GHz_C3_RSSIRx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Wifi24GHz_C3_RSSIRx.ForeColor = Color.Black;
            lblResult_Wifi24GHz_C3_RSSIRx.ImeMode = ImeMode.NoControl;
            lblResult_Wifi24GHz_C3_RSSIRx.Location = new Point(944, 150);
            lblResult_Wifi24GHz_C3_RSSIRx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C3_RSSIRx.Name = "lblResult_Wifi24GHz_C3_RSSIRx";
            lblResult_Wifi24GHz_C3_RSSIRx.Size = new Size(128, 35);
            lblResult_Wifi24GHz_C3_RSSIRx.TabIndex = 87;
            lblResult_Wifi24GHz_C3_RSSIRx.Text = "-";
            lblResult_Wifi24GHz_C3_RSSIRx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Sound_CheckMicCalibration_DFT
            // 
            lblResult_Sound_CheckMicCalibration_DFT.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Sound_CheckMicCalibration_DFT.AutoSize = true;
            lblResult_Sound_CheckMicCalibration_DFT.BackColor = Color.LimeGreen;
            lblResult_Sound_CheckMicCalibration_DFT.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Sound_CheckMicCalibration_DFT.ForeColor = Color.Black;
            lblResult_Sound_CheckMicCalibration_DFT.ImeMode = ImeMode.NoControl;
            lblResult_Sound_CheckMicCalibration_DFT.Location = new Point(424, 96);
            lblResult_Sound_CheckMicCalibration_DFT.Margin = new Padding(1);
            lblResult_Sound_CheckMicCalibration_DFT.Name = "lblResult_Sound_CheckMicCalibration_DFT";
            lblResult_Sound_CheckMicCalibration_DFT.Size = new Size(128, 16);
            lblResult_Sound_CheckMicCalibration_DFT.TabIndex = 87;
            lblResult_Sound_CheckMicCalibration_DFT.Text = "2 (db)";
            lblResult_Sound_CheckMicCalibration_DFT.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Wifi24GHz_RSSIRx
            // 
            lblTitle_Wifi24GHz_RSSIRx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblTitle_Wifi24GHz_RSSIRx.AutoSize = true;
            lblTitle_Wifi24GHz_RSSIRx.BackColor = Color.White;
            lblTitle_Wifi24GHz_RSSIRx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitle_Wifi24GHz_RSSIRx.ForeColor = Color.Black;
            lblTitle_Wifi24GHz_RSSIRx.ImeMode = ImeMode.NoControl;
            lblTitle_Wifi24GHz_RSSIRx.Location = new Point(554, 150);
            lblTitle_Wifi24GHz_RSSIRx.Margin = new Padding(1);
            lblTitle_Wifi24GHz_RSSIRx.Name = "lblTitle_Wifi24GHz_RSSIRx";
            lblTitle_Wifi24GHz_RSSIRx.Size = new Size(128, 35);
            lblTitle_Wifi24GHz_RSSIRx.TabIndex = 298;
            lblTitle_Wifi24GHz_RSSIRx.Text = "RSSI Rx";
            lblTitle_Wifi24GHz_RSSIRx.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTitle_Wifi24GHz_RSSITx
            // 
            lblTitle_Wifi24GHz_RSSITx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblTitle_Wifi24GHz_RSSITx.AutoSize = true;
            lblTitle_Wifi24GHz_RSSITx.BackColor = Color.White;
            lblTitle_Wifi24GHz_RSSITx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitle_Wifi24GHz_RSSITx.ForeColor = Color.Black;
            lblTitle_Wifi24GHz_RSSITx.ImeMode = ImeMode.NoControl;
            lblTitle_Wifi24GHz_RSSITx.Location = new Point(554, 224);
            lblTitle_Wifi24GHz_RSSITx.Margin = new Padding(1);
            lblTitle_Wifi24GHz_RSSITx.Name = "lblTitle_Wifi24GHz_RSSITx";
            lblTitle_Wifi24GHz_RSSITx.Size = new Size(128, 35);
            lblTitle_Wifi24GHz_RSSITx.TabIndex = 298;
            lblTitle_Wifi24GHz_RSSITx.Text = "RSSI Tx";
            lblTitle_Wifi24GHz_RSSITx.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTitle_Sound_CheckMicCalibration
            // 
            lblTitle_Sound_CheckMicCalibration.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblTitle_Sound_CheckMicCalibration.AutoSize = true;
            lblTitle_Sound_CheckMicCalibration.BackColor = Color.White;
            lblTitle_Sound_CheckMicCalibration.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitle_Sound_CheckMicCalibration.ForeColor = Color.Black;
            lblTitle_Sound_CheckMicCalibration.ImeMode = ImeMode.NoControl;
            lblTitle_Sound_CheckMicCalibration.Location = new Point(294, 78);
            lblTitle_Sound_CheckMicCalibration.Margin = new Padding(1);
            lblTitle_Sound_CheckMicCalibration.Name = "lblTitle_Sound_CheckMicCalibration";
            lblTitle_Sound_CheckMicCalibration.Size = new Size(128, 34);
            lblTitle_Sound_CheckMicCalibration.TabIndex = 298;
            lblTitle_Sound_CheckMicCalibration.Text = "Check\r\nMic Calibration";
            lblTitle_Sound_CheckMicCalibration.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblResult_Sound_CheckMicCalibration_Calib
            // 
            lblResult_Sound_CheckMicCalibration_Calib.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Sound_CheckMicCalibration_Calib.AutoSize = true;
            lblResult_Sound_CheckMicCalibration_Calib.BackColor = Color.LimeGreen;
            lblResult_Sound_CheckMicCalibration_Calib.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Sound_CheckMicCalibration_Calib.ForeColor = Color.Black;
            lblResult_Sound_CheckMicCalibration_Calib.ImeMode = ImeMode.NoControl;
            lblResult_Sound_CheckMicCalibration_Calib.Location = new Point(424, 78);
            lblResult_Sound_CheckMicCalibration_Calib.Margin = new Padding(1);
            lblResult_Sound_CheckMicCalibration_Calib.Name = "lblResult_Sound_CheckMicCalibration_Calib";
            lblResult_Sound_CheckMicCalibration_Calib.Size = new Size(128, 16);
            lblResult_Sound_CheckMicCalibration_Calib.TabIndex = 87;
            lblResult_Sound_CheckMicCalibration_Calib.Text = "3 (db)";
            lblResult_Sound_CheckMicCalibration_Calib.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblNo_5
            // 
            lblNo_5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblNo_5.AutoSize = true;
            lblNo_5.BackColor = Color.White;
            lblNo_5.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblNo_5.ForeColor = Color.Black;
            lblNo_5.ImeMode = ImeMode.NoControl;
            lblNo_5.Location = new Point(1, 224);
            lblNo_5.Margin = new Padding(1);
            lblNo_5.Name = "lblNo_5";
            lblNo_5.Size = new Size(31, 35);
            lblNo_5.TabIndex = 166;
            lblNo_5.Text = "6";
            lblNo_5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label9.AutoSize = true;
            label9.BackColor = Color.FromArgb(192, 255, 255);
            label9.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.ForeColor = Color.Black;
            label9.ImeMode = ImeMode.NoControl;
            label9.Location = new Point(34, 1);
            label9.Margin = new Padding(1);
            label9.Name = "label9";
            label9.Size = new Size(258, 38);
            label9.TabIndex = 72;
            label9.Text = "Result";
            label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C1_UDPErrorRateTx
            // 
            lblResult_Wifi24GHz_C1_UDPErrorRateTx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Wifi24GHz_C1_UDPErrorRateTx.AutoSize = true;
            lblResult_Wifi24GHz_C1_UDPErrorRateTx.BackColor = Color.DarkGray;
            lblResult_Wifi24GHz_C1_UDPErrorRateTx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Wifi24GHz_C1_UDPErrorRateTx.ForeColor = Color.Black;
            lblResult_Wifi24GHz_C1_UDPErrorRateTx.ImeMode = ImeMode.NoControl;
            lblResult_Wifi24GHz_C1_UDPErrorRateTx.Location = new Point(684, 187);
            lblResult_Wifi24GHz_C1_UDPErrorRateTx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C1_UDPErrorRateTx.Name = "lblResult_Wifi24GHz_C1_UDPErrorRateTx";
            lblResult_Wifi24GHz_C1_UDPErrorRateTx.Size = new Size(128, 35);
            lblResult_Wifi24GHz_C1_UDPErrorRateTx.TabIndex = 87;
            lblResult_Wifi24GHz_C1_UDPErrorRateTx.Text = "-";
            lblResult_Wifi24GHz_C1_UDPErrorRateTx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Wifi24GHz_Wifi24GHzDisconnect
            // 
            lblTitle_Wifi24GHz_Wifi24GHzDisconnect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblTitle_Wifi24GHz_Wifi24GHzDisconnect.AutoSize = true;
            lblTitle_Wifi24GHz_Wifi24GHzDisconnect.BackColor = Color.White;
            lblTitle_Wifi24GHz_Wifi24GHzDisconnect.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitle_Wifi24GHz_Wifi24GHzDisconnect.ForeColor = Color.Black;
            lblTitle_Wifi24GHz_Wifi24GHzDisconnect.ImeMode = ImeMode.NoControl;
            lblTitle_Wifi24GHz_Wifi24GHzDisconnect.Location = new Point(554, 261);
            lblTitle_Wifi24GHz_Wifi24GHzDisconnect.Margin = new Padding(1);
            lblTitle_Wifi24GHz_Wifi24GHzDisconnect.Name = "lblTitle_Wifi24GHz_Wifi24GHzDisconnect";
            lblTitle_Wifi24GHz_Wifi24GHzDisconnect.Size = new Size(128, 38);
            lblTitle_Wifi24GHz_Wifi24GHzDisconnect.TabIndex = 298;
            lblTitle_Wifi24GHz_Wifi24GHzDisconnect.Text = "Wifi 2.4GHz\r\nDisconnect";
            lblTitle_Wifi24GHz_Wifi24GHzDisconnect.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel9
            // 
            panel9.BackColor = Color.LightGray;
            panel9.Dock = DockStyle.Fill;
            panel9.Location = new Point(34, 187);
            panel9.Margin = new Padding(1);
            panel9.Name = "panel9";
            panel9.Size = new Size(518, 112);
            panel9.TabIndex = 299;
            // 
            // label10
            // 
            label10.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label10.AutoSize = true;
            label10.BackColor = Color.White;
            label10.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.ForeColor = Color.Black;
            label10.ImeMode = ImeMode.NoControl;
            label10.Location = new Point(34, 41);
            label10.Margin = new Padding(1);
            label10.Name = "label10";
            label10.Size = new Size(128, 35);
            label10.TabIndex = 87;
            label10.Text = "Scan \r\nSerial Number";
            label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            label16.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label16.AutoSize = true;
            label16.BackColor = Color.FromArgb(255, 255, 192);
            label16.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label16.ForeColor = Color.Black;
            label16.ImeMode = ImeMode.NoControl;
            label16.Location = new Point(944, 21);
            label16.Margin = new Padding(1);
            label16.Name = "label16";
            label16.Size = new Size(128, 18);
            label16.TabIndex = 72;
            label16.Text = "()ch ()Mbps";
            label16.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            label11.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label11.AutoSize = true;
            label11.BackColor = Color.FromArgb(255, 192, 255);
            label11.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label11.ForeColor = Color.Black;
            label11.ImeMode = ImeMode.NoControl;
            label11.Location = new Point(294, 1);
            label11.Margin = new Padding(1);
            label11.Name = "label11";
            label11.Size = new Size(258, 38);
            label11.TabIndex = 72;
            label11.Text = "Sound";
            label11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C3_RSSITx
            // 
            lblResult_Wifi24GHz_C3_RSSITx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Wifi24GHz_C3_RSSITx.AutoSize = true;
            lblResult_Wifi24GHz_C3_RSSITx.BackColor = Color.DarkGray;
            lblResult_Wifi24GHz_C3_RSSITx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Wifi24GHz_C3_RSSITx.ForeColor = Color.Black;
            lblResult_Wifi24GHz_C3_RSSITx.ImeMode = ImeMode.NoControl;
            lblResult_Wifi24GHz_C3_RSSITx.Location = new Point(944, 224);
            lblResult_Wifi24GHz_C3_RSSITx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C3_RSSITx.Name = "lblResult_Wifi24GHz_C3_RSSITx";
            lblResult_Wifi24GHz_C3_RSSITx.Size = new Size(128, 35);
            lblResult_Wifi24GHz_C3_RSSITx.TabIndex = 87;
            lblResult_Wifi24GHz_C3_RSSITx.Text = "-";
            lblResult_Wifi24GHz_C3_RSSITx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Result_WriteInspectionLogOKNG
            // 
            lblTitle_Result_WriteInspectionLogOKNG.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblTitle_Result_WriteInspectionLogOKNG.AutoSize = true;
            lblTitle_Result_WriteInspectionLogOKNG.BackColor = Color.White;
            lblTitle_Result_WriteInspectionLogOKNG.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitle_Result_WriteInspectionLogOKNG.ForeColor = Color.Black;
            lblTitle_Result_WriteInspectionLogOKNG.ImeMode = ImeMode.NoControl;
            lblTitle_Result_WriteInspectionLogOKNG.Location = new Point(34, 150);
            lblTitle_Result_WriteInspectionLogOKNG.Margin = new Padding(1);
            lblTitle_Result_WriteInspectionLogOKNG.Name = "lblTitle_Result_WriteInspectionLogOKNG";
            lblTitle_Result_WriteInspectionLogOKNG.Size = new Size(128, 35);
            lblTitle_Result_WriteInspectionLogOKNG.TabIndex = 103;
            lblTitle_Result_WriteInspectionLogOKNG.Text = "Write\r\nInspection Log OK/NG";
            lblTitle_Result_WriteInspectionLogOKNG.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblNo_1
            // 
            lblNo_1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblNo_1.AutoSize = true;
            lblNo_1.BackColor = Color.White;
            lblNo_1.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblNo_1.ForeColor = Color.Black;
            lblNo_1.ImeMode = ImeMode.NoControl;
            lblNo_1.Location = new Point(1, 78);
            lblNo_1.Margin = new Padding(1);
            lblNo_1.Name = "lblNo_1";
            lblNo_1.Size = new Size(31, 34);
            lblNo_1.TabIndex = 102;
            lblNo_1.Text = "2";
            lblNo_1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_Wifi24GHz_Wifi24GHzConnect
            // 
            lblTitle_Wifi24GHz_Wifi24GHzConnect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblTitle_Wifi24GHz_Wifi24GHzConnect.AutoSize = true;
            lblTitle_Wifi24GHz_Wifi24GHzConnect.BackColor = Color.White;
            lblTitle_Wifi24GHz_Wifi24GHzConnect.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitle_Wifi24GHz_Wifi24GHzConnect.ForeColor = Color.Black;
            lblTitle_Wifi24GHz_Wifi24GHzConnect.ImeMode = ImeMode.NoControl;
            lblTitle_Wifi24GHz_Wifi24GHzConnect.Location = new Point(554, 78);
            lblTitle_Wifi24GHz_Wifi24GHzConnect.Margin = new Padding(1);
            lblTitle_Wifi24GHz_Wifi24GHzConnect.Name = "lblTitle_Wifi24GHz_Wifi24GHzConnect";
            lblTitle_Wifi24GHz_Wifi24GHzConnect.Size = new Size(128, 34);
            lblTitle_Wifi24GHz_Wifi24GHzConnect.TabIndex = 298;
            lblTitle_Wifi24GHz_Wifi24GHzConnect.Text = "Wifi 2.4GHz\r\nConnect";
            lblTitle_Wifi24GHz_Wifi24GHzConnect.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblResult_Wifi24GHz_C2_UDPErrorRateTx
            // 
            lblResult_Wifi24GHz_C2_UDPErrorRateTx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Wifi24GHz_C2_UDPErrorRateTx.AutoSize = true;
            lblResult_Wifi24GHz_C2_UDPErrorRateTx.BackColor = Color.LimeGreen;
            lblResult_Wifi24GHz_C2_UDPErrorRateTx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Wifi24GHz_C2_UDPErrorRateTx.ForeColor = Color.Black;
            lblResult_Wifi24GHz_C2_UDPErrorRateTx.ImeMode = ImeMode.NoControl;
            lblResult_Wifi24GHz_C2_UDPErrorRateTx.Location = new Point(814, 187);
            lblResult_Wifi24GHz_C2_UDPErrorRateTx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C2_UDPErrorRateTx.Name = "lblResult_Wifi24GHz_C2_UDPErrorRateTx";
            lblResult_Wifi24GHz_C2_UDPErrorRateTx.Size = new Size(128, 35);
            lblResult_Wifi24GHz_C2_UDPErrorRateTx.TabIndex = 87;
            lblResult_Wifi24GHz_C2_UDPErrorRateTx.Text = "5 (%)";
            lblResult_Wifi24GHz_C2_UDPErrorRateTx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblNo_4
            // 
            lblNo_4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblNo_4.AutoSize = true;
            lblNo_4.BackColor = Color.White;
            lblNo_4.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblNo_4.ForeColor = Color.Black;
            lblNo_4.ImeMode = ImeMode.NoControl;
            lblNo_4.Location = new Point(1, 187);
            lblNo_4.Margin = new Padding(1);
            lblNo_4.Name = "lblNo_4";
            lblNo_4.Size = new Size(31, 35);
            lblNo_4.TabIndex = 150;
            lblNo_4.Text = "5";
            lblNo_4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            label15.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label15.AutoSize = true;
            label15.BackColor = Color.FromArgb(255, 255, 192);
            label15.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label15.ForeColor = Color.Black;
            label15.ImeMode = ImeMode.NoControl;
            label15.Location = new Point(814, 21);
            label15.Margin = new Padding(1);
            label15.Name = "label15";
            label15.Size = new Size(128, 18);
            label15.TabIndex = 72;
            label15.Text = "(6)ch (54)Mbps";
            label15.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle_RFU_RSSIRx
            // 
            lblTitle_RFU_RSSIRx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblTitle_RFU_RSSIRx.AutoSize = true;
            lblTitle_RFU_RSSIRx.BackColor = Color.White;
            lblTitle_RFU_RSSIRx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitle_RFU_RSSIRx.ForeColor = Color.Black;
            lblTitle_RFU_RSSIRx.ImeMode = ImeMode.NoControl;
            lblTitle_RFU_RSSIRx.Location = new Point(1074, 41);
            lblTitle_RFU_RSSIRx.Margin = new Padding(1);
            lblTitle_RFU_RSSIRx.Name = "lblTitle_RFU_RSSIRx";
            lblTitle_RFU_RSSIRx.Size = new Size(128, 35);
            lblTitle_RFU_RSSIRx.TabIndex = 298;
            lblTitle_RFU_RSSIRx.Text = "RFU\r\nRSSI Rx";
            lblTitle_RFU_RSSIRx.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel10
            // 
            panel10.BackColor = Color.LightGray;
            panel10.Dock = DockStyle.Fill;
            panel10.Location = new Point(554, 21);
            panel10.Margin = new Padding(1);
            panel10.Name = "panel10";
            panel10.Size = new Size(128, 18);
            panel10.TabIndex = 299;
            // 
            // label13
            // 
            label13.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label13.AutoSize = true;
            label13.BackColor = Color.FromArgb(192, 255, 192);
            label13.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label13.ForeColor = Color.Black;
            label13.ImeMode = ImeMode.NoControl;
            label13.Location = new Point(554, 1);
            label13.Margin = new Padding(1);
            label13.Name = "label13";
            label13.Size = new Size(518, 18);
            label13.TabIndex = 72;
            label13.Text = "Wifi 2.4GHz";
            label13.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblNo_0
            // 
            lblNo_0.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblNo_0.AutoSize = true;
            lblNo_0.BackColor = Color.White;
            lblNo_0.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblNo_0.ForeColor = Color.Black;
            lblNo_0.ImeMode = ImeMode.NoControl;
            lblNo_0.Location = new Point(1, 41);
            lblNo_0.Margin = new Padding(1);
            lblNo_0.Name = "lblNo_0";
            lblNo_0.Size = new Size(31, 35);
            lblNo_0.TabIndex = 86;
            lblNo_0.Text = "1";
            lblNo_0.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Sound_CheckMicSensitivity_DFT
            // 
            lblResult_Sound_CheckMicSensitivity_DFT.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Sound_CheckMicSensitivity_DFT.AutoSize = true;
            lblResult_Sound_CheckMicSensitivity_DFT.BackColor = Color.LimeGreen;
            lblResult_Sound_CheckMicSensitivity_DFT.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Sound_CheckMicSensitivity_DFT.ForeColor = Color.Black;
            lblResult_Sound_CheckMicSensitivity_DFT.ImeMode = ImeMode.NoControl;
            lblResult_Sound_CheckMicSensitivity_DFT.Location = new Point(424, 132);
            lblResult_Sound_CheckMicSensitivity_DFT.Margin = new Padding(1);
            lblResult_Sound_CheckMicSensitivity_DFT.Name = "lblResult_Sound_CheckMicSensitivity_DFT";
            lblResult_Sound_CheckMicSensitivity_DFT.Size = new Size(128, 16);
            lblResult_Sound_CheckMicSensitivity_DFT.TabIndex = 87;
            lblResult_Sound_CheckMicSensitivity_DFT.Text = "2 (db)";
            lblResult_Sound_CheckMicSensitivity_DFT.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Sound_CheckSpeakerOut
            // 
            lblResult_Sound_CheckSpeakerOut.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Sound_CheckSpeakerOut.AutoSize = true;
            lblResult_Sound_CheckSpeakerOut.BackColor = Color.LimeGreen;
            lblResult_Sound_CheckSpeakerOut.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Sound_CheckSpeakerOut.ForeColor = Color.Black;
            lblResult_Sound_CheckSpeakerOut.ImeMode = ImeMode.NoControl;
            lblResult_Sound_CheckSpeakerOut.Location = new Point(424, 150);
            lblResult_Sound_CheckSpeakerOut.Margin = new Padding(1);
            lblResult_Sound_CheckSpeakerOut.Name = "lblResult_Sound_CheckSpeakerOut";
            lblResult_Sound_CheckSpeakerOut.Size = new Size(128, 35);
            lblResult_Sound_CheckSpeakerOut.TabIndex = 87;
            lblResult_Sound_CheckSpeakerOut.Text = "10 (db)";
            lblResult_Sound_CheckSpeakerOut.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C1_RSSIRx
            // 
            lblResult_Wifi24GHz_C1_RSSIRx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Wifi24GHz_C1_RSSIRx.AutoSize = true;
            lblResult_Wifi24GHz_C1_RSSIRx.BackColor = Color.LimeGreen;
            lblResult_Wifi24GHz_C1_RSSIRx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Wifi24GHz_C1_RSSIRx.ForeColor = Color.Black;
            lblResult_Wifi24GHz_C1_RSSIRx.ImeMode = ImeMode.NoControl;
            lblResult_Wifi24GHz_C1_RSSIRx.Location = new Point(684, 150);
            lblResult_Wifi24GHz_C1_RSSIRx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C1_RSSIRx.Name = "lblResult_Wifi24GHz_C1_RSSIRx";
            lblResult_Wifi24GHz_C1_RSSIRx.Size = new Size(128, 35);
            lblResult_Wifi24GHz_C1_RSSIRx.TabIndex = 87;
            lblResult_Wifi24GHz_C1_RSSIRx.Text = "10 (db)";
            lblResult_Wifi24GHz_C1_RSSIRx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_RFU_RSSIRx
            // 
            lblResult_RFU_RSSIRx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_RFU_RSSIRx.AutoSize = true;
            lblResult_RFU_RSSIRx.BackColor = Color.Red;
            lblResult_RFU_RSSIRx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_RFU_RSSIRx.ForeColor = Color.Black;
            lblResult_RFU_RSSIRx.ImeMode = ImeMode.NoControl;
            lblResult_RFU_RSSIRx.Location = new Point(1204, 41);
            lblResult_RFU_RSSIRx.Margin = new Padding(1);
            lblResult_RFU_RSSIRx.Name = "lblResult_RFU_RSSIRx";
            lblResult_RFU_RSSIRx.Size = new Size(129, 35);
            lblResult_RFU_RSSIRx.TabIndex = 87;
            lblResult_RFU_RSSIRx.Text = "10 (db)";
            lblResult_RFU_RSSIRx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Sound_CheckMicSensitivity_Calib
            // 
            lblResult_Sound_CheckMicSensitivity_Calib.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Sound_CheckMicSensitivity_Calib.AutoSize = true;
            lblResult_Sound_CheckMicSensitivity_Calib.BackColor = Color.LimeGreen;
            lblResult_Sound_CheckMicSensitivity_Calib.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Sound_CheckMicSensitivity_Calib.ForeColor = Color.Black;
            lblResult_Sound_CheckMicSensitivity_Calib.ImeMode = ImeMode.NoControl;
            lblResult_Sound_CheckMicSensitivity_Calib.Location = new Point(424, 114);
            lblResult_Sound_CheckMicSensitivity_Calib.Margin = new Padding(1);
            lblResult_Sound_CheckMicSensitivity_Calib.Name = "lblResult_Sound_CheckMicSensitivity_Calib";
            lblResult_Sound_CheckMicSensitivity_Calib.Size = new Size(128, 16);
            lblResult_Sound_CheckMicSensitivity_Calib.TabIndex = 87;
            lblResult_Sound_CheckMicSensitivity_Calib.Text = "3 (db)";
            lblResult_Sound_CheckMicSensitivity_Calib.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C3_UDPErrorRateRx
            // 
            lblResult_Wifi24GHz_C3_UDPErrorRateRx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Wifi24GHz_C3_UDPErrorRateRx.AutoSize = true;
            lblResult_Wifi24GHz_C3_UDPErrorRateRx.BackColor = Color.DarkGray;
            lblResult_Wifi24GHz_C3_UDPErrorRateRx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Wifi24GHz_C3_UDPErrorRateRx.ForeColor = Color.Black;
            lblResult_Wifi24GHz_C3_UDPErrorRateRx.ImeMode = ImeMode.NoControl;
            lblResult_Wifi24GHz_C3_UDPErrorRateRx.Location = new Point(944, 114);
            lblResult_Wifi24GHz_C3_UDPErrorRateRx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C3_UDPErrorRateRx.Name = "lblResult_Wifi24GHz_C3_UDPErrorRateRx";
            lblResult_Wifi24GHz_C3_UDPErrorRateRx.Size = new Size(128, 34);
            lblResult_Wifi24GHz_C3_UDPErrorRateRx.TabIndex = 87;
            lblResult_Wifi24GHz_C3_UDPErrorRateRx.Text = "-";
            lblResult_Wifi24GHz_C3_UDPErrorRateRx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblNo_3
            // 
            lblNo_3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblNo_3.AutoSize = true;
            lblNo_3.BackColor = Color.White;
            lblNo_3.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblNo_3.ForeColor = Color.Black;
            lblNo_3.ImeMode = ImeMode.NoControl;
            lblNo_3.Location = new Point(1, 150);
            lblNo_3.Margin = new Padding(1);
            lblNo_3.Name = "lblNo_3";
            lblNo_3.Size = new Size(31, 35);
            lblNo_3.TabIndex = 134;
            lblNo_3.Text = "4";
            lblNo_3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Result_ScanSerialNumber
            // 
            lblResult_Result_ScanSerialNumber.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Result_ScanSerialNumber.AutoSize = true;
            lblResult_Result_ScanSerialNumber.BackColor = Color.LimeGreen;
            lblResult_Result_ScanSerialNumber.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Result_ScanSerialNumber.ForeColor = Color.Black;
            lblResult_Result_ScanSerialNumber.ImeMode = ImeMode.NoControl;
            lblResult_Result_ScanSerialNumber.Location = new Point(164, 41);
            lblResult_Result_ScanSerialNumber.Margin = new Padding(1);
            lblResult_Result_ScanSerialNumber.Name = "lblResult_Result_ScanSerialNumber";
            lblResult_Result_ScanSerialNumber.Size = new Size(128, 35);
            lblResult_Result_ScanSerialNumber.TabIndex = 87;
            lblResult_Result_ScanSerialNumber.Text = "ABCDEFGHIJKL";
            lblResult_Result_ScanSerialNumber.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tlpResultStatus
            // 
            tlpResultStatus.BackColor = Color.Black;
            tlpResultStatus.BackgroundImageLayout = ImageLayout.None;
            tlpResultStatus.ColumnCount = 17;
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 33F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            tlpResultStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            tlpResultStatus.Controls.Add(label1, 0, 0);
            tlpResultStatus.Location = new Point(0, 0);
            tlpResultStatus.Name = "tlpResultStatus";
            tlpResultStatus.RowCount = 2;
            tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpResultStatus.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpResultStatus.Size = new Size(200, 100);
            tlpResultStatus.TabIndex = 0;
            // 
            // lblResult_Sound_CheckMicStability
            // 
            lblResult_Sound_CheckMicStability.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Sound_CheckMicStability.AutoSize = true;
            lblResult_Sound_CheckMicStability.BackColor = Color.LimeGreen;
            lblResult_Sound_CheckMicStability.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Sound_CheckMicStability.ForeColor = Color.Black;
            lblResult_Sound_CheckMicStability.ImeMode = ImeMode.NoControl;
            lblResult_Sound_CheckMicStability.Location = new Point(424, 41);
            lblResult_Sound_CheckMicStability.Margin = new Padding(1);
            lblResult_Sound_CheckMicStability.Name = "lblResult_Sound_CheckMicStability";
            lblResult_Sound_CheckMicStability.Size = new Size(128, 35);
            lblResult_Sound_CheckMicStability.TabIndex = 87;
            lblResult_Sound_CheckMicStability.Text = " - ";
            lblResult_Sound_CheckMicStability.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C1_Wifi24GHzConnect
            // 
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect.AutoSize = true;
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect.BackColor = Color.LimeGreen;
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect.ForeColor = Color.Black;
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect.ImeMode = ImeMode.NoControl;
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect.Location = new Point(684, 78);
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect.Margin = new Padding(1);
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect.Name = "lblResult_Wifi24GHz_C1_Wifi24GHzConnect";
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect.Size = new Size(128, 34);
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect.TabIndex = 87;
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect.Text = " - ";
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblResult_Wifi24GHz_C2_RSSITx
            // 
            lblResult_Wifi24GHz_C2_RSSITx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblResult_Wifi24GHz_C2_RSSITx.AutoSize = true;
            lblResult_Wifi24GHz_C2_RSSITx.BackColor = Color.LimeGreen;
            lblResult_Wifi24GHz_C2_RSSITx.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblResult_Wifi24GHz_C2_RSSITx.ForeColor = Color.Black;
            lblResult_Wifi24GHz_C2_RSSITx.ImeMode = ImeMode.NoControl;
            lblResult_Wifi24GHz_C2_RSSITx.Location = new Point(814, 224);
            lblResult_Wifi24GHz_C2_RSSITx.Margin = new Padding(1);
            lblResult_Wifi24GHz_C2_RSSITx.Name = "lblResult_Wifi24GHz_C2_RSSITx";
            lblResult_Wifi24GHz_C2_RSSITx.Size = new Size(128, 35);
            lblResult_Wifi24GHz_C2_RSSITx.TabIndex = 87;
            lblResult_Wifi24GHz_C2_RSSITx.Text = "10 (db)";
            lblResult_Wifi24GHz_C2_RSSITx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // chkInspection_Result_RegistryInspectionItems
            // 
            chkInspection_Result_RegistryInspectionItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Result_RegistryInspectionItems.AutoSize = true;
            chkInspection_Result_RegistryInspectionItems.BackColor = Color.White;
            chkInspection_Result_RegistryInspectionItems.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Result_RegistryInspectionItems.Enabled = false;
            chkInspection_Result_RegistryInspectionItems.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Result_RegistryInspectionItems.Location = new Point(141, 364);
            chkInspection_Result_RegistryInspectionItems.Margin = new Padding(1);
            chkInspection_Result_RegistryInspectionItems.Name = "chkInspection_Result_RegistryInspectionItems";
            chkInspection_Result_RegistryInspectionItems.Size = new Size(98, 48);
            chkInspection_Result_RegistryInspectionItems.TabIndex = 0;
            chkInspection_Result_RegistryInspectionItems.UseVisualStyleBackColor = false;
            // 
            // chkInspection_Result_CheckInspectionItems
            // 
            chkInspection_Result_CheckInspectionItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkInspection_Result_CheckInspectionItems.AutoSize = true;
            chkInspection_Result_CheckInspectionItems.BackColor = Color.White;
            chkInspection_Result_CheckInspectionItems.CheckAlign = ContentAlignment.MiddleCenter;
            chkInspection_Result_CheckInspectionItems.Enabled = false;
            chkInspection_Result_CheckInspectionItems.Font = new Font("Franklin Gothic Medium", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInspection_Result_CheckInspectionItems.Location = new Point(141, 314);
            chkInspection_Result_CheckInspectionItems.Margin = new Padding(1);
            chkInspection_Result_CheckInspectionItems.Name = "chkInspection_Result_CheckInspectionItems";
            chkInspection_Result_CheckInspectionItems.Size = new Size(98, 48);
            chkInspection_Result_CheckInspectionItems.TabIndex = 0;
            chkInspection_Result_CheckInspectionItems.UseVisualStyleBackColor = false;
            // 
            // FormSequence
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1114, 685);
            Controls.Add(groupBox2);
            Controls.Add(btnOverWriteFile);
            Controls.Add(panel1);
            Controls.Add(tlpSequence);
            Controls.Add(btnBack);
            Controls.Add(btnSaveFile);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "FormSequence";
            Text = "Sequence                    CRC : ";
            panel1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            tlpSequence.ResumeLayout(false);
            tlpSequence.PerformLayout();
            panel7.ResumeLayout(false);
            tlpResultStatus.ResumeLayout(false);
            tlpResultStatus.PerformLayout();
            ResumeLayout(false);
        }
    }
}
