/*
 * Positions the speaker and Wi-Fi 2.4GHz parameter boxes and attaches their Leave handlers.
 */
namespace CR_WA
{
    public partial class FormParameter : ZenneLin.CalteviaForm
    {
        private void InitializeComponentPart3()
        {
            this.txtInspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num.Multiline = true;
            this.txtInspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num.Name = "txtInspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num";
            this.txtInspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num.TabIndex = 25;
            this.txtInspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param2_PreInspectWaitTime_msec
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param2_PreInspectWaitTime_msec.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_PreInspectWaitTime_msec.Location = new System.Drawing.Point(449, 73);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_PreInspectWaitTime_msec.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_PreInspectWaitTime_msec.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_PreInspectWaitTime_msec.Name = "txtInspection_Sound_CheckSpeakerOut_Param2_PreInspectWaitTime_msec";
            this.txtInspection_Sound_CheckSpeakerOut_Param2_PreInspectWaitTime_msec.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_PreInspectWaitTime_msec.TabIndex = 13;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_PreInspectWaitTime_msec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_PreInspectWaitTime_msec.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // label44
            // 
            this.label44.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label44.BackColor = System.Drawing.Color.White;
            this.label44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label44.Location = new System.Drawing.Point(1, 241);
            this.label44.Margin = new System.Windows.Forms.Padding(0);
            this.label44.Name = "label44";
            this.label44.Padding = new System.Windows.Forms.Padding(1);
            this.label44.Size = new System.Drawing.Size(294, 24);
            this.label44.TabIndex = 2;
            this.label44.Text = "Step2 Inspect Thresh Permissible Range db (±db)";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_num
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_num.Location = new System.Drawing.Point(526, 97);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_num.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_num.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_num.Name = "txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_num";
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_num.Size = new System.Drawing.Size(77, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_num.TabIndex = 15;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_num.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_CheckUSBSpeakerOut_FFTDataseprate_num
            // 
            this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_num.Location = new System.Drawing.Point(372, 289);
            this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_num.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_num.Multiline = true;
            this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_num.Name = "txtInspection_CheckUSBSpeakerOut_FFTDataseprate_num";
            this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_num.Size = new System.Drawing.Size(77, 24);
            this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_num.TabIndex = 23;
            this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_num.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label27.BackColor = System.Drawing.Color.White;
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(1, 217);
            this.label27.Margin = new System.Windows.Forms.Padding(0);
            this.label27.Name = "label27";
            this.label27.Padding = new System.Windows.Forms.Padding(1);
            this.label27.Size = new System.Drawing.Size(294, 24);
            this.label27.TabIndex = 2;
            this.label27.Text = "Step2 Inspect Reference db (db)";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectReferenceDb_db
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectReferenceDb_db.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectReferenceDb_db.Location = new System.Drawing.Point(449, 217);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectReferenceDb_db.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectReferenceDb_db.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectReferenceDb_db.Name = "txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectReferenceDb_db";
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectReferenceDb_db.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectReferenceDb_db.TabIndex = 20;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectReferenceDb_db.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectReferenceDb_db.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // label62
            // 
            this.label62.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label62.BackColor = System.Drawing.Color.White;
            this.label62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label62.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label62.Location = new System.Drawing.Point(1, 289);
            this.label62.Margin = new System.Windows.Forms.Padding(0);
            this.label62.Name = "label62";
            this.label62.Padding = new System.Windows.Forms.Padding(1);
            this.label62.Size = new System.Drawing.Size(294, 24);
            this.label62.TabIndex = 2;
            this.label62.Text = "FFT Data seprate (msec : num)";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_right
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_right.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_right.Location = new System.Drawing.Point(526, 49);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_right.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_right.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_right.Name = "txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_right";
            this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_right.Size = new System.Drawing.Size(77, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_right.TabIndex = 12;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_right.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_right.Leave += new System.EventHandler(this.checkAUDIOSetSoundVolume_Leave);
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectReferenceDb_db
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectReferenceDb_db.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectReferenceDb_db.Location = new System.Drawing.Point(295, 217);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectReferenceDb_db.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectReferenceDb_db.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectReferenceDb_db.Name = "txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectReferenceDb_db";
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectReferenceDb_db.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectReferenceDb_db.TabIndex = 9;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectReferenceDb_db.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectReferenceDb_db.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_right
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_right.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_right.Location = new System.Drawing.Point(372, 49);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_right.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_right.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_right.Name = "txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_right";
            this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_right.Size = new System.Drawing.Size(77, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_right.TabIndex = 1;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_right.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_right.Leave += new System.EventHandler(this.checkAUDIOSetSoundVolume_Leave);
            // 
            // label63
            // 
            this.label63.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label63.BackColor = System.Drawing.Color.White;
            this.label63.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label63.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label63.Location = new System.Drawing.Point(1, 361);
            this.label63.Margin = new System.Windows.Forms.Padding(0);
            this.label63.Name = "label63";
            this.label63.Padding = new System.Windows.Forms.Padding(1);
            this.label63.Size = new System.Drawing.Size(294, 24);
            this.label63.TabIndex = 2;
            this.label63.Text = "Threshold db";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectReferenceDb_db
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectReferenceDb_db.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectReferenceDb_db.Location = new System.Drawing.Point(449, 169);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectReferenceDb_db.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectReferenceDb_db.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectReferenceDb_db.Name = "txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectReferenceDb_db";
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectReferenceDb_db.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectReferenceDb_db.TabIndex = 18;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectReferenceDb_db.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectReferenceDb_db.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // label40
            // 
            this.label40.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label40.BackColor = System.Drawing.Color.White;
            this.label40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label40.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label40.Location = new System.Drawing.Point(1, 49);
            this.label40.Margin = new System.Windows.Forms.Padding(0);
            this.label40.Name = "label40";
            this.label40.Padding = new System.Windows.Forms.Padding(1);
            this.label40.Size = new System.Drawing.Size(294, 24);
            this.label40.TabIndex = 2;
            this.label40.Text = "AUDIO_SetSoundVolume (-64.0～24.0 left : right)";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInspection_CheckUSBSpeakerOut_Threshold_db
            // 
            this.txtInspection_CheckUSBSpeakerOut_Threshold_db.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_CheckUSBSpeakerOut_Threshold_db.Location = new System.Drawing.Point(295, 361);
            this.txtInspection_CheckUSBSpeakerOut_Threshold_db.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_CheckUSBSpeakerOut_Threshold_db.Multiline = true;
            this.txtInspection_CheckUSBSpeakerOut_Threshold_db.Name = "txtInspection_CheckUSBSpeakerOut_Threshold_db";
            this.txtInspection_CheckUSBSpeakerOut_Threshold_db.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_CheckUSBSpeakerOut_Threshold_db.TabIndex = 26;
            this.txtInspection_CheckUSBSpeakerOut_Threshold_db.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_CheckUSBSpeakerOut_Threshold_db.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectThreshPermissibleRangeDb_db
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectThreshPermissibleRangeDb_db.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectThreshPermissibleRangeDb_db.Location = new System.Drawing.Point(449, 193);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectThreshPermissibleRangeDb_db.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectThreshPermissibleRangeDb_db.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectThreshPermissibleRangeDb_db.Name = "txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectThreshPermissibleRangeDb_db";
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectThreshPermissibleRangeDb_db.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectThreshPermissibleRangeDb_db.TabIndex = 19;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectThreshPermissibleRangeDb_db.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectThreshPermissibleRangeDb_db.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // label61
            // 
            this.label61.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label61.BackColor = System.Drawing.Color.White;
            this.label61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label61.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label61.Location = new System.Drawing.Point(1, 337);
            this.label61.Margin = new System.Windows.Forms.Padding(0);
            this.label61.Name = "label61";
            this.label61.Padding = new System.Windows.Forms.Padding(1);
            this.label61.Size = new System.Drawing.Size(294, 24);
            this.label61.TabIndex = 2;
            this.label61.Text = "FFT Target sampling num (±num)";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label59
            // 
            this.label59.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label59.BackColor = System.Drawing.Color.White;
            this.label59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label59.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label59.Location = new System.Drawing.Point(1, 313);
            this.label59.Margin = new System.Windows.Forms.Padding(0);
            this.label59.Name = "label59";
            this.label59.Padding = new System.Windows.Forms.Padding(1);
            this.label59.Size = new System.Drawing.Size(294, 24);
            this.label59.TabIndex = 2;
            this.label59.Text = "FFT Target Hz (Hz)";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_left
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_left.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_left.Location = new System.Drawing.Point(449, 49);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_left.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_left.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_left.Name = "txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_left";
            this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_left.Size = new System.Drawing.Size(77, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_left.TabIndex = 11;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_left.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_left.Leave += new System.EventHandler(this.checkAUDIOSetSoundVolume_Leave);
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectThreshPermissibleRangeDb_db
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectThreshPermissibleRangeDb_db.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectThreshPermissibleRangeDb_db.Location = new System.Drawing.Point(449, 241);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectThreshPermissibleRangeDb_db.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectThreshPermissibleRangeDb_db.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectThreshPermissibleRangeDb_db.Name = "txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectThreshPermissibleRangeDb_db";
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectThreshPermissibleRangeDb_db.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectThreshPermissibleRangeDb_db.TabIndex = 21;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectThreshPermissibleRangeDb_db.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectThreshPermissibleRangeDb_db.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left.Location = new System.Drawing.Point(295, 49);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left.Name = "txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left";
            this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left.Size = new System.Drawing.Size(77, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left.TabIndex = 0;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left.Leave += new System.EventHandler(this.checkAUDIOSetSoundVolume_Leave);
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_msec
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_msec.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_msec.Location = new System.Drawing.Point(449, 97);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_msec.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_msec.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_msec.Name = "txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_msec";
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_msec.Size = new System.Drawing.Size(77, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_msec.TabIndex = 14;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_msec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_msec.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_CheckUSBSpeakerOut_FFTDataseprate_msec
            // 
            this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_msec.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_msec.Location = new System.Drawing.Point(295, 289);
            this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_msec.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_msec.Multiline = true;
            this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_msec.Name = "txtInspection_CheckUSBSpeakerOut_FFTDataseprate_msec";
            this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_msec.Size = new System.Drawing.Size(77, 24);
            this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_msec.TabIndex = 22;
            this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_msec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_msec.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectThreshPermissibleRangeDb_db
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectThreshPermissibleRangeDb_db.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectThreshPermissibleRangeDb_db.Location = new System.Drawing.Point(295, 241);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectThreshPermissibleRangeDb_db.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectThreshPermissibleRangeDb_db.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectThreshPermissibleRangeDb_db.Name = "txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectThreshPermissibleRangeDb_db";
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectThreshPermissibleRangeDb_db.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectThreshPermissibleRangeDb_db.TabIndex = 10;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectThreshPermissibleRangeDb_db.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectThreshPermissibleRangeDb_db.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C1_RSSITx_InspectRetry_num);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num);
            tabPage3.Controls.Add(this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num);
            tabPage3.Controls.Add(this.lblInspection_Wifi24GHz_RSSITx_Thresh);
            tabPage3.Controls.Add(this.lblInspection_Wifi24GHz_RSSIRx_Thresh);
            tabPage3.Controls.Add(this.lblInspection_Wifi24GHz_UDPErrorRateTx_Thresh);
            tabPage3.Controls.Add(this.lblInspection_Wifi24GHz_UDPErrorRateRx_Thresh);
            tabPage3.Controls.Add(this.lblInspection_Wifi24GHz_RSSITx_InspectRetry_num);
            tabPage3.Controls.Add(this.lblInspection_Wifi24GHz_UDPErrorRateTx_Packets);
            tabPage3.Controls.Add(this.lblInspection_Wifi24GHz_UDPErrorRateRx_Packets_num);
            tabPage3.Controls.Add(this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate);
            tabPage3.Controls.Add(this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate);
            tabPage3.Controls.Add(this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate);
            tabPage3.Controls.Add(this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel);
            tabPage3.Controls.Add(this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel);
            tabPage3.Controls.Add(this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel);
            tabPage3.Controls.Add(this.label47);
            tabPage3.Controls.Add(this.label13);
            tabPage3.Controls.Add(this.lblInspection_Wifi24GHz_C3_Wifi24GHzConnect);
            tabPage3.Controls.Add(this.lblInspection_Wifi24GHz_C2_Wifi24GHzConnect);
            tabPage3.Controls.Add(this.lblInspection_Wifi24GHz_C1_Wifi24GHzConnect);
            tabPage3.Controls.Add(this.label60);
            tabPage3.Controls.Add(this.label56);
            tabPage3.Controls.Add(this.label55);
            tabPage3.Controls.Add(this.label53);
            tabPage3.Controls.Add(this.label50);
            tabPage3.Controls.Add(this.label1);
            tabPage3.Location = new System.Drawing.Point(4, 25);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new System.Windows.Forms.Padding(3);
            tabPage3.Size = new System.Drawing.Size(918, 514);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Wifi 2.4GHz";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num
            // 
            this.txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num.Location = new System.Drawing.Point(606, 362);
            this.txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num.Multiline = true;
            this.txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num.Name = "txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num";
            this.txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num.Size = new System.Drawing.Size(152, 24);
            this.txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num.TabIndex = 38;
            this.txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C3_RSSITx_InspectRetry_num.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num
            // 
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num.Location = new System.Drawing.Point(605, 242);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num.Multiline = true;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num.Name = "txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num";
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num.Size = new System.Drawing.Size(152, 24);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num.TabIndex = 23;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num
            // 
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num.Location = new System.Drawing.Point(605, 122);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num.Multiline = true;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num.Name = "txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num";
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num.Size = new System.Drawing.Size(152, 24);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num.TabIndex = 8;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max.Location = new System.Drawing.Point(681, 314);
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max.Multiline = true;
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max.TabIndex = 35;
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max.Location = new System.Drawing.Point(681, 194);
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max.Multiline = true;
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max.TabIndex = 20;
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max.Location = new System.Drawing.Point(681, 266);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max.Multiline = true;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max.TabIndex = 29;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max.Location = new System.Drawing.Point(681, 146);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max.Multiline = true;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max.TabIndex = 14;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max.Location = new System.Drawing.Point(529, 314);
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max.Multiline = true;
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max.TabIndex = 33;
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max.Location = new System.Drawing.Point(529, 194);
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max.Multiline = true;
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max.TabIndex = 18;
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max.Location = new System.Drawing.Point(529, 266);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max.Multiline = true;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max.TabIndex = 27;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max.Location = new System.Drawing.Point(529, 146);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max.Multiline = true;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max.TabIndex = 12;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max.Location = new System.Drawing.Point(377, 314);
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max.Multiline = true;
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max.TabIndex = 31;
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max.Location = new System.Drawing.Point(377, 194);
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max.Multiline = true;
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max.TabIndex = 16;
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max.Location = new System.Drawing.Point(377, 266);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max.Multiline = true;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max.TabIndex = 25;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max
            // 
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max.Location = new System.Drawing.Point(377, 146);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max.Multiline = true;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max.Name = "txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max";
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max.TabIndex = 10;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min.Location = new System.Drawing.Point(605, 314);
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min.Multiline = true;
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min.TabIndex = 34;
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min.Location = new System.Drawing.Point(605, 194);
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min.Multiline = true;
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min.TabIndex = 19;
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min.Location = new System.Drawing.Point(605, 266);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min.Multiline = true;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min.TabIndex = 28;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min.Location = new System.Drawing.Point(605, 146);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min.Multiline = true;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min.TabIndex = 13;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min.Location = new System.Drawing.Point(453, 314);
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min.Multiline = true;
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min.TabIndex = 32;
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.Location = new System.Drawing.Point(453, 194);
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.Multiline = true;
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.TabIndex = 17;
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min.Location = new System.Drawing.Point(453, 266);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min.Multiline = true;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min.TabIndex = 26;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min.Location = new System.Drawing.Point(453, 146);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min.Multiline = true;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min.TabIndex = 11;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min.Location = new System.Drawing.Point(301, 314);
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min.Multiline = true;
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min.TabIndex = 30;
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.Location = new System.Drawing.Point(301, 194);
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.Multiline = true;
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.TabIndex = 15;
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min.Location = new System.Drawing.Point(301, 266);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min.Multiline = true;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min.TabIndex = 24;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min
            // 
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.Location = new System.Drawing.Point(301, 146);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.Multiline = true;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.Name = "txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min";
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.Size = new System.Drawing.Size(76, 24);
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.TabIndex = 9;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num
            // 
            this.txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num.Location = new System.Drawing.Point(454, 362);
            this.txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num.Multiline = true;
            this.txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num.Name = "txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num";
            this.txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num.Size = new System.Drawing.Size(152, 24);
            this.txtInspection_Wifi24GHz_C2_RSSITx_InspectRetry_num.TabIndex = 37;
        }
    }
}
