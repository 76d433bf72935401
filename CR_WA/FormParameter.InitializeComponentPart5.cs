/*
 * Lays out the check-mode threshold minus boxes and labels, then sets the form's own properties
 * and resumes layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ZenneLin;

namespace CR_WA
{
    public partial class FormParameter : CalteviaForm
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormParameter));
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Minus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Minus.Location = new System.Drawing.Point(297, 123);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Minus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Minus.Multiline = true;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Minus.Name = "txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Minus";
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Minus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Minus.TabIndex = 6;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Minus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Minus.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Minus
            // 
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Minus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Minus.Location = new System.Drawing.Point(297, 75);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Minus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Minus.Multiline = true;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Minus.Name = "txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Minus";
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Minus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Minus.TabIndex = 2;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Minus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Minus.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus
            // 
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus.Location = new System.Drawing.Point(297, 147);
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus.Multiline = true;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus.Name = "txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus";
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus.TabIndex = 8;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus
            // 
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus.Location = new System.Drawing.Point(297, 99);
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus.Multiline = true;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus.Name = "txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus";
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus.TabIndex = 4;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus
            // 
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus.Location = new System.Drawing.Point(297, 51);
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus.Margin = new System.Windows.Forms.Padding(0);
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus.Multiline = true;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus.Name = "txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus";
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus.Size = new System.Drawing.Size(77, 24);
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus.TabIndex = 0;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // label70
            // 
            this.label70.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label70.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label70.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold);
            this.label70.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label70.Location = new System.Drawing.Point(3, 3);
            this.label70.Margin = new System.Windows.Forms.Padding(0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(448, 24);
            this.label70.TabIndex = 34;
            this.label70.Text = "Check Mode Threshold";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCheckModeThreshold_CheckSpeakerOut2nd
            // 
            this.lblCheckModeThreshold_CheckSpeakerOut2nd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCheckModeThreshold_CheckSpeakerOut2nd.BackColor = System.Drawing.Color.White;
            this.lblCheckModeThreshold_CheckSpeakerOut2nd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCheckModeThreshold_CheckSpeakerOut2nd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCheckModeThreshold_CheckSpeakerOut2nd.Location = new System.Drawing.Point(3, 291);
            this.lblCheckModeThreshold_CheckSpeakerOut2nd.Margin = new System.Windows.Forms.Padding(0);
            this.lblCheckModeThreshold_CheckSpeakerOut2nd.Name = "lblCheckModeThreshold_CheckSpeakerOut2nd";
            this.lblCheckModeThreshold_CheckSpeakerOut2nd.Padding = new System.Windows.Forms.Padding(1);
            this.lblCheckModeThreshold_CheckSpeakerOut2nd.Size = new System.Drawing.Size(294, 24);
            this.lblCheckModeThreshold_CheckSpeakerOut2nd.TabIndex = 35;
            this.lblCheckModeThreshold_CheckSpeakerOut2nd.Text = "[Check Speaker Out] 2nd";
            this.lblCheckModeThreshold_CheckSpeakerOut2nd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCheckModeThreshold_CheckSpeakerOut1st
            // 
            this.lblCheckModeThreshold_CheckSpeakerOut1st.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCheckModeThreshold_CheckSpeakerOut1st.BackColor = System.Drawing.Color.White;
            this.lblCheckModeThreshold_CheckSpeakerOut1st.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCheckModeThreshold_CheckSpeakerOut1st.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCheckModeThreshold_CheckSpeakerOut1st.Location = new System.Drawing.Point(3, 267);
            this.lblCheckModeThreshold_CheckSpeakerOut1st.Margin = new System.Windows.Forms.Padding(0);
            this.lblCheckModeThreshold_CheckSpeakerOut1st.Name = "lblCheckModeThreshold_CheckSpeakerOut1st";
            this.lblCheckModeThreshold_CheckSpeakerOut1st.Padding = new System.Windows.Forms.Padding(1);
            this.lblCheckModeThreshold_CheckSpeakerOut1st.Size = new System.Drawing.Size(294, 24);
            this.lblCheckModeThreshold_CheckSpeakerOut1st.TabIndex = 35;
            this.lblCheckModeThreshold_CheckSpeakerOut1st.Text = "[Check Speaker Out] 1st";
            this.lblCheckModeThreshold_CheckSpeakerOut1st.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCheckModeThreshold_CheckMicSensitivity32kHz
            // 
            this.lblCheckModeThreshold_CheckMicSensitivity32kHz.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCheckModeThreshold_CheckMicSensitivity32kHz.BackColor = System.Drawing.Color.White;
            this.lblCheckModeThreshold_CheckMicSensitivity32kHz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCheckModeThreshold_CheckMicSensitivity32kHz.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCheckModeThreshold_CheckMicSensitivity32kHz.Location = new System.Drawing.Point(3, 243);
            this.lblCheckModeThreshold_CheckMicSensitivity32kHz.Margin = new System.Windows.Forms.Padding(0);
            this.lblCheckModeThreshold_CheckMicSensitivity32kHz.Name = "lblCheckModeThreshold_CheckMicSensitivity32kHz";
            this.lblCheckModeThreshold_CheckMicSensitivity32kHz.Padding = new System.Windows.Forms.Padding(1);
            this.lblCheckModeThreshold_CheckMicSensitivity32kHz.Size = new System.Drawing.Size(294, 24);
            this.lblCheckModeThreshold_CheckMicSensitivity32kHz.TabIndex = 35;
            this.lblCheckModeThreshold_CheckMicSensitivity32kHz.Text = "[Check Mic Sensitivity] 32kHz";
            this.lblCheckModeThreshold_CheckMicSensitivity32kHz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCheckModeThreshold_CheckMicSensitivity16kHz
            // 
            this.lblCheckModeThreshold_CheckMicSensitivity16kHz.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCheckModeThreshold_CheckMicSensitivity16kHz.BackColor = System.Drawing.Color.White;
            this.lblCheckModeThreshold_CheckMicSensitivity16kHz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCheckModeThreshold_CheckMicSensitivity16kHz.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCheckModeThreshold_CheckMicSensitivity16kHz.Location = new System.Drawing.Point(3, 219);
            this.lblCheckModeThreshold_CheckMicSensitivity16kHz.Margin = new System.Windows.Forms.Padding(0);
            this.lblCheckModeThreshold_CheckMicSensitivity16kHz.Name = "lblCheckModeThreshold_CheckMicSensitivity16kHz";
            this.lblCheckModeThreshold_CheckMicSensitivity16kHz.Padding = new System.Windows.Forms.Padding(1);
            this.lblCheckModeThreshold_CheckMicSensitivity16kHz.Size = new System.Drawing.Size(294, 24);
            this.lblCheckModeThreshold_CheckMicSensitivity16kHz.TabIndex = 35;
            this.lblCheckModeThreshold_CheckMicSensitivity16kHz.Text = "[Check Mic Sensitivity] 16kHz";
            this.lblCheckModeThreshold_CheckMicSensitivity16kHz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCheckModeThreshold_WifiRFURSSIRx
            // 
            this.lblCheckModeThreshold_WifiRFURSSIRx.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCheckModeThreshold_WifiRFURSSIRx.BackColor = System.Drawing.Color.White;
            this.lblCheckModeThreshold_WifiRFURSSIRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCheckModeThreshold_WifiRFURSSIRx.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCheckModeThreshold_WifiRFURSSIRx.Location = new System.Drawing.Point(3, 195);
            this.lblCheckModeThreshold_WifiRFURSSIRx.Margin = new System.Windows.Forms.Padding(0);
            this.lblCheckModeThreshold_WifiRFURSSIRx.Name = "lblCheckModeThreshold_WifiRFURSSIRx";
            this.lblCheckModeThreshold_WifiRFURSSIRx.Padding = new System.Windows.Forms.Padding(1);
            this.lblCheckModeThreshold_WifiRFURSSIRx.Size = new System.Drawing.Size(294, 24);
            this.lblCheckModeThreshold_WifiRFURSSIRx.TabIndex = 35;
            this.lblCheckModeThreshold_WifiRFURSSIRx.Text = "[Wifi RFU RSSI Rx]";
            this.lblCheckModeThreshold_WifiRFURSSIRx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCheckModeThreshold_Wifi24GHxRSSITxCH3
            // 
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH3.BackColor = System.Drawing.Color.White;
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH3.Location = new System.Drawing.Point(3, 171);
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH3.Margin = new System.Windows.Forms.Padding(0);
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH3.Name = "lblCheckModeThreshold_Wifi24GHxRSSITxCH3";
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH3.Padding = new System.Windows.Forms.Padding(1);
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH3.Size = new System.Drawing.Size(294, 24);
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH3.TabIndex = 35;
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH3.Text = "[Wifi 2.4GHx RSSI Tx] CH3";
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCheckModeThreshold_Wifi24GHxRSSITxCH2
            // 
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH2.BackColor = System.Drawing.Color.White;
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH2.Location = new System.Drawing.Point(3, 123);
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH2.Margin = new System.Windows.Forms.Padding(0);
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH2.Name = "lblCheckModeThreshold_Wifi24GHxRSSITxCH2";
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH2.Padding = new System.Windows.Forms.Padding(1);
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH2.Size = new System.Drawing.Size(294, 24);
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH2.TabIndex = 35;
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH2.Text = "[Wifi 2.4GHx RSSI Tx] CH2";
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCheckModeThreshold_Wifi24GHxRSSITxCH1
            // 
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH1.BackColor = System.Drawing.Color.White;
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH1.Location = new System.Drawing.Point(3, 75);
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH1.Margin = new System.Windows.Forms.Padding(0);
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH1.Name = "lblCheckModeThreshold_Wifi24GHxRSSITxCH1";
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH1.Padding = new System.Windows.Forms.Padding(1);
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH1.Size = new System.Drawing.Size(294, 24);
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH1.TabIndex = 35;
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH1.Text = "[Wifi 2.4GHx RSSI Tx] CH1";
            this.lblCheckModeThreshold_Wifi24GHxRSSITxCH1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCheckModeThreshold_Wifi24GHxRSSIRxCH3
            // 
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH3.BackColor = System.Drawing.Color.White;
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH3.Location = new System.Drawing.Point(3, 147);
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH3.Margin = new System.Windows.Forms.Padding(0);
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH3.Name = "lblCheckModeThreshold_Wifi24GHxRSSIRxCH3";
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH3.Padding = new System.Windows.Forms.Padding(1);
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH3.Size = new System.Drawing.Size(294, 24);
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH3.TabIndex = 35;
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH3.Text = "[Wifi 2.4GHx RSSI Rx] CH3";
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCheckModeThreshold_Wifi24GHxRSSIRxCH2
            // 
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH2.BackColor = System.Drawing.Color.White;
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH2.Location = new System.Drawing.Point(3, 99);
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH2.Margin = new System.Windows.Forms.Padding(0);
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH2.Name = "lblCheckModeThreshold_Wifi24GHxRSSIRxCH2";
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH2.Padding = new System.Windows.Forms.Padding(1);
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH2.Size = new System.Drawing.Size(294, 24);
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH2.TabIndex = 35;
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH2.Text = "[Wifi 2.4GHx RSSI Rx] CH2";
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label73
            // 
            this.label73.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label73.BackColor = System.Drawing.Color.White;
            this.label73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label73.Font = new System.Drawing.Font("Franklin Gothic Heavy", 9F);
            this.label73.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label73.Location = new System.Drawing.Point(374, 27);
            this.label73.Margin = new System.Windows.Forms.Padding(0);
            this.label73.Name = "label73";
            this.label73.Padding = new System.Windows.Forms.Padding(1);
            this.label73.Size = new System.Drawing.Size(77, 24);
            this.label73.TabIndex = 1;
            this.label73.Text = "＋";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label72
            // 
            this.label72.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label72.BackColor = System.Drawing.Color.White;
            this.label72.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label72.Font = new System.Drawing.Font("Franklin Gothic Heavy", 9F);
            this.label72.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label72.Location = new System.Drawing.Point(297, 27);
            this.label72.Margin = new System.Windows.Forms.Padding(0);
            this.label72.Name = "label72";
            this.label72.Padding = new System.Windows.Forms.Padding(1);
            this.label72.Size = new System.Drawing.Size(77, 24);
            this.label72.TabIndex = 0;
            this.label72.Text = "－";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label71
            // 
            this.label71.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label71.BackColor = System.Drawing.Color.White;
            this.label71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label71.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label71.Location = new System.Drawing.Point(3, 27);
            this.label71.Margin = new System.Windows.Forms.Padding(0);
            this.label71.Name = "label71";
            this.label71.Padding = new System.Windows.Forms.Padding(1);
            this.label71.Size = new System.Drawing.Size(294, 24);
            this.label71.TabIndex = 35;
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCheckModeThreshold_Wifi24GHxRSSIRxCH1
            // 
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH1.BackColor = System.Drawing.Color.White;
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH1.Location = new System.Drawing.Point(3, 51);
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH1.Margin = new System.Windows.Forms.Padding(0);
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH1.Name = "lblCheckModeThreshold_Wifi24GHxRSSIRxCH1";
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH1.Padding = new System.Windows.Forms.Padding(1);
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH1.Size = new System.Drawing.Size(294, 24);
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH1.TabIndex = 35;
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH1.Text = "[Wifi 2.4GHx RSSI Rx] CH1";
            this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1094, 675);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnOverWriteFile);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnSaveFile);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FormParameter";
            this.Text = "Parameter                    CRC : ";
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
