namespace CR_WA
{
    partial class FormSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblCearSettingCount7 = new System.Windows.Forms.Label();
            this.lblCearSettingCount6 = new System.Windows.Forms.Label();
            this.lblCearSettingCount5 = new System.Windows.Forms.Label();
            this.lblCearSettingCount4 = new System.Windows.Forms.Label();
            this.lblCearSettingCount3 = new System.Windows.Forms.Label();
            this.lblCearSettingCount2 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblCearSettingCount1 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.rdoClear4 = new System.Windows.Forms.RadioButton();
            this.rdoClear3 = new System.Windows.Forms.RadioButton();
            this.rdoClear2 = new System.Windows.Forms.RadioButton();
            this.rdoClear1 = new System.Windows.Forms.RadioButton();
            this.btnSaveFile = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnCancelBack = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.chkLoopSettingEnable = new System.Windows.Forms.CheckBox();
            this.txtLoopSettingCount = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkNGSettingEnable = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSelectSpeakerforMicInspect = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbSelectSpeakerforMicInspect = new System.Windows.Forms.ListBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtRightVolume = new System.Windows.Forms.TextBox();
            this.txtLeftVolume = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSpeakerVolumeCorrect = new System.Windows.Forms.Button();
            this.txtPCIPADDRESS = new System.Windows.Forms.TextBox();
            this.txtUDPSOCKETPORT = new System.Windows.Forms.TextBox();
            this.txtCTRIPADDRESS = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnSelectMicforSpeakerInspect = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbSelectMicforSpeakerInspect = new System.Windows.Forms.ListBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbCiscoType_New = new System.Windows.Forms.RadioButton();
            this.rbCiscoType_Old = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbCiscoAntenna_a = new System.Windows.Forms.RadioButton();
            this.rbCiscoAntenna_abc = new System.Windows.Forms.RadioButton();
            this.rbCiscoAntenna_ab = new System.Windows.Forms.RadioButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnApInit = new System.Windows.Forms.Button();
            this.txtCiscoChannel = new System.Windows.Forms.TextBox();
            this.txtAPPASSWORD = new System.Windows.Forms.TextBox();
            this.txtAPUSER = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtAPTELNETPORT = new System.Windows.Forms.TextBox();
            this.txtAPIPADDRESS = new System.Windows.Forms.TextBox();
            this.txtAPSSID = new System.Windows.Forms.TextBox();
            this.lblAP_MacAdress = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.txtMicCalibFFTdb = new System.Windows.Forms.TextBox();
            this.txtMicCalibCalibGain = new System.Windows.Forms.TextBox();
            this.txtMicGain = new System.Windows.Forms.TextBox();
            this.lblMicCalibCalibratingLabel = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.btnMicGainCorrect = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.btnShowFFTWave = new System.Windows.Forms.Button();
            this.txtShowFFTWave = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.rbSerialStartInspection_ON = new System.Windows.Forms.RadioButton();
            this.rbSerialStartInspection_OFF = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.rbSerialOutputResult_ON = new System.Windows.Forms.RadioButton();
            this.rbSerialOutputResult_OFF = new System.Windows.Forms.RadioButton();
            this.cmbComPortSerial = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtSerialBaudrate = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.cmbComPortLA4440 = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.btnSpeakerVolumeCorrect1 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Controls.Add(this.panel8);
            this.groupBox1.Controls.Add(this.rdoClear4);
            this.groupBox1.Controls.Add(this.rdoClear3);
            this.groupBox1.Controls.Add(this.rdoClear2);
            this.groupBox1.Controls.Add(this.rdoClear1);
            this.groupBox1.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(21, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(575, 183);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Clear set of test number";
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Location = new System.Drawing.Point(271, 61);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(93, 44);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "Clear test number";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.lblCearSettingCount7);
            this.panel8.Controls.Add(this.lblCearSettingCount6);
            this.panel8.Controls.Add(this.lblCearSettingCount5);
            this.panel8.Controls.Add(this.lblCearSettingCount4);
            this.panel8.Controls.Add(this.lblCearSettingCount3);
            this.panel8.Controls.Add(this.lblCearSettingCount2);
            this.panel8.Controls.Add(this.label19);
            this.panel8.Controls.Add(this.label17);
            this.panel8.Controls.Add(this.label11);
            this.panel8.Controls.Add(this.lblCearSettingCount1);
            this.panel8.Controls.Add(this.label29);
            this.panel8.Controls.Add(this.label30);
            this.panel8.Controls.Add(this.label31);
            this.panel8.Controls.Add(this.label32);
            this.panel8.Location = new System.Drawing.Point(9, 124);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(556, 45);
            this.panel8.TabIndex = 52;
            // 
            // lblCearSettingCount7
            // 
            this.lblCearSettingCount7.AutoEllipsis = true;
            this.lblCearSettingCount7.BackColor = System.Drawing.Color.White;
            this.lblCearSettingCount7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCearSettingCount7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.lblCearSettingCount7.Location = new System.Drawing.Point(474, 21);
            this.lblCearSettingCount7.Name = "lblCearSettingCount7";
            this.lblCearSettingCount7.Size = new System.Drawing.Size(80, 22);
            this.lblCearSettingCount7.TabIndex = 24;
            this.lblCearSettingCount7.Text = "9999";
            this.lblCearSettingCount7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCearSettingCount6
            // 
            this.lblCearSettingCount6.AutoEllipsis = true;
            this.lblCearSettingCount6.BackColor = System.Drawing.Color.White;
            this.lblCearSettingCount6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCearSettingCount6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.lblCearSettingCount6.Location = new System.Drawing.Point(395, 21);
            this.lblCearSettingCount6.Name = "lblCearSettingCount6";
            this.lblCearSettingCount6.Size = new System.Drawing.Size(80, 22);
            this.lblCearSettingCount6.TabIndex = 24;
            this.lblCearSettingCount6.Text = "9999";
            this.lblCearSettingCount6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCearSettingCount5
            // 
            this.lblCearSettingCount5.AutoEllipsis = true;
            this.lblCearSettingCount5.BackColor = System.Drawing.Color.White;
            this.lblCearSettingCount5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCearSettingCount5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.lblCearSettingCount5.Location = new System.Drawing.Point(316, 21);
            this.lblCearSettingCount5.Name = "lblCearSettingCount5";
            this.lblCearSettingCount5.Size = new System.Drawing.Size(80, 22);
            this.lblCearSettingCount5.TabIndex = 24;
            this.lblCearSettingCount5.Text = "9999";
            this.lblCearSettingCount5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCearSettingCount4
            // 
            this.lblCearSettingCount4.AutoEllipsis = true;
            this.lblCearSettingCount4.BackColor = System.Drawing.Color.White;
            this.lblCearSettingCount4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCearSettingCount4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.lblCearSettingCount4.Location = new System.Drawing.Point(237, 21);
            this.lblCearSettingCount4.Name = "lblCearSettingCount4";
            this.lblCearSettingCount4.Size = new System.Drawing.Size(80, 22);
            this.lblCearSettingCount4.TabIndex = 24;
            this.lblCearSettingCount4.Text = "9999";
            this.lblCearSettingCount4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCearSettingCount3
            // 
            this.lblCearSettingCount3.AutoEllipsis = true;
            this.lblCearSettingCount3.BackColor = System.Drawing.Color.White;
            this.lblCearSettingCount3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCearSettingCount3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.lblCearSettingCount3.Location = new System.Drawing.Point(158, 21);
            this.lblCearSettingCount3.Name = "lblCearSettingCount3";
            this.lblCearSettingCount3.Size = new System.Drawing.Size(80, 22);
            this.lblCearSettingCount3.TabIndex = 23;
            this.lblCearSettingCount3.Text = "9999";
            this.lblCearSettingCount3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCearSettingCount2
            // 
            this.lblCearSettingCount2.AutoEllipsis = true;
            this.lblCearSettingCount2.BackColor = System.Drawing.Color.White;
            this.lblCearSettingCount2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCearSettingCount2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.lblCearSettingCount2.Location = new System.Drawing.Point(79, 21);
            this.lblCearSettingCount2.Name = "lblCearSettingCount2";
            this.lblCearSettingCount2.Size = new System.Drawing.Size(80, 22);
            this.lblCearSettingCount2.TabIndex = 22;
            this.lblCearSettingCount2.Text = "9999";
            this.lblCearSettingCount2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoEllipsis = true;
            this.label19.BackColor = System.Drawing.Color.Red;
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(474, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 22);
            this.label19.TabIndex = 20;
            this.label19.Text = "CHECK NG";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoEllipsis = true;
            this.label17.BackColor = System.Drawing.Color.LimeGreen;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(395, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 22);
            this.label17.TabIndex = 20;
            this.label17.Text = "CHECK OK";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoEllipsis = true;
            this.label11.BackColor = System.Drawing.Color.Red;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(316, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 22);
            this.label11.TabIndex = 20;
            this.label11.Text = "Error Count";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCearSettingCount1
            // 
            this.lblCearSettingCount1.AutoEllipsis = true;
            this.lblCearSettingCount1.BackColor = System.Drawing.Color.White;
            this.lblCearSettingCount1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCearSettingCount1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.lblCearSettingCount1.Location = new System.Drawing.Point(0, 21);
            this.lblCearSettingCount1.Name = "lblCearSettingCount1";
            this.lblCearSettingCount1.Size = new System.Drawing.Size(80, 22);
            this.lblCearSettingCount1.TabIndex = 21;
            this.lblCearSettingCount1.Text = "9999";
            this.lblCearSettingCount1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.AutoEllipsis = true;
            this.label29.BackColor = System.Drawing.Color.Yellow;
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(237, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(80, 22);
            this.label29.TabIndex = 20;
            this.label29.Text = "Stop Count";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.AutoEllipsis = true;
            this.label30.BackColor = System.Drawing.Color.Red;
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(158, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(80, 22);
            this.label30.TabIndex = 19;
            this.label30.Text = "NG Count";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.AutoEllipsis = true;
            this.label31.BackColor = System.Drawing.Color.LimeGreen;
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(79, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(80, 22);
            this.label31.TabIndex = 18;
            this.label31.Text = "OK Count";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.AutoEllipsis = true;
            this.label32.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(0, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(80, 22);
            this.label32.TabIndex = 17;
            this.label32.Text = "Test Count";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rdoClear4
            // 
            this.rdoClear4.AutoSize = true;
            this.rdoClear4.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoClear4.ForeColor = System.Drawing.Color.Black;
            this.rdoClear4.Location = new System.Drawing.Point(13, 85);
            this.rdoClear4.Name = "rdoClear4";
            this.rdoClear4.Size = new System.Drawing.Size(249, 20);
            this.rdoClear4.TabIndex = 3;
            this.rdoClear4.TabStop = true;
            this.rdoClear4.Text = "Clear cleared when you press the test button.";
            this.rdoClear4.UseVisualStyleBackColor = true;
            this.rdoClear4.CheckedChanged += new System.EventHandler(this.rdoClear4_CheckedChanged);
            // 
            // rdoClear3
            // 
            this.rdoClear3.AutoSize = true;
            this.rdoClear3.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoClear3.ForeColor = System.Drawing.Color.Black;
            this.rdoClear3.Location = new System.Drawing.Point(13, 63);
            this.rdoClear3.Name = "rdoClear3";
            this.rdoClear3.Size = new System.Drawing.Size(136, 20);
            this.rdoClear3.TabIndex = 2;
            this.rdoClear3.TabStop = true;
            this.rdoClear3.Text = "Clear software startup";
            this.rdoClear3.UseVisualStyleBackColor = true;
            // 
            // rdoClear2
            // 
            this.rdoClear2.AutoSize = true;
            this.rdoClear2.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoClear2.ForeColor = System.Drawing.Color.Black;
            this.rdoClear2.Location = new System.Drawing.Point(13, 41);
            this.rdoClear2.Name = "rdoClear2";
            this.rdoClear2.Size = new System.Drawing.Size(240, 20);
            this.rdoClear2.TabIndex = 1;
            this.rdoClear2.TabStop = true;
            this.rdoClear2.Text = "Cleared when you change the sequence file";
            this.rdoClear2.UseVisualStyleBackColor = true;
            // 
            // rdoClear1
            // 
            this.rdoClear1.AutoSize = true;
            this.rdoClear1.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoClear1.ForeColor = System.Drawing.Color.Black;
            this.rdoClear1.Location = new System.Drawing.Point(13, 19);
            this.rdoClear1.Name = "rdoClear1";
            this.rdoClear1.Size = new System.Drawing.Size(73, 20);
            this.rdoClear1.TabIndex = 0;
            this.rdoClear1.TabStop = true;
            this.rdoClear1.Text = "Not Clear";
            this.rdoClear1.UseVisualStyleBackColor = true;
            // 
            // btnSaveFile
            // 
            this.btnSaveFile.BackColor = System.Drawing.Color.Gold;
            this.btnSaveFile.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveFile.ForeColor = System.Drawing.Color.Black;
            this.btnSaveFile.Location = new System.Drawing.Point(14, 608);
            this.btnSaveFile.Name = "btnSaveFile";
            this.btnSaveFile.Size = new System.Drawing.Size(125, 46);
            this.btnSaveFile.TabIndex = 6;
            this.btnSaveFile.Text = "Save";
            this.btnSaveFile.UseVisualStyleBackColor = false;
            this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Tomato;
            this.btnCancel.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(1132, 608);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(145, 46);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCancelBack
            // 
            this.btnCancelBack.BackColor = System.Drawing.Color.Tomato;
            this.btnCancelBack.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelBack.ForeColor = System.Drawing.Color.Black;
            this.btnCancelBack.Location = new System.Drawing.Point(1028, 617);
            this.btnCancelBack.Name = "btnCancelBack";
            this.btnCancelBack.Size = new System.Drawing.Size(92, 37);
            this.btnCancelBack.TabIndex = 7;
            this.btnCancelBack.TabStop = false;
            this.btnCancelBack.Text = "Back";
            this.btnCancelBack.UseVisualStyleBackColor = false;
            this.btnCancelBack.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.chkLoopSettingEnable);
            this.groupBox5.Controls.Add(this.txtLoopSettingCount);
            this.groupBox5.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(612, 92);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(379, 57);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Loop Execution Setting";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(329, 24);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(36, 16);
            this.label33.TabIndex = 17;
            this.label33.Text = "Times";
            // 
            // chkLoopSettingEnable
            // 
            this.chkLoopSettingEnable.AutoSize = true;
            this.chkLoopSettingEnable.ForeColor = System.Drawing.Color.Black;
            this.chkLoopSettingEnable.Location = new System.Drawing.Point(6, 24);
            this.chkLoopSettingEnable.Name = "chkLoopSettingEnable";
            this.chkLoopSettingEnable.Size = new System.Drawing.Size(242, 20);
            this.chkLoopSettingEnable.TabIndex = 0;
            this.chkLoopSettingEnable.Text = "Loop executions (1 to 2147483647) Times";
            this.chkLoopSettingEnable.UseVisualStyleBackColor = true;
            this.chkLoopSettingEnable.CheckedChanged += new System.EventHandler(this.chkLoopSettingEnable_CheckedChanged);
            // 
            // txtLoopSettingCount
            // 
            this.txtLoopSettingCount.Enabled = false;
            this.txtLoopSettingCount.ForeColor = System.Drawing.Color.Black;
            this.txtLoopSettingCount.Location = new System.Drawing.Point(264, 21);
            this.txtLoopSettingCount.Name = "txtLoopSettingCount";
            this.txtLoopSettingCount.Size = new System.Drawing.Size(57, 21);
            this.txtLoopSettingCount.TabIndex = 1;
            this.txtLoopSettingCount.Text = "1";
            this.txtLoopSettingCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkNGSettingEnable);
            this.groupBox4.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.Color.Black;
            this.groupBox4.Location = new System.Drawing.Point(612, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(379, 57);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "testNG Ongoing test setting";
            // 
            // chkNGSettingEnable
            // 
            this.chkNGSettingEnable.AutoSize = true;
            this.chkNGSettingEnable.Location = new System.Drawing.Point(6, 23);
            this.chkNGSettingEnable.Name = "chkNGSettingEnable";
            this.chkNGSettingEnable.Size = new System.Drawing.Size(119, 20);
            this.chkNGSettingEnable.TabIndex = 0;
            this.chkNGSettingEnable.Text = "NG Test at the end";
            this.chkNGSettingEnable.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnSelectSpeakerforMicInspect);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.lbSelectSpeakerforMicInspect);
            this.groupBox2.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(612, 160);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(379, 131);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Select Speaker for Mic Inspect";
            // 
            // btnSelectSpeakerforMicInspect
            // 
            this.btnSelectSpeakerforMicInspect.Location = new System.Drawing.Point(7, 58);
            this.btnSelectSpeakerforMicInspect.Name = "btnSelectSpeakerforMicInspect";
            this.btnSelectSpeakerforMicInspect.Size = new System.Drawing.Size(68, 47);
            this.btnSelectSpeakerforMicInspect.TabIndex = 0;
            this.btnSelectSpeakerforMicInspect.Text = "Get DeviceList";
            this.btnSelectSpeakerforMicInspect.UseVisualStyleBackColor = true;
            this.btnSelectSpeakerforMicInspect.Click += new System.EventHandler(this.btnSelectSpeakerforMicInspect_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(79, 73);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(20, 16);
            this.label14.TabIndex = 31;
            this.label14.Text = "→";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(104, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 16);
            this.label3.TabIndex = 22;
            this.label3.Text = "DeviceList";
            // 
            // lbSelectSpeakerforMicInspect
            // 
            this.lbSelectSpeakerforMicInspect.FormattingEnabled = true;
            this.lbSelectSpeakerforMicInspect.ItemHeight = 16;
            this.lbSelectSpeakerforMicInspect.Location = new System.Drawing.Point(104, 36);
            this.lbSelectSpeakerforMicInspect.Name = "lbSelectSpeakerforMicInspect";
            this.lbSelectSpeakerforMicInspect.Size = new System.Drawing.Size(268, 84);
            this.lbSelectSpeakerforMicInspect.TabIndex = 1;
            this.lbSelectSpeakerforMicInspect.SelectedIndexChanged += new System.EventHandler(this.lbDevice_SelectedIndexChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtRightVolume);
            this.groupBox6.Controls.Add(this.txtLeftVolume);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.btnSpeakerVolumeCorrect);
            this.groupBox6.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.Location = new System.Drawing.Point(21, 205);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(575, 86);
            this.groupBox6.TabIndex = 13;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Correct to Speaker volume of inspection";
            // 
            // txtRightVolume
            // 
            this.txtRightVolume.Location = new System.Drawing.Point(386, 39);
            this.txtRightVolume.Name = "txtRightVolume";
            this.txtRightVolume.Size = new System.Drawing.Size(100, 21);
            this.txtRightVolume.TabIndex = 5;
            // 
            // txtLeftVolume
            // 
            this.txtLeftVolume.Location = new System.Drawing.Point(186, 41);
            this.txtLeftVolume.Name = "txtLeftVolume";
            this.txtLeftVolume.Size = new System.Drawing.Size(100, 21);
            this.txtLeftVolume.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(306, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 16);
            this.label5.TabIndex = 4;
            this.label5.Text = "Right Volume";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(113, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 16);
            this.label7.TabIndex = 2;
            this.label7.Text = "Left Volume";
            // 
            // btnSpeakerVolumeCorrect
            // 
            this.btnSpeakerVolumeCorrect.Location = new System.Drawing.Point(15, 41);
            this.btnSpeakerVolumeCorrect.Name = "btnSpeakerVolumeCorrect";
            this.btnSpeakerVolumeCorrect.Size = new System.Drawing.Size(75, 23);
            this.btnSpeakerVolumeCorrect.TabIndex = 1;
            this.btnSpeakerVolumeCorrect.Text = "correct";
            this.btnSpeakerVolumeCorrect.UseVisualStyleBackColor = true;
            this.btnSpeakerVolumeCorrect.Click += new System.EventHandler(this.btnSpeakerVolumeCorrect_Click);
            // 
            // txtPCIPADDRESS
            // 
            this.txtPCIPADDRESS.Location = new System.Drawing.Point(190, 71);
            this.txtPCIPADDRESS.Name = "txtPCIPADDRESS";
            this.txtPCIPADDRESS.Size = new System.Drawing.Size(133, 21);
            this.txtPCIPADDRESS.TabIndex = 7;
            this.txtPCIPADDRESS.Text = "000001";
            this.txtPCIPADDRESS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtUDPSOCKETPORT
            // 
            this.txtUDPSOCKETPORT.Location = new System.Drawing.Point(190, 49);
            this.txtUDPSOCKETPORT.Name = "txtUDPSOCKETPORT";
            this.txtUDPSOCKETPORT.Size = new System.Drawing.Size(133, 21);
            this.txtUDPSOCKETPORT.TabIndex = 6;
            this.txtUDPSOCKETPORT.Text = "000001";
            this.txtUDPSOCKETPORT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCTRIPADDRESS
            // 
            this.txtCTRIPADDRESS.Location = new System.Drawing.Point(191, 27);
            this.txtCTRIPADDRESS.Name = "txtCTRIPADDRESS";
            this.txtCTRIPADDRESS.Size = new System.Drawing.Size(132, 21);
            this.txtCTRIPADDRESS.TabIndex = 1;
            this.txtCTRIPADDRESS.Text = "000001";
            this.txtCTRIPADDRESS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(11, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(150, 16);
            this.label9.TabIndex = 5;
            this.label9.Text = "UDP Port (AP, CTR between)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(12, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(83, 16);
            this.label10.TabIndex = 4;
            this.label10.Text = "CTR IP Address";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(11, 74);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 16);
            this.label15.TabIndex = 3;
            this.label15.Text = "PC IP Address";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnSelectMicforSpeakerInspect);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.lbSelectMicforSpeakerInspect);
            this.groupBox3.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(612, 297);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(379, 129);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Select Mic for Speaker Inspect";
            // 
            // btnSelectMicforSpeakerInspect
            // 
            this.btnSelectMicforSpeakerInspect.Location = new System.Drawing.Point(7, 59);
            this.btnSelectMicforSpeakerInspect.Name = "btnSelectMicforSpeakerInspect";
            this.btnSelectMicforSpeakerInspect.Size = new System.Drawing.Size(68, 47);
            this.btnSelectMicforSpeakerInspect.TabIndex = 0;
            this.btnSelectMicforSpeakerInspect.Text = "Get DeviceList";
            this.btnSelectMicforSpeakerInspect.UseVisualStyleBackColor = true;
            this.btnSelectMicforSpeakerInspect.Click += new System.EventHandler(this.btnSelectMicforSpeakerInspect_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(79, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 16);
            this.label1.TabIndex = 31;
            this.label1.Text = "→";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(104, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 16);
            this.label2.TabIndex = 22;
            this.label2.Text = "DeviceList";
            // 
            // lbSelectMicforSpeakerInspect
            // 
            this.lbSelectMicforSpeakerInspect.FormattingEnabled = true;
            this.lbSelectMicforSpeakerInspect.ItemHeight = 16;
            this.lbSelectMicforSpeakerInspect.Location = new System.Drawing.Point(104, 37);
            this.lbSelectMicforSpeakerInspect.Name = "lbSelectMicforSpeakerInspect";
            this.lbSelectMicforSpeakerInspect.Size = new System.Drawing.Size(268, 84);
            this.lbSelectMicforSpeakerInspect.TabIndex = 1;
            this.lbSelectMicforSpeakerInspect.SelectedIndexChanged += new System.EventHandler(this.lbDevice_SelectedIndexChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.panel2);
            this.groupBox7.Controls.Add(this.panel1);
            this.groupBox7.Controls.Add(this.progressBar1);
            this.groupBox7.Controls.Add(this.btnApInit);
            this.groupBox7.Controls.Add(this.txtCiscoChannel);
            this.groupBox7.Controls.Add(this.txtAPPASSWORD);
            this.groupBox7.Controls.Add(this.txtAPUSER);
            this.groupBox7.Controls.Add(this.label23);
            this.groupBox7.Controls.Add(this.label20);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.label13);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.txtAPTELNETPORT);
            this.groupBox7.Controls.Add(this.txtAPIPADDRESS);
            this.groupBox7.Controls.Add(this.txtAPSSID);
            this.groupBox7.Controls.Add(this.lblAP_MacAdress);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.label16);
            this.groupBox7.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.Location = new System.Drawing.Point(21, 381);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(575, 221);
            this.groupBox7.TabIndex = 14;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Com Setting";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbCiscoType_New);
            this.panel2.Controls.Add(this.rbCiscoType_Old);
            this.panel2.Location = new System.Drawing.Point(222, 155);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(335, 24);
            this.panel2.TabIndex = 17;
            // 
            // rbCiscoType_New
            // 
            this.rbCiscoType_New.AutoSize = true;
            this.rbCiscoType_New.Checked = true;
            this.rbCiscoType_New.Location = new System.Drawing.Point(9, 3);
            this.rbCiscoType_New.Name = "rbCiscoType_New";
            this.rbCiscoType_New.Size = new System.Drawing.Size(163, 20);
            this.rbCiscoType_New.TabIndex = 16;
            this.rbCiscoType_New.TabStop = true;
            this.rbCiscoType_New.Text = "New (AIR-SAP1602E-Q-K9)";
            this.rbCiscoType_New.UseVisualStyleBackColor = true;
            // 
            // rbCiscoType_Old
            // 
            this.rbCiscoType_Old.AutoSize = true;
            this.rbCiscoType_Old.Location = new System.Drawing.Point(176, 3);
            this.rbCiscoType_Old.Name = "rbCiscoType_Old";
            this.rbCiscoType_Old.Size = new System.Drawing.Size(152, 20);
            this.rbCiscoType_Old.TabIndex = 16;
            this.rbCiscoType_Old.Text = "Old (AIR-AP1242G-P-K9)";
            this.rbCiscoType_Old.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbCiscoAntenna_a);
            this.panel1.Controls.Add(this.rbCiscoAntenna_abc);
            this.panel1.Controls.Add(this.rbCiscoAntenna_ab);
            this.panel1.Location = new System.Drawing.Point(218, 179);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(319, 24);
            this.panel1.TabIndex = 17;
            // 
            // rbCiscoAntenna_a
            // 
            this.rbCiscoAntenna_a.AutoSize = true;
            this.rbCiscoAntenna_a.Checked = true;
            this.rbCiscoAntenna_a.Location = new System.Drawing.Point(13, 3);
            this.rbCiscoAntenna_a.Name = "rbCiscoAntenna_a";
            this.rbCiscoAntenna_a.Size = new System.Drawing.Size(32, 20);
            this.rbCiscoAntenna_a.TabIndex = 16;
            this.rbCiscoAntenna_a.TabStop = true;
            this.rbCiscoAntenna_a.Text = "a";
            this.rbCiscoAntenna_a.UseVisualStyleBackColor = true;
            // 
            // rbCiscoAntenna_abc
            // 
            this.rbCiscoAntenna_abc.AutoSize = true;
            this.rbCiscoAntenna_abc.Location = new System.Drawing.Point(156, 3);
            this.rbCiscoAntenna_abc.Name = "rbCiscoAntenna_abc";
            this.rbCiscoAntenna_abc.Size = new System.Drawing.Size(50, 20);
            this.rbCiscoAntenna_abc.TabIndex = 16;
            this.rbCiscoAntenna_abc.Text = "a b c";
            this.rbCiscoAntenna_abc.UseVisualStyleBackColor = true;
            // 
            // rbCiscoAntenna_ab
            // 
            this.rbCiscoAntenna_ab.AutoSize = true;
            this.rbCiscoAntenna_ab.Location = new System.Drawing.Point(80, 3);
            this.rbCiscoAntenna_ab.Name = "rbCiscoAntenna_ab";
            this.rbCiscoAntenna_ab.Size = new System.Drawing.Size(41, 20);
            this.rbCiscoAntenna_ab.TabIndex = 16;
            this.rbCiscoAntenna_ab.Text = "a b";
            this.rbCiscoAntenna_ab.UseVisualStyleBackColor = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(386, 130);
            this.progressBar1.Maximum = 10;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(129, 23);
            this.progressBar1.TabIndex = 15;
            // 
            // btnApInit
            // 
            this.btnApInit.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApInit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnApInit.Location = new System.Drawing.Point(386, 24);
            this.btnApInit.Name = "btnApInit";
            this.btnApInit.Size = new System.Drawing.Size(102, 34);
            this.btnApInit.TabIndex = 9;
            this.btnApInit.Text = "AP Initialization";
            this.btnApInit.UseVisualStyleBackColor = true;
            this.btnApInit.Click += new System.EventHandler(this.btnApInit_Click);
            // 
            // txtCiscoChannel
            // 
            this.txtCiscoChannel.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCiscoChannel.Location = new System.Drawing.Point(231, 134);
            this.txtCiscoChannel.Name = "txtCiscoChannel";
            this.txtCiscoChannel.Size = new System.Drawing.Size(133, 21);
            this.txtCiscoChannel.TabIndex = 5;
            this.txtCiscoChannel.Text = "1";
            this.txtCiscoChannel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAPPASSWORD
            // 
            this.txtAPPASSWORD.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAPPASSWORD.Location = new System.Drawing.Point(231, 112);
            this.txtAPPASSWORD.Name = "txtAPPASSWORD";
            this.txtAPPASSWORD.Size = new System.Drawing.Size(133, 21);
            this.txtAPPASSWORD.TabIndex = 5;
            this.txtAPPASSWORD.Text = "000001";
            this.txtAPPASSWORD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAPUSER
            // 
            this.txtAPUSER.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAPUSER.Location = new System.Drawing.Point(231, 90);
            this.txtAPUSER.Name = "txtAPUSER";
            this.txtAPUSER.Size = new System.Drawing.Size(133, 21);
            this.txtAPUSER.TabIndex = 4;
            this.txtAPUSER.Text = "000001";
            this.txtAPUSER.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(52, 181);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(66, 16);
            this.label23.TabIndex = 10;
            this.label23.Text = "AP Antenna";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(52, 159);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(47, 16);
            this.label20.TabIndex = 10;
            this.label20.Text = "AP Type";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(52, 137);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 16);
            this.label4.TabIndex = 10;
            this.label4.Text = "AP Channel";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(52, 115);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 16);
            this.label13.TabIndex = 10;
            this.label13.Text = "AP Password";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(52, 93);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 16);
            this.label12.TabIndex = 9;
            this.label12.Text = "AP User";
            // 
            // txtAPTELNETPORT
            // 
            this.txtAPTELNETPORT.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAPTELNETPORT.Location = new System.Drawing.Point(231, 68);
            this.txtAPTELNETPORT.Name = "txtAPTELNETPORT";
            this.txtAPTELNETPORT.Size = new System.Drawing.Size(133, 21);
            this.txtAPTELNETPORT.TabIndex = 3;
            this.txtAPTELNETPORT.Text = "000001";
            this.txtAPTELNETPORT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAPIPADDRESS
            // 
            this.txtAPIPADDRESS.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAPIPADDRESS.Location = new System.Drawing.Point(231, 46);
            this.txtAPIPADDRESS.Name = "txtAPIPADDRESS";
            this.txtAPIPADDRESS.Size = new System.Drawing.Size(133, 21);
            this.txtAPIPADDRESS.TabIndex = 2;
            this.txtAPIPADDRESS.Text = "000001";
            this.txtAPIPADDRESS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAPSSID
            // 
            this.txtAPSSID.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAPSSID.Location = new System.Drawing.Point(231, 24);
            this.txtAPSSID.Name = "txtAPSSID";
            this.txtAPSSID.ReadOnly = true;
            this.txtAPSSID.Size = new System.Drawing.Size(133, 21);
            this.txtAPSSID.TabIndex = 0;
            this.txtAPSSID.Text = "000001";
            this.txtAPSSID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAP_MacAdress
            // 
            this.lblAP_MacAdress.AutoSize = true;
            this.lblAP_MacAdress.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAP_MacAdress.Location = new System.Drawing.Point(52, 27);
            this.lblAP_MacAdress.Name = "lblAP_MacAdress";
            this.lblAP_MacAdress.Size = new System.Drawing.Size(91, 16);
            this.lblAP_MacAdress.TabIndex = 0;
            this.lblAP_MacAdress.Text = "AP MAC Address";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(52, 71);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 16);
            this.label8.TabIndex = 2;
            this.label8.Text = "AP Port (Telnet)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(52, 49);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 16);
            this.label16.TabIndex = 1;
            this.label16.Text = "AP IP Address";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Controls.Add(this.label15);
            this.groupBox8.Controls.Add(this.txtPCIPADDRESS);
            this.groupBox8.Controls.Add(this.txtCTRIPADDRESS);
            this.groupBox8.Controls.Add(this.txtUDPSOCKETPORT);
            this.groupBox8.Controls.Add(this.label9);
            this.groupBox8.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox8.Location = new System.Drawing.Point(612, 432);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(379, 107);
            this.groupBox8.TabIndex = 14;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Wireless Inspect Other Settings";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.txtMicCalibFFTdb);
            this.groupBox9.Controls.Add(this.txtMicCalibCalibGain);
            this.groupBox9.Controls.Add(this.txtMicGain);
            this.groupBox9.Controls.Add(this.lblMicCalibCalibratingLabel);
            this.groupBox9.Controls.Add(this.label18);
            this.groupBox9.Controls.Add(this.label22);
            this.groupBox9.Controls.Add(this.label21);
            this.groupBox9.Controls.Add(this.btnMicGainCorrect);
            this.groupBox9.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox9.Location = new System.Drawing.Point(21, 297);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(575, 78);
            this.groupBox9.TabIndex = 13;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Correct to Mic gain of inspection";
            // 
            // txtMicCalibFFTdb
            // 
            this.txtMicCalibFFTdb.Location = new System.Drawing.Point(356, 46);
            this.txtMicCalibFFTdb.Name = "txtMicCalibFFTdb";
            this.txtMicCalibFFTdb.ReadOnly = true;
            this.txtMicCalibFFTdb.Size = new System.Drawing.Size(209, 21);
            this.txtMicCalibFFTdb.TabIndex = 3;
            // 
            // txtMicCalibCalibGain
            // 
            this.txtMicCalibCalibGain.Location = new System.Drawing.Point(356, 24);
            this.txtMicCalibCalibGain.Name = "txtMicCalibCalibGain";
            this.txtMicCalibCalibGain.ReadOnly = true;
            this.txtMicCalibCalibGain.Size = new System.Drawing.Size(209, 21);
            this.txtMicCalibCalibGain.TabIndex = 3;
            // 
            // txtMicGain
            // 
            this.txtMicGain.Location = new System.Drawing.Point(168, 25);
            this.txtMicGain.Name = "txtMicGain";
            this.txtMicGain.Size = new System.Drawing.Size(100, 21);
            this.txtMicGain.TabIndex = 3;
            // 
            // lblMicCalibCalibratingLabel
            // 
            this.lblMicCalibCalibratingLabel.AutoSize = true;
            this.lblMicCalibCalibratingLabel.ForeColor = System.Drawing.Color.Red;
            this.lblMicCalibCalibratingLabel.Location = new System.Drawing.Point(17, 50);
            this.lblMicCalibCalibratingLabel.Name = "lblMicCalibCalibratingLabel";
            this.lblMicCalibCalibratingLabel.Size = new System.Drawing.Size(70, 16);
            this.lblMicCalibCalibratingLabel.TabIndex = 2;
            this.lblMicCalibCalibratingLabel.Text = "calibrating...";
            this.lblMicCalibCalibratingLabel.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(312, 49);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(40, 16);
            this.label18.TabIndex = 2;
            this.label18.Text = "FFT db";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(271, 27);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(81, 16);
            this.label22.TabIndex = 2;
            this.label22.Text = "Calib Mic Gain";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(114, 27);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 16);
            this.label21.TabIndex = 2;
            this.label21.Text = "Mic Gain";
            // 
            // btnMicGainCorrect
            // 
            this.btnMicGainCorrect.Location = new System.Drawing.Point(15, 20);
            this.btnMicGainCorrect.Name = "btnMicGainCorrect";
            this.btnMicGainCorrect.Size = new System.Drawing.Size(75, 23);
            this.btnMicGainCorrect.TabIndex = 1;
            this.btnMicGainCorrect.Text = "correct";
            this.btnMicGainCorrect.UseVisualStyleBackColor = true;
            this.btnMicGainCorrect.Click += new System.EventHandler(this.btnMicGainCorrect_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.btnShowFFTWave);
            this.groupBox10.Controls.Add(this.txtShowFFTWave);
            this.groupBox10.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox10.ForeColor = System.Drawing.Color.Black;
            this.groupBox10.Location = new System.Drawing.Point(612, 545);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(379, 57);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Show FFT wave";
            // 
            // btnShowFFTWave
            // 
            this.btnShowFFTWave.Location = new System.Drawing.Point(317, 23);
            this.btnShowFFTWave.Name = "btnShowFFTWave";
            this.btnShowFFTWave.Size = new System.Drawing.Size(55, 23);
            this.btnShowFFTWave.TabIndex = 0;
            this.btnShowFFTWave.Text = "Show";
            this.btnShowFFTWave.UseVisualStyleBackColor = true;
            this.btnShowFFTWave.Click += new System.EventHandler(this.btnShowFFTWave_Click);
            // 
            // txtShowFFTWave
            // 
            this.txtShowFFTWave.Location = new System.Drawing.Point(6, 24);
            this.txtShowFFTWave.Name = "txtShowFFTWave";
            this.txtShowFFTWave.Size = new System.Drawing.Size(305, 21);
            this.txtShowFFTWave.TabIndex = 7;
            this.txtShowFFTWave.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.panel3);
            this.groupBox11.Controls.Add(this.panel4);
            this.groupBox11.Controls.Add(this.cmbComPortSerial);
            this.groupBox11.Controls.Add(this.label26);
            this.groupBox11.Controls.Add(this.txtSerialBaudrate);
            this.groupBox11.Controls.Add(this.label27);
            this.groupBox11.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox11.Location = new System.Drawing.Point(998, 20);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(291, 125);
            this.groupBox11.TabIndex = 17;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Serial setting";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label24);
            this.panel3.Controls.Add(this.rbSerialStartInspection_ON);
            this.panel3.Controls.Add(this.rbSerialStartInspection_OFF);
            this.panel3.Location = new System.Drawing.Point(6, 69);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(273, 23);
            this.panel3.TabIndex = 6;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(3, 3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(87, 16);
            this.label24.TabIndex = 0;
            this.label24.Text = "Start Inspection";
            // 
            // rbSerialStartInspection_ON
            // 
            this.rbSerialStartInspection_ON.AutoSize = true;
            this.rbSerialStartInspection_ON.Checked = true;
            this.rbSerialStartInspection_ON.Location = new System.Drawing.Point(152, 2);
            this.rbSerialStartInspection_ON.Name = "rbSerialStartInspection_ON";
            this.rbSerialStartInspection_ON.Size = new System.Drawing.Size(42, 20);
            this.rbSerialStartInspection_ON.TabIndex = 2;
            this.rbSerialStartInspection_ON.TabStop = true;
            this.rbSerialStartInspection_ON.Text = "ON";
            this.rbSerialStartInspection_ON.UseVisualStyleBackColor = true;
            // 
            // rbSerialStartInspection_OFF
            // 
            this.rbSerialStartInspection_OFF.AutoSize = true;
            this.rbSerialStartInspection_OFF.Location = new System.Drawing.Point(211, 2);
            this.rbSerialStartInspection_OFF.Name = "rbSerialStartInspection_OFF";
            this.rbSerialStartInspection_OFF.Size = new System.Drawing.Size(46, 20);
            this.rbSerialStartInspection_OFF.TabIndex = 2;
            this.rbSerialStartInspection_OFF.Text = "OFF";
            this.rbSerialStartInspection_OFF.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label25);
            this.panel4.Controls.Add(this.rbSerialOutputResult_ON);
            this.panel4.Controls.Add(this.rbSerialOutputResult_OFF);
            this.panel4.Location = new System.Drawing.Point(6, 46);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(273, 23);
            this.panel4.TabIndex = 6;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(3, 4);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 16);
            this.label25.TabIndex = 0;
            this.label25.Text = "Output Result";
            // 
            // rbSerialOutputResult_ON
            // 
            this.rbSerialOutputResult_ON.AutoSize = true;
            this.rbSerialOutputResult_ON.Checked = true;
            this.rbSerialOutputResult_ON.Location = new System.Drawing.Point(152, 2);
            this.rbSerialOutputResult_ON.Name = "rbSerialOutputResult_ON";
            this.rbSerialOutputResult_ON.Size = new System.Drawing.Size(42, 20);
            this.rbSerialOutputResult_ON.TabIndex = 2;
            this.rbSerialOutputResult_ON.TabStop = true;
            this.rbSerialOutputResult_ON.Text = "ON";
            this.rbSerialOutputResult_ON.UseVisualStyleBackColor = true;
            // 
            // rbSerialOutputResult_OFF
            // 
            this.rbSerialOutputResult_OFF.AutoSize = true;
            this.rbSerialOutputResult_OFF.Location = new System.Drawing.Point(211, 2);
            this.rbSerialOutputResult_OFF.Name = "rbSerialOutputResult_OFF";
            this.rbSerialOutputResult_OFF.Size = new System.Drawing.Size(46, 20);
            this.rbSerialOutputResult_OFF.TabIndex = 2;
            this.rbSerialOutputResult_OFF.Text = "OFF";
            this.rbSerialOutputResult_OFF.UseVisualStyleBackColor = true;
            // 
            // cmbComPortSerial
            // 
            this.cmbComPortSerial.FormattingEnabled = true;
            this.cmbComPortSerial.Location = new System.Drawing.Point(158, 20);
            this.cmbComPortSerial.Name = "cmbComPortSerial";
            this.cmbComPortSerial.Size = new System.Drawing.Size(121, 24);
            this.cmbComPortSerial.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(11, 94);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(56, 16);
            this.label26.TabIndex = 0;
            this.label26.Text = "Baud rate";
            // 
            // txtSerialBaudrate
            // 
            this.txtSerialBaudrate.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialBaudrate.Location = new System.Drawing.Point(158, 92);
            this.txtSerialBaudrate.Name = "txtSerialBaudrate";
            this.txtSerialBaudrate.Size = new System.Drawing.Size(121, 21);
            this.txtSerialBaudrate.TabIndex = 5;
            this.txtSerialBaudrate.Text = "19200";
            this.txtSerialBaudrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(11, 23);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(83, 16);
            this.label27.TabIndex = 0;
            this.label27.Text = "Serial ComPort";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label6);
            this.groupBox12.Controls.Add(this.cmbComPortLA4440);
            this.groupBox12.Controls.Add(this.label28);
            this.groupBox12.Controls.Add(this.btnSpeakerVolumeCorrect1);
            this.groupBox12.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox12.Location = new System.Drawing.Point(998, 157);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(291, 108);
            this.groupBox12.TabIndex = 18;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Correct to Speaker volume of inspection";
            // 
            // cmbComPortLA4440
            // 
            this.cmbComPortLA4440.FormattingEnabled = true;
            this.cmbComPortLA4440.Location = new System.Drawing.Point(164, 22);
            this.cmbComPortLA4440.Name = "cmbComPortLA4440";
            this.cmbComPortLA4440.Size = new System.Drawing.Size(121, 24);
            this.cmbComPortLA4440.TabIndex = 0;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(5, 22);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(119, 32);
            this.label28.TabIndex = 1;
            this.label28.Text = "LA-4440 (ONOSOKKI)\r\nComPort";
            // 
            // btnSpeakerVolumeCorrect1
            // 
            this.btnSpeakerVolumeCorrect1.Location = new System.Drawing.Point(108, 57);
            this.btnSpeakerVolumeCorrect1.Name = "btnSpeakerVolumeCorrect1";
            this.btnSpeakerVolumeCorrect1.Size = new System.Drawing.Size(75, 23);
            this.btnSpeakerVolumeCorrect1.TabIndex = 1;
            this.btnSpeakerVolumeCorrect1.Text = "correct";
            this.btnSpeakerVolumeCorrect1.UseVisualStyleBackColor = true;
            this.btnSpeakerVolumeCorrect1.Click += new System.EventHandler(this.btnSpeakerVolumeCorrect1_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(40, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(211, 16);
            this.label6.TabIndex = 2;
            this.label6.Text = "* Result volume will be shown left boxes.";
            // 
            // FormSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1293, 659);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnCancelBack);
            this.Controls.Add(this.btnSaveFile);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormSetting";
            this.Text = "Setting                    CRC : ";
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSetting_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label lblCearSettingCount5;
        private System.Windows.Forms.Label lblCearSettingCount4;
        private System.Windows.Forms.Label lblCearSettingCount3;
        private System.Windows.Forms.Label lblCearSettingCount2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblCearSettingCount1;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.RadioButton rdoClear4;
        private System.Windows.Forms.RadioButton rdoClear3;
        private System.Windows.Forms.RadioButton rdoClear2;
        private System.Windows.Forms.RadioButton rdoClear1;
        private System.Windows.Forms.Button btnSaveFile;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnCancelBack;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.CheckBox chkLoopSettingEnable;
        private System.Windows.Forms.TextBox txtLoopSettingCount;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chkNGSettingEnable;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnSelectSpeakerforMicInspect;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox lbSelectSpeakerforMicInspect;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox txtRightVolume;
        private System.Windows.Forms.TextBox txtLeftVolume;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnSpeakerVolumeCorrect;
        private System.Windows.Forms.TextBox txtPCIPADDRESS;
        private System.Windows.Forms.TextBox txtUDPSOCKETPORT;
        private System.Windows.Forms.TextBox txtCTRIPADDRESS;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnSelectMicforSpeakerInspect;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox lbSelectMicforSpeakerInspect;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnApInit;
        private System.Windows.Forms.TextBox txtCiscoChannel;
        private System.Windows.Forms.TextBox txtAPPASSWORD;
        private System.Windows.Forms.TextBox txtAPUSER;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtAPTELNETPORT;
        private System.Windows.Forms.TextBox txtAPIPADDRESS;
        private System.Windows.Forms.TextBox txtAPSSID;
        private System.Windows.Forms.Label lblAP_MacAdress;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblCearSettingCount7;
        private System.Windows.Forms.Label lblCearSettingCount6;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox txtMicGain;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button btnMicGainCorrect;
        private System.Windows.Forms.TextBox txtMicCalibFFTdb;
        private System.Windows.Forms.Label lblMicCalibCalibratingLabel;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtMicCalibCalibGain;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button btnShowFFTWave;
        private System.Windows.Forms.TextBox txtShowFFTWave;
        private System.Windows.Forms.RadioButton rbCiscoType_New;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.RadioButton rbCiscoType_Old;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbCiscoAntenna_a;
        private System.Windows.Forms.RadioButton rbCiscoAntenna_abc;
        private System.Windows.Forms.RadioButton rbCiscoAntenna_ab;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.RadioButton rbSerialStartInspection_ON;
        private System.Windows.Forms.RadioButton rbSerialStartInspection_OFF;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.RadioButton rbSerialOutputResult_ON;
        private System.Windows.Forms.RadioButton rbSerialOutputResult_OFF;
        private System.Windows.Forms.ComboBox cmbComPortSerial;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtSerialBaudrate;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.ComboBox cmbComPortLA4440;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button btnSpeakerVolumeCorrect1;
        private System.Windows.Forms.Label label6;
    }
}
