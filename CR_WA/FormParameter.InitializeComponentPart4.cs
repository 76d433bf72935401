namespace CR_WA
{
partial class FormParameter
{
    private void InitializeComponentPart4()
    {
            this.txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num.Leave += new System.EventHandler(this.checkInt_Leave);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num.Location = new System.Drawing.Point(453, 242);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num.Multiline = true;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num.Name = "txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num";
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num.Size = new System.Drawing.Size(152, 24);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num.TabIndex = 22;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num.Leave += new System.EventHandler(this.checkInt_Leave);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num.Location = new System.Drawing.Point(453, 122);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num.Multiline = true;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num.Name = "txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num";
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num.Size = new System.Drawing.Size(152, 24);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num.TabIndex = 7;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num.Leave += new System.EventHandler(this.checkInt_Leave);
            this.txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num.Location = new System.Drawing.Point(302, 362);
            this.txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num.Multiline = true;
            this.txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num.Name = "txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num";
            this.txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num.Size = new System.Drawing.Size(152, 24);
            this.txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num.TabIndex = 36;
            this.txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num.Leave += new System.EventHandler(this.checkInt_Leave);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num.Location = new System.Drawing.Point(301, 242);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num.Multiline = true;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num.Name = "txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num";
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num.Size = new System.Drawing.Size(152, 24);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num.TabIndex = 21;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num.Leave += new System.EventHandler(this.checkInt_Leave);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num.Location = new System.Drawing.Point(301, 122);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num.Multiline = true;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num.Name = "txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num";
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num.Size = new System.Drawing.Size(152, 24);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num.TabIndex = 6;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num.Leave += new System.EventHandler(this.checkInt_Leave);
            this.lblInspection_Wifi24GHz_RSSITx_Thresh.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblInspection_Wifi24GHz_RSSITx_Thresh.BackColor = System.Drawing.Color.White;
            this.lblInspection_Wifi24GHz_RSSITx_Thresh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInspection_Wifi24GHz_RSSITx_Thresh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInspection_Wifi24GHz_RSSITx_Thresh.Location = new System.Drawing.Point(7, 314);
            this.lblInspection_Wifi24GHz_RSSITx_Thresh.Margin = new System.Windows.Forms.Padding(0);
            this.lblInspection_Wifi24GHz_RSSITx_Thresh.Name = "lblInspection_Wifi24GHz_RSSITx_Thresh";
            this.lblInspection_Wifi24GHz_RSSITx_Thresh.Padding = new System.Windows.Forms.Padding(1);
            this.lblInspection_Wifi24GHz_RSSITx_Thresh.Size = new System.Drawing.Size(294, 24);
            this.lblInspection_Wifi24GHz_RSSITx_Thresh.TabIndex = 22;
            this.lblInspection_Wifi24GHz_RSSITx_Thresh.Text = "RSSI Tx Thresh (Min : Max) (dB)";
            this.lblInspection_Wifi24GHz_RSSITx_Thresh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInspection_Wifi24GHz_RSSIRx_Thresh.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblInspection_Wifi24GHz_RSSIRx_Thresh.BackColor = System.Drawing.Color.White;
            this.lblInspection_Wifi24GHz_RSSIRx_Thresh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInspection_Wifi24GHz_RSSIRx_Thresh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInspection_Wifi24GHz_RSSIRx_Thresh.Location = new System.Drawing.Point(7, 194);
            this.lblInspection_Wifi24GHz_RSSIRx_Thresh.Margin = new System.Windows.Forms.Padding(0);
            this.lblInspection_Wifi24GHz_RSSIRx_Thresh.Name = "lblInspection_Wifi24GHz_RSSIRx_Thresh";
            this.lblInspection_Wifi24GHz_RSSIRx_Thresh.Padding = new System.Windows.Forms.Padding(1);
            this.lblInspection_Wifi24GHz_RSSIRx_Thresh.Size = new System.Drawing.Size(294, 24);
            this.lblInspection_Wifi24GHz_RSSIRx_Thresh.TabIndex = 22;
            this.lblInspection_Wifi24GHz_RSSIRx_Thresh.Text = "RSSI Rx Thresh (Min : Max) (dB)";
            this.lblInspection_Wifi24GHz_RSSIRx_Thresh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Thresh.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Thresh.BackColor = System.Drawing.Color.White;
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Thresh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Thresh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Thresh.Location = new System.Drawing.Point(7, 266);
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Thresh.Margin = new System.Windows.Forms.Padding(0);
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Thresh.Name = "lblInspection_Wifi24GHz_UDPErrorRateTx_Thresh";
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Thresh.Padding = new System.Windows.Forms.Padding(1);
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Thresh.Size = new System.Drawing.Size(294, 24);
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Thresh.TabIndex = 22;
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Thresh.Text = "UDP Err Rate Tx Thresh (Min : Max) (%)";
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Thresh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Thresh.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Thresh.BackColor = System.Drawing.Color.White;
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Thresh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Thresh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Thresh.Location = new System.Drawing.Point(7, 146);
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Thresh.Margin = new System.Windows.Forms.Padding(0);
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Thresh.Name = "lblInspection_Wifi24GHz_UDPErrorRateRx_Thresh";
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Thresh.Padding = new System.Windows.Forms.Padding(1);
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Thresh.Size = new System.Drawing.Size(294, 24);
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Thresh.TabIndex = 22;
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Thresh.Text = "UDP Err Rate Rx Thresh (Min : Max) (%)";
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Thresh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInspection_Wifi24GHz_RSSITx_InspectRetry_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblInspection_Wifi24GHz_RSSITx_InspectRetry_num.BackColor = System.Drawing.Color.White;
            this.lblInspection_Wifi24GHz_RSSITx_InspectRetry_num.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInspection_Wifi24GHz_RSSITx_InspectRetry_num.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInspection_Wifi24GHz_RSSITx_InspectRetry_num.Location = new System.Drawing.Point(8, 362);
            this.lblInspection_Wifi24GHz_RSSITx_InspectRetry_num.Margin = new System.Windows.Forms.Padding(0);
            this.lblInspection_Wifi24GHz_RSSITx_InspectRetry_num.Name = "lblInspection_Wifi24GHz_RSSITx_InspectRetry_num";
            this.lblInspection_Wifi24GHz_RSSITx_InspectRetry_num.Padding = new System.Windows.Forms.Padding(1);
            this.lblInspection_Wifi24GHz_RSSITx_InspectRetry_num.Size = new System.Drawing.Size(294, 24);
            this.lblInspection_Wifi24GHz_RSSITx_InspectRetry_num.TabIndex = 22;
            this.lblInspection_Wifi24GHz_RSSITx_InspectRetry_num.Text = "Inspect Retry (num)";
            this.lblInspection_Wifi24GHz_RSSITx_InspectRetry_num.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Packets.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Packets.BackColor = System.Drawing.Color.White;
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Packets.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Packets.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Packets.Location = new System.Drawing.Point(7, 242);
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Packets.Margin = new System.Windows.Forms.Padding(0);
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Packets.Name = "lblInspection_Wifi24GHz_UDPErrorRateTx_Packets";
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Packets.Padding = new System.Windows.Forms.Padding(1);
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Packets.Size = new System.Drawing.Size(294, 24);
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Packets.TabIndex = 22;
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Packets.Text = "Packets (num)";
            this.lblInspection_Wifi24GHz_UDPErrorRateTx_Packets.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Packets_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Packets_num.BackColor = System.Drawing.Color.White;
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Packets_num.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Packets_num.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Packets_num.Location = new System.Drawing.Point(7, 122);
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Packets_num.Margin = new System.Windows.Forms.Padding(0);
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Packets_num.Name = "lblInspection_Wifi24GHz_UDPErrorRateRx_Packets_num";
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Packets_num.Padding = new System.Windows.Forms.Padding(1);
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Packets_num.Size = new System.Drawing.Size(294, 24);
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Packets_num.TabIndex = 22;
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Packets_num.Text = "Packets (num)";
            this.lblInspection_Wifi24GHz_UDPErrorRateRx_Packets_num.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate.FormattingEnabled = true;
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate.Items.AddRange(new object[] {
            "1",
            "2",
            "5.5",
            "6",
            "9",
            "11",
            "12",
            "18",
            "24",
            "36",
            "48",
            "54",
            "defalut"});
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate.Location = new System.Drawing.Point(605, 74);
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate.Name = "cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate";
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate.Size = new System.Drawing.Size(152, 24);
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate.TabIndex = 5;
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate.Tag = "3";
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate.SelectedIndexChanged += new System.EventHandler(this.cmbInspection_Wifi24GHz_Wifi24GHzConnect_SelectedIndexChanged);
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate.FormattingEnabled = true;
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate.Items.AddRange(new object[] {
            "1",
            "2",
            "5.5",
            "6",
            "9",
            "11",
            "12",
            "18",
            "24",
            "36",
            "48",
            "54",
            "defalut"});
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate.Location = new System.Drawing.Point(453, 74);
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate.Name = "cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate";
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate.Size = new System.Drawing.Size(152, 24);
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate.TabIndex = 4;
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate.Tag = "2";
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate.SelectedIndexChanged += new System.EventHandler(this.cmbInspection_Wifi24GHz_Wifi24GHzConnect_SelectedIndexChanged);
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate.FormattingEnabled = true;
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate.Items.AddRange(new object[] {
            "1",
            "2",
            "5.5",
            "6",
            "9",
            "11",
            "12",
            "18",
            "24",
            "36",
            "48",
            "54",
            "defalut"});
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate.Location = new System.Drawing.Point(301, 74);
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate.Name = "cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate";
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate.Size = new System.Drawing.Size(151, 24);
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate.TabIndex = 3;
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate.Tag = "1";
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate.SelectedIndexChanged += new System.EventHandler(this.cmbInspection_Wifi24GHz_Wifi24GHzConnect_SelectedIndexChanged);
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel.FormattingEnabled = true;
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13"});
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel.Location = new System.Drawing.Point(605, 51);
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel.Name = "cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel";
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel.Size = new System.Drawing.Size(152, 24);
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel.TabIndex = 2;
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel.Tag = "3";
            this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel.SelectedIndexChanged += new System.EventHandler(this.cmbInspection_Wifi24GHz_Wifi24GHzConnect_SelectedIndexChanged);
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel.FormattingEnabled = true;
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13"});
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel.Location = new System.Drawing.Point(453, 51);
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel.Name = "cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel";
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel.Size = new System.Drawing.Size(152, 24);
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel.TabIndex = 1;
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel.Tag = "2";
            this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel.SelectedIndexChanged += new System.EventHandler(this.cmbInspection_Wifi24GHz_Wifi24GHzConnect_SelectedIndexChanged);
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel.FormattingEnabled = true;
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13"});
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel.Location = new System.Drawing.Point(301, 51);
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel.Name = "cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel";
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel.Size = new System.Drawing.Size(151, 24);
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel.TabIndex = 0;
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel.Tag = "1";
            this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel.SelectedIndexChanged += new System.EventHandler(this.cmbInspection_Wifi24GHz_Wifi24GHzConnect_SelectedIndexChanged);
            this.label47.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label47.BackColor = System.Drawing.Color.White;
            this.label47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label47.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label47.Location = new System.Drawing.Point(7, 74);
            this.label47.Margin = new System.Windows.Forms.Padding(0);
            this.label47.Name = "label47";
            this.label47.Padding = new System.Windows.Forms.Padding(1);
            this.label47.Size = new System.Drawing.Size(294, 24);
            this.label47.TabIndex = 4;
            this.label47.Text = "Rate (Mbps)";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label13.BackColor = System.Drawing.Color.White;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(7, 51);
            this.label13.Margin = new System.Windows.Forms.Padding(0);
            this.label13.Name = "label13";
            this.label13.Padding = new System.Windows.Forms.Padding(1);
            this.label13.Size = new System.Drawing.Size(294, 24);
            this.label13.TabIndex = 4;
            this.label13.Text = "Channel";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInspection_Wifi24GHz_C3_Wifi24GHzConnect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblInspection_Wifi24GHz_C3_Wifi24GHzConnect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblInspection_Wifi24GHz_C3_Wifi24GHzConnect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInspection_Wifi24GHz_C3_Wifi24GHzConnect.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold);
            this.lblInspection_Wifi24GHz_C3_Wifi24GHzConnect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInspection_Wifi24GHz_C3_Wifi24GHzConnect.Location = new System.Drawing.Point(605, 27);
            this.lblInspection_Wifi24GHz_C3_Wifi24GHzConnect.Margin = new System.Windows.Forms.Padding(0);
            this.lblInspection_Wifi24GHz_C3_Wifi24GHzConnect.Name = "lblInspection_Wifi24GHz_C3_Wifi24GHzConnect";
            this.lblInspection_Wifi24GHz_C3_Wifi24GHzConnect.Size = new System.Drawing.Size(152, 24);
            this.lblInspection_Wifi24GHz_C3_Wifi24GHzConnect.TabIndex = 2;
            this.lblInspection_Wifi24GHz_C3_Wifi24GHzConnect.Text = "()ch ()Mbps";
            this.lblInspection_Wifi24GHz_C3_Wifi24GHzConnect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblInspection_Wifi24GHz_C2_Wifi24GHzConnect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblInspection_Wifi24GHz_C2_Wifi24GHzConnect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblInspection_Wifi24GHz_C2_Wifi24GHzConnect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInspection_Wifi24GHz_C2_Wifi24GHzConnect.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold);
            this.lblInspection_Wifi24GHz_C2_Wifi24GHzConnect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInspection_Wifi24GHz_C2_Wifi24GHzConnect.Location = new System.Drawing.Point(453, 27);
            this.lblInspection_Wifi24GHz_C2_Wifi24GHzConnect.Margin = new System.Windows.Forms.Padding(0);
            this.lblInspection_Wifi24GHz_C2_Wifi24GHzConnect.Name = "lblInspection_Wifi24GHz_C2_Wifi24GHzConnect";
            this.lblInspection_Wifi24GHz_C2_Wifi24GHzConnect.Size = new System.Drawing.Size(152, 24);
            this.lblInspection_Wifi24GHz_C2_Wifi24GHzConnect.TabIndex = 2;
            this.lblInspection_Wifi24GHz_C2_Wifi24GHzConnect.Text = "(6)ch (54)Mbps";
            this.lblInspection_Wifi24GHz_C2_Wifi24GHzConnect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblInspection_Wifi24GHz_C1_Wifi24GHzConnect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblInspection_Wifi24GHz_C1_Wifi24GHzConnect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblInspection_Wifi24GHz_C1_Wifi24GHzConnect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInspection_Wifi24GHz_C1_Wifi24GHzConnect.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold);
            this.lblInspection_Wifi24GHz_C1_Wifi24GHzConnect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInspection_Wifi24GHz_C1_Wifi24GHzConnect.Location = new System.Drawing.Point(301, 27);
            this.lblInspection_Wifi24GHz_C1_Wifi24GHzConnect.Margin = new System.Windows.Forms.Padding(0);
            this.lblInspection_Wifi24GHz_C1_Wifi24GHzConnect.Name = "lblInspection_Wifi24GHz_C1_Wifi24GHzConnect";
            this.lblInspection_Wifi24GHz_C1_Wifi24GHzConnect.Size = new System.Drawing.Size(152, 24);
            this.lblInspection_Wifi24GHz_C1_Wifi24GHzConnect.TabIndex = 2;
            this.lblInspection_Wifi24GHz_C1_Wifi24GHzConnect.Text = "(1)ch (6)Mbps";
            this.lblInspection_Wifi24GHz_C1_Wifi24GHzConnect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label60.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label60.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold);
            this.label60.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label60.Location = new System.Drawing.Point(7, 338);
            this.label60.Margin = new System.Windows.Forms.Padding(0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(750, 24);
            this.label60.TabIndex = 2;
            this.label60.Text = "Common Setting";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label56.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label56.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold);
            this.label56.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label56.Location = new System.Drawing.Point(7, 290);
            this.label56.Margin = new System.Windows.Forms.Padding(0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(750, 24);
            this.label56.TabIndex = 2;
            this.label56.Text = "[3-6][4-6][5-6] RSSI Tx";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label55.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label55.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold);
            this.label55.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label55.Location = new System.Drawing.Point(7, 218);
            this.label55.Margin = new System.Windows.Forms.Padding(0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(750, 24);
            this.label55.TabIndex = 2;
            this.label55.Text = "[3-5][4-5][5-5] UDP Error Rate Tx";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label53.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label53.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold);
            this.label53.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label53.Location = new System.Drawing.Point(7, 170);
            this.label53.Margin = new System.Windows.Forms.Padding(0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(750, 24);
            this.label53.TabIndex = 2;
            this.label53.Text = "[3-4][4-4][5-4] RSSI Rx";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label50.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label50.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold);
            this.label50.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label50.Location = new System.Drawing.Point(7, 98);
            this.label50.Margin = new System.Windows.Forms.Padding(0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(750, 24);
            this.label50.TabIndex = 2;
            this.label50.Text = "[3-3][4-3][5-3] UDP Error Rate Rx";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(754, 24);
            this.label1.TabIndex = 2;
            this.label1.Text = "[3-2][4-2][5-2] Wifi 2.4GHz Connect";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabPage4.Controls.Add(this.chkInspection_RFU_RSSIRx_Usedefaultrateinsteadof2MBps);
            this.tabPage4.Controls.Add(this.txtInspection_RFU_RSSIRx_Thresh_Max);
            this.tabPage4.Controls.Add(this.txtInspection_RFU_RSSIRx_Thresh_Min);
            this.tabPage4.Controls.Add(this.lblRFUMPComErrRateRx);
            this.tabPage4.Controls.Add(this.txtInspection_RFU_RSSIRx_InspectRetry_num);
            this.tabPage4.Controls.Add(this.label58);
            this.tabPage4.Controls.Add(this.label54);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(918, 514);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "RFU";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.chkInspection_RFU_RSSIRx_Usedefaultrateinsteadof2MBps.AutoSize = true;
            this.chkInspection_RFU_RSSIRx_Usedefaultrateinsteadof2MBps.Location = new System.Drawing.Point(6, 78);
            this.chkInspection_RFU_RSSIRx_Usedefaultrateinsteadof2MBps.Name = "chkInspection_RFU_RSSIRx_Usedefaultrateinsteadof2MBps";
            this.chkInspection_RFU_RSSIRx_Usedefaultrateinsteadof2MBps.Size = new System.Drawing.Size(202, 20);
            this.chkInspection_RFU_RSSIRx_Usedefaultrateinsteadof2MBps.TabIndex = 20;
            this.chkInspection_RFU_RSSIRx_Usedefaultrateinsteadof2MBps.Text = "Use default rate, instead of 2MBps.";
            this.chkInspection_RFU_RSSIRx_Usedefaultrateinsteadof2MBps.UseVisualStyleBackColor = true;
            this.txtInspection_RFU_RSSIRx_Thresh_Max.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_RFU_RSSIRx_Thresh_Max.Location = new System.Drawing.Point(374, 51);
            this.txtInspection_RFU_RSSIRx_Thresh_Max.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_RFU_RSSIRx_Thresh_Max.Multiline = true;
            this.txtInspection_RFU_RSSIRx_Thresh_Max.Name = "txtInspection_RFU_RSSIRx_Thresh_Max";
            this.txtInspection_RFU_RSSIRx_Thresh_Max.Size = new System.Drawing.Size(77, 24);
            this.txtInspection_RFU_RSSIRx_Thresh_Max.TabIndex = 2;
            this.txtInspection_RFU_RSSIRx_Thresh_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_RFU_RSSIRx_Thresh_Max.Leave += new System.EventHandler(this.checkDouble_Leave);
            this.txtInspection_RFU_RSSIRx_Thresh_Min.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_RFU_RSSIRx_Thresh_Min.Location = new System.Drawing.Point(297, 51);
            this.txtInspection_RFU_RSSIRx_Thresh_Min.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_RFU_RSSIRx_Thresh_Min.Multiline = true;
            this.txtInspection_RFU_RSSIRx_Thresh_Min.Name = "txtInspection_RFU_RSSIRx_Thresh_Min";
            this.txtInspection_RFU_RSSIRx_Thresh_Min.Size = new System.Drawing.Size(77, 24);
            this.txtInspection_RFU_RSSIRx_Thresh_Min.TabIndex = 1;
            this.txtInspection_RFU_RSSIRx_Thresh_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_RFU_RSSIRx_Thresh_Min.Leave += new System.EventHandler(this.checkDouble_Leave);
            this.lblRFUMPComErrRateRx.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblRFUMPComErrRateRx.BackColor = System.Drawing.Color.White;
            this.lblRFUMPComErrRateRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRFUMPComErrRateRx.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRFUMPComErrRateRx.Location = new System.Drawing.Point(3, 51);
            this.lblRFUMPComErrRateRx.Margin = new System.Windows.Forms.Padding(0);
            this.lblRFUMPComErrRateRx.Name = "lblRFUMPComErrRateRx";
            this.lblRFUMPComErrRateRx.Padding = new System.Windows.Forms.Padding(1);
            this.lblRFUMPComErrRateRx.Size = new System.Drawing.Size(294, 24);
            this.lblRFUMPComErrRateRx.TabIndex = 19;
            this.lblRFUMPComErrRateRx.Text = "RSSI Rx Thresh (Min : Max) (dB)";
            this.lblRFUMPComErrRateRx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtInspection_RFU_RSSIRx_InspectRetry_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_RFU_RSSIRx_InspectRetry_num.Location = new System.Drawing.Point(297, 27);
            this.txtInspection_RFU_RSSIRx_InspectRetry_num.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_RFU_RSSIRx_InspectRetry_num.Multiline = true;
            this.txtInspection_RFU_RSSIRx_InspectRetry_num.Name = "txtInspection_RFU_RSSIRx_InspectRetry_num";
            this.txtInspection_RFU_RSSIRx_InspectRetry_num.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_RFU_RSSIRx_InspectRetry_num.TabIndex = 0;
            this.txtInspection_RFU_RSSIRx_InspectRetry_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_RFU_RSSIRx_InspectRetry_num.Leave += new System.EventHandler(this.checkInt_Leave);
            this.label58.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label58.BackColor = System.Drawing.Color.White;
            this.label58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label58.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label58.Location = new System.Drawing.Point(3, 27);
            this.label58.Margin = new System.Windows.Forms.Padding(0);
            this.label58.Name = "label58";
            this.label58.Padding = new System.Windows.Forms.Padding(1);
            this.label58.Size = new System.Drawing.Size(294, 24);
            this.label58.TabIndex = 15;
            this.label58.Text = "Inspect Retry (num)";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label54.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.label54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label54.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold);
            this.label54.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label54.Location = new System.Drawing.Point(3, 3);
            this.label54.Margin = new System.Windows.Forms.Padding(0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(448, 24);
            this.label54.TabIndex = 14;
            this.label54.Text = "[6-1] RFU RSSI Rx";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_CheckSpeakerOut2nd_Plus);
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_CheckSpeakerOut1st_Plus);
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Plus);
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Plus);
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_WifiRFURSSIRx_Plus);
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Plus);
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Plus);
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Plus);
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus);
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus);
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus);
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_CheckSpeakerOut2nd_Minus);
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_CheckSpeakerOut1st_Minus);
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Minus);
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Minus);
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_WifiRFURSSIRx_Minus);
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Minus);
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Minus);
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Minus);
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus);
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus);
            this.tabPage6.Controls.Add(this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus);
            this.tabPage6.Controls.Add(this.label70);
            this.tabPage6.Controls.Add(this.lblCheckModeThreshold_CheckSpeakerOut2nd);
            this.tabPage6.Controls.Add(this.lblCheckModeThreshold_CheckSpeakerOut1st);
            this.tabPage6.Controls.Add(this.lblCheckModeThreshold_CheckMicSensitivity32kHz);
            this.tabPage6.Controls.Add(this.lblCheckModeThreshold_CheckMicSensitivity16kHz);
            this.tabPage6.Controls.Add(this.lblCheckModeThreshold_WifiRFURSSIRx);
            this.tabPage6.Controls.Add(this.lblCheckModeThreshold_Wifi24GHxRSSITxCH3);
            this.tabPage6.Controls.Add(this.lblCheckModeThreshold_Wifi24GHxRSSITxCH2);
            this.tabPage6.Controls.Add(this.lblCheckModeThreshold_Wifi24GHxRSSITxCH1);
            this.tabPage6.Controls.Add(this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH3);
            this.tabPage6.Controls.Add(this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH2);
            this.tabPage6.Controls.Add(this.label73);
            this.tabPage6.Controls.Add(this.label72);
            this.tabPage6.Controls.Add(this.label71);
            this.tabPage6.Controls.Add(this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH1);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(918, 514);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Check Mode Threshold";
            this.tabPage6.UseVisualStyleBackColor = true;
            this.txtCheckModeThreshold_CheckSpeakerOut2nd_Plus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_CheckSpeakerOut2nd_Plus.Location = new System.Drawing.Point(374, 291);
            this.txtCheckModeThreshold_CheckSpeakerOut2nd_Plus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_CheckSpeakerOut2nd_Plus.Multiline = true;
            this.txtCheckModeThreshold_CheckSpeakerOut2nd_Plus.Name = "txtCheckModeThreshold_CheckSpeakerOut2nd_Plus";
            this.txtCheckModeThreshold_CheckSpeakerOut2nd_Plus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_CheckSpeakerOut2nd_Plus.TabIndex = 19;
            this.txtCheckModeThreshold_CheckSpeakerOut2nd_Plus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_CheckSpeakerOut2nd_Plus.Leave += new System.EventHandler(this.checkDouble_Leave);
            this.txtCheckModeThreshold_CheckSpeakerOut1st_Plus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_CheckSpeakerOut1st_Plus.Location = new System.Drawing.Point(374, 267);
            this.txtCheckModeThreshold_CheckSpeakerOut1st_Plus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_CheckSpeakerOut1st_Plus.Multiline = true;
            this.txtCheckModeThreshold_CheckSpeakerOut1st_Plus.Name = "txtCheckModeThreshold_CheckSpeakerOut1st_Plus";
            this.txtCheckModeThreshold_CheckSpeakerOut1st_Plus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_CheckSpeakerOut1st_Plus.TabIndex = 19;
            this.txtCheckModeThreshold_CheckSpeakerOut1st_Plus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_CheckSpeakerOut1st_Plus.Leave += new System.EventHandler(this.checkDouble_Leave);
            this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Plus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Plus.Location = new System.Drawing.Point(374, 243);
            this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Plus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Plus.Multiline = true;
            this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Plus.Name = "txtCheckModeThreshold_CheckMicSensitivity32kHz_Plus";
            this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Plus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Plus.TabIndex = 17;
            this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Plus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Plus.Leave += new System.EventHandler(this.checkDouble_Leave);
            this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Plus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Plus.Location = new System.Drawing.Point(374, 219);
            this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Plus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Plus.Multiline = true;
            this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Plus.Name = "txtCheckModeThreshold_CheckMicSensitivity16kHz_Plus";
            this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Plus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Plus.TabIndex = 15;
            this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Plus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Plus.Leave += new System.EventHandler(this.checkDouble_Leave);
            this.txtCheckModeThreshold_WifiRFURSSIRx_Plus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_WifiRFURSSIRx_Plus.Location = new System.Drawing.Point(374, 195);
            this.txtCheckModeThreshold_WifiRFURSSIRx_Plus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_WifiRFURSSIRx_Plus.Multiline = true;
            this.txtCheckModeThreshold_WifiRFURSSIRx_Plus.Name = "txtCheckModeThreshold_WifiRFURSSIRx_Plus";
            this.txtCheckModeThreshold_WifiRFURSSIRx_Plus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_WifiRFURSSIRx_Plus.TabIndex = 13;
            this.txtCheckModeThreshold_WifiRFURSSIRx_Plus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_WifiRFURSSIRx_Plus.Leave += new System.EventHandler(this.checkDouble_Leave);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Plus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Plus.Location = new System.Drawing.Point(374, 171);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Plus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Plus.Multiline = true;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Plus.Name = "txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Plus";
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Plus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Plus.TabIndex = 11;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Plus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Plus.Leave += new System.EventHandler(this.checkDouble_Leave);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Plus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Plus.Location = new System.Drawing.Point(374, 123);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Plus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Plus.Multiline = true;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Plus.Name = "txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Plus";
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Plus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Plus.TabIndex = 7;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Plus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Plus.Leave += new System.EventHandler(this.checkDouble_Leave);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Plus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Plus.Location = new System.Drawing.Point(374, 75);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Plus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Plus.Multiline = true;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Plus.Name = "txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Plus";
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Plus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Plus.TabIndex = 3;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Plus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Plus.Leave += new System.EventHandler(this.checkDouble_Leave);
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus.Location = new System.Drawing.Point(374, 147);
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus.Multiline = true;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus.Name = "txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus";
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus.TabIndex = 9;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus.Leave += new System.EventHandler(this.checkDouble_Leave);
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus.Location = new System.Drawing.Point(374, 99);
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus.Multiline = true;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus.Name = "txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus";
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus.TabIndex = 5;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus.Leave += new System.EventHandler(this.checkDouble_Leave);
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus.Location = new System.Drawing.Point(374, 51);
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus.Multiline = true;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus.Name = "txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus";
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus.TabIndex = 1;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus.Leave += new System.EventHandler(this.checkDouble_Leave);
            this.txtCheckModeThreshold_CheckSpeakerOut2nd_Minus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_CheckSpeakerOut2nd_Minus.Location = new System.Drawing.Point(297, 291);
            this.txtCheckModeThreshold_CheckSpeakerOut2nd_Minus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_CheckSpeakerOut2nd_Minus.Multiline = true;
            this.txtCheckModeThreshold_CheckSpeakerOut2nd_Minus.Name = "txtCheckModeThreshold_CheckSpeakerOut2nd_Minus";
            this.txtCheckModeThreshold_CheckSpeakerOut2nd_Minus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_CheckSpeakerOut2nd_Minus.TabIndex = 18;
            this.txtCheckModeThreshold_CheckSpeakerOut2nd_Minus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_CheckSpeakerOut2nd_Minus.Leave += new System.EventHandler(this.checkDouble_Leave);
            this.txtCheckModeThreshold_CheckSpeakerOut1st_Minus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_CheckSpeakerOut1st_Minus.Location = new System.Drawing.Point(297, 267);
            this.txtCheckModeThreshold_CheckSpeakerOut1st_Minus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_CheckSpeakerOut1st_Minus.Multiline = true;
            this.txtCheckModeThreshold_CheckSpeakerOut1st_Minus.Name = "txtCheckModeThreshold_CheckSpeakerOut1st_Minus";
            this.txtCheckModeThreshold_CheckSpeakerOut1st_Minus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_CheckSpeakerOut1st_Minus.TabIndex = 18;
            this.txtCheckModeThreshold_CheckSpeakerOut1st_Minus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_CheckSpeakerOut1st_Minus.Leave += new System.EventHandler(this.checkDouble_Leave);
            this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Minus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Minus.Location = new System.Drawing.Point(297, 243);
            this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Minus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Minus.Multiline = true;
            this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Minus.Name = "txtCheckModeThreshold_CheckMicSensitivity32kHz_Minus";
            this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Minus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Minus.TabIndex = 16;
            this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Minus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Minus.Leave += new System.EventHandler(this.checkDouble_Leave);
            this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Minus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Minus.Location = new System.Drawing.Point(297, 219);
            this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Minus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Minus.Multiline = true;
            this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Minus.Name = "txtCheckModeThreshold_CheckMicSensitivity16kHz_Minus";
            this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Minus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Minus.TabIndex = 14;
            this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Minus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Minus.Leave += new System.EventHandler(this.checkDouble_Leave);
            this.txtCheckModeThreshold_WifiRFURSSIRx_Minus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_WifiRFURSSIRx_Minus.Location = new System.Drawing.Point(297, 195);
            this.txtCheckModeThreshold_WifiRFURSSIRx_Minus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_WifiRFURSSIRx_Minus.Multiline = true;
            this.txtCheckModeThreshold_WifiRFURSSIRx_Minus.Name = "txtCheckModeThreshold_WifiRFURSSIRx_Minus";
            this.txtCheckModeThreshold_WifiRFURSSIRx_Minus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_WifiRFURSSIRx_Minus.TabIndex = 12;
            this.txtCheckModeThreshold_WifiRFURSSIRx_Minus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_WifiRFURSSIRx_Minus.Leave += new System.EventHandler(this.checkDouble_Leave);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Minus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Minus.Location = new System.Drawing.Point(297, 171);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Minus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Minus.Multiline = true;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Minus.Name = "txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Minus";
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Minus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Minus.TabIndex = 10;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Minus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Minus.Leave += new System.EventHandler(this.checkDouble_Leave);
    }
}
}
