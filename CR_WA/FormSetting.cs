/*
 * Edits the application settings in a form. On load it copies values from Program.clsMngApp, and a
 * few from a freshly built ManageApplication clone, into the controls. Save copies the controls
 * back into that clone, stamps a CRC, writes the clone to the settings file path and installs it
 * as Program.clsMngApp. An AudioInput lists audio devices on another thread; its event is
 * marshalled with Invoke to updateDeviceList, which fills the list box or boxes chosen by
 * getDeviceListButton and reselects the stored device IDs. Buttons run speaker-volume and mic-gain
 * calibration, access-point setup and an FFT view of a wave file.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

using WeldaRa;
using ZenneLin;

using CoreAudioApi;
using System.Media;





namespace CR_WA
{
    public partial class FormSetting : CalteviaForm
    {


        /// <summary>
        /// Settings object that Save fills and writes. It is created fresh in FormSetting_Load and
        /// replaces Program.clsMngApp only after the file is written, so Cancel, or an early return
        /// from Save, leaves the live settings untouched.
        /// </summary>
        private ManageApplication clsMngClone;

        /// <summary>
        /// Audio device lister and capture source. Load creates one to fill the device lists, each
        /// mic-gain calibration pass disposes and replaces it, and FormSetting_FormClosed disposes
        /// the last one.
        /// </summary>
        private AudioInput _input;

        /// <summary>
        /// Tells updateDeviceList which list box the next device-list update should fill. It is set
        /// just before each UpdateDeviceInfo request because the result arrives later through an
        /// event.
        /// </summary>
        private enum GetDeviceListButton
        {
            /// <summary>
            /// With this value updateDeviceList fills neither box and only reselects stored IDs in
            /// whatever the boxes already hold.
            /// </summary>
            NONE = 0,
            SELECT_MIC_FOR_SPEAKER_INSPECT,
            SELECT_SPEAKER_FOR_MIC_INSPECT,
            /// <summary>
            /// Used at load so a single device list fills both boxes with the same DeviceInfo
            /// objects.
            /// </summary>
            BOTH,
        }
        /// <summary>
        /// Current target for device-list updates. Load sets it to BOTH, and each Get DeviceList
        /// button sets it to its own box.
        /// </summary>
        private GetDeviceListButton getDeviceListButton;


        /// <summary>
        /// Cleared around the SetSelected calls in reflectionclsMngCloneToAudioDevice, so restoring
        /// a saved device does not pop up the details tool tip meant for user clicks.
        /// </summary>
        bool isNeedShowDeviceSelectedPopUp = true;
        /// <summary>
        /// One tool tip shared by both device list boxes; each Show call replaces the text shown
        /// before.
        /// </summary>
        private ToolTip devicePopup = new ToolTip();



        /// <summary>
        /// Replaces the designer's progress bar maximum of 10 each time AP initialization starts;
        /// the controller gets the bar through setProgressBar.
        /// </summary>
        private const int PROGRESS_BAR_MAXIMUM_FOR_AP_INIT = 4;



        public FormSetting()
        {
            // Builds the controls only. Settings are read in FormSetting_Load, so nothing here
            // touches Program.clsMngApp.
            InitializeComponent();
        }

        /// <summary>
        /// Fills every control from the current settings and starts the asynchronous audio device
        /// listing. Most values come from Program.clsMngApp, but the speaker volumes, mic gain and
        /// baud rate are read from the new clone through get(0). Radio buttons and checkboxes set
        /// here fire their CheckedChanged handlers, which sets dependent enabled states.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {


            // A new clone on each load means changes from an earlier, unsaved opening of this form
            // are not carried over.
            this.clsMngClone = new ManageApplication(false, Program.clsSysLogger);


            // The title is stored once: the first load records the designer caption, and later
            // loads reuse the stored title.
            if (!clsMngClone.application.isSetFormTitle())
            {
                clsMngClone.application.setFormTitle(this.Text);
            }
            this.Text = clsMngClone.application.getFormTitle();





            //----------------------------------------------
            btnClear.Enabled = false;
            // Maps the stored clear rule to one radio button; a value outside the four cases falls
            // back to Not Clear. Only BUTTON_CLICK enables btnClear here, and
            // rdoClear4_CheckedChanged keeps that link afterwards.
            switch (Program.clsMngApp.application.ClearSetting)
            {
                case WeldaRa.SettingApplicationCR_WA.CLEAR_SETTING.NOT_CLEAR:
                    rdoClear1.Checked = true;
                    break;

                case WeldaRa.SettingApplicationCR_WA.CLEAR_SETTING.SEQUENCE_CHANGED:
                    rdoClear2.Checked = true;
                    break;

                case WeldaRa.SettingApplicationCR_WA.CLEAR_SETTING.RUN_APPLICATION:
                    rdoClear3.Checked = true;
                    break;

                case WeldaRa.SettingApplicationCR_WA.CLEAR_SETTING.BUTTON_CLICK:
                    rdoClear4.Checked = true;
                    btnClear.Enabled = true;
                    break;

                default:
                    rdoClear1.Checked = true;
                    break;
            }

            //カウントの表示
            lblCearSettingCount1.Text = Program.clsMngApp.application.ExecuteTestCount.TOTAL.ToString();
            // These labels, with the total above, show the seven counters in the order total, OK,
            // NG, stop, error, check OK, check NG. Save parses them back with int.Parse, so they
            // must hold only integer text.
            lblCearSettingCount2.Text = Program.clsMngApp.application.ExecuteTestCount.OK.ToString();
            lblCearSettingCount3.Text = Program.clsMngApp.application.ExecuteTestCount.NG.ToString();
            lblCearSettingCount4.Text = Program.clsMngApp.application.ExecuteTestCount.STOP.ToString();
            lblCearSettingCount5.Text = Program.clsMngApp.application.ExecuteTestCount.ERROR.ToString();
            lblCearSettingCount6.Text = Program.clsMngApp.application.ExecuteTestCount.CHECKOK.ToString();	// V1.2.0.1⑥
            lblCearSettingCount7.Text = Program.clsMngApp.application.ExecuteTestCount.CHECKNG.ToString();	// V1.2.0.1⑥


            //チェックON設定
            chkNGSettingEnable.Checked = Program.clsMngApp.application.NGSetting.get();


            //AP情報
            txtAPSSID.Text = Program.clsMngApp.application.AP_SSID.get();
            // Ports are shown as text; Save passes the box text straight back to set.
            txtAPIPADDRESS.Text = Program.clsMngApp.application.AP_IP_ADDRESS.get();
            txtAPTELNETPORT.Text = Program.clsMngApp.application.AP_TELNET_PORT.get().ToString();
            txtPCIPADDRESS.Text = Program.clsMngApp.application.PC_IP_ADDRESS.get();
            txtCTRIPADDRESS.Text = Program.clsMngApp.application.CTR_IP_ADDRESS.get();
            txtUDPSOCKETPORT.Text = Program.clsMngApp.application.UDP_SOCKET_PORT.get().ToString();
            txtAPUSER.Text = Program.clsMngApp.application.AP_USER.get();
            txtAPPASSWORD.Text = Program.clsMngApp.application.AP_PASSWORD.get();
            // TYPE_A selects the New radio button and any other stored type selects Old. Save
            // writes TYPE_B for Old, so an unknown stored type becomes TYPE_B after Save.
            if (Program.clsMngApp.application.AP_TYPE.get() == (int)WeldaRa.ApConfigTrans.AP_TYPE.TYPE_A)
            {
                rbCiscoType_New.Checked = true;
            }
            else
            {
                rbCiscoType_Old.Checked = true;
            }
            // An antenna value that matches none of the three leaves the designer default, antenna
            // a, checked. Save then stores it as ANTENNA_A.
            if (Program.clsMngApp.application.AP_ANTENNA.get() == (int)WeldaRa.ApConfigTrans.AP_ANTENNA.ANTENNA_A)
            {
                rbCiscoAntenna_a.Checked = true;
            }
            else if (Program.clsMngApp.application.AP_ANTENNA.get() == (int)WeldaRa.ApConfigTrans.AP_ANTENNA.ANTENNA_AB)
            {
                rbCiscoAntenna_ab.Checked = true;
            }
            else if (Program.clsMngApp.application.AP_ANTENNA.get() == (int)WeldaRa.ApConfigTrans.AP_ANTENNA.ANTENNA_ABC)
            {
                rbCiscoAntenna_abc.Checked = true;
            }


            //ループ動作設定
            chkLoopSettingEnable.Checked = Program.clsMngApp.application.LoopSettingEnable.get();
            // Setting the checkbox above fires chkLoopSettingEnable_CheckedChanged, which enables
            // the count box only while looping is on.
            txtLoopSettingCount.Text = Program.clsMngApp.application.LoopSettingCount.get().ToString();







            // Copies the line number into the clone because Save installs the clone as
            // Program.clsMngApp, so the replacement carries the same value.
            this.clsMngClone.LineNumber = Program.clsMngApp.LineNumber;




            //スピーカーを選択するためのデバイスリスト取得処理


            ZenneLin.CalteviaUtility.settingValueInComboBox(this.cmbComPortLA4440, System.IO.Ports.SerialPort.GetPortNames(), "");





            // On a first load no AudioInput exists yet. Disposing any earlier one keeps a single
            // lister raising device events into this form.
            if (this._input != null)
            {
                this._input.Dispose();
                this._input = null;
            }
            this._input = new AudioInput();
            // DeviceInfoUpdated is raised off the UI thread, so the handler uses Invoke to run
            // updateDeviceList on the UI thread, where the list boxes may be touched.
            this._input.DeviceInfoUpdated += delegate(object s, DeviceInfoUpdatedEventArgs e1)
            {
                // 別スレッドなので注意。
                this.Invoke(new updateDeviceListDelegate(this.updateDeviceList), e1.DeviceInfo);
            };
            // BOTH must be set before UpdateDeviceInfo so that the first result fills both lists.
            getDeviceListButton = GetDeviceListButton.BOTH;
            _input.UpdateDeviceInfo(false);


            //スピーカー音量補正情報の設定
            txtLeftVolume.Text = this.clsMngClone.application.MicInspectionVolumeLeft.get(0).ToString();
            // The correction buttons put Round(scale * 100) into these boxes, so they hold whole
            // percentages, e.g. a scale of 0.5 shows as 50.
            txtRightVolume.Text = this.clsMngClone.application.MicInspectionVolumeRight.get(0).ToString();


            //チェッカーマイク音量補正情報の設定
            txtMicGain.Text = this.clsMngClone.application.MicGainForSpeakerInspection.get(0).ToString();



            // シリアル関連の初期設定
            ZenneLin.CalteviaUtility.settingValueInComboBox(this.cmbComPortSerial, System.IO.Ports.SerialPort.GetPortNames(), Program.clsMngApp.application.ComPortSerial.get());
            // A saved port that is not listed now (unplugged, or a pty under Mono) is kept, not cleared by Save
            if (this.cmbComPortSerial.SelectedIndex < 0) this.cmbComPortSerial.Text = Program.clsMngApp.application.ComPortSerial.get();
            // For both serial options a stored 0 means ON and 1 means OFF. Any other value leaves
            // the designer default, ON, checked.
            if (Program.clsMngApp.application.SerialOutputResult.get() == 0)
            {
                this.rbSerialOutputResult_ON.Checked = true;
            }
            else if (Program.clsMngApp.application.SerialOutputResult.get() == 1)
            {
                this.rbSerialOutputResult_OFF.Checked = true;
            }
            if (Program.clsMngApp.application.SerialStartInspection.get() == 0)
            {
                this.rbSerialStartInspection_ON.Checked = true;
            }
            else if (Program.clsMngApp.application.SerialStartInspection.get() == 1)
            {
                this.rbSerialStartInspection_OFF.Checked = true;
            }
            this.txtSerialBaudrate.Text = this.clsMngClone.application.SerialBaudrate.get(0).ToString();



            // The Back button stays hidden; Save only borrows its caption.
            btnCancelBack.Visible = false;
        }



        /// <summary>
        /// Closes without writing. The clone, including any counters zeroed by btnClear, is
        /// discarded, and Program.clsMngApp keeps its values.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Zeroes the seven counters in the clone and in their labels. Nothing reaches the file
        /// until Save, which reparses these labels, so Cancel undoes the clear.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)  // V1.2.0.1⑥
        {
            clsMngClone.application.ExecuteTestCount.TOTAL = 0;
            clsMngClone.application.ExecuteTestCount.OK = 0;
            clsMngClone.application.ExecuteTestCount.NG = 0;
            clsMngClone.application.ExecuteTestCount.STOP = 0;
            clsMngClone.application.ExecuteTestCount.ERROR = 0;
            clsMngClone.application.ExecuteTestCount.CHECKOK = 0;	//	V1.2.0.1⑥
            clsMngClone.application.ExecuteTestCount.CHECKNG = 0;	//	V1.2.0.1⑥

            lblCearSettingCount1.Text = "0";
            lblCearSettingCount2.Text = "0";
            lblCearSettingCount3.Text = "0";
            lblCearSettingCount4.Text = "0";
            lblCearSettingCount5.Text = "0";
            lblCearSettingCount6.Text = "0";	//	V1.2.0.1⑥
            lblCearSettingCount7.Text = "0";	//	V1.2.0.1⑥
        }

        /// <summary>
        /// Keeps btnClear usable only while the clear-on-button rule is chosen.
        /// </summary>
        private void rdoClear4_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoClear4.Checked)
            {
                btnClear.Enabled = true;
            }
            else
            {
                btnClear.Enabled = false;
            }
        }

        /// <summary>
        /// The loop count is editable only while loop execution is enabled; Save still stores the
        /// count text when looping is off.
        /// </summary>
        private void chkLoopSettingEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLoopSettingEnable.Checked)
            {
                txtLoopSettingCount.Enabled = true;
            }
            else
            {
                txtLoopSettingCount.Enabled = false;
            }
        }


        /// <summary>
        /// Copies every control into the clone, stamps a CRC, writes the file, swaps the clone in
        /// as Program.clsMngApp and closes the form. If looping is enabled and the loop count is
        /// empty or "0", Save stops before the write. The clone is then partly updated, but the
        /// file and Program.clsMngApp are unchanged and the form stays open.
        /// </summary>
        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            // After load exactly one of these radio buttons is checked, since they share
            // groupBox1, so one branch runs.
            if (rdoClear1.Checked)
            {
                clsMngClone.application.ClearSetting = WeldaRa.SettingApplicationCR_WA.CLEAR_SETTING.NOT_CLEAR;
            }
            else if (rdoClear2.Checked)
            {
                clsMngClone.application.ClearSetting = WeldaRa.SettingApplicationCR_WA.CLEAR_SETTING.SEQUENCE_CHANGED;
            }
            else if (rdoClear3.Checked)
            {
                clsMngClone.application.ClearSetting = WeldaRa.SettingApplicationCR_WA.CLEAR_SETTING.RUN_APPLICATION;
            }
            else if (rdoClear4.Checked)
            {
                clsMngClone.application.ClearSetting = WeldaRa.SettingApplicationCR_WA.CLEAR_SETTING.BUTTON_CLICK;
            }




            //カウント保存
            clsMngClone.application.ExecuteTestCount.TOTAL = int.Parse(lblCearSettingCount1.Text);
            // Label text holds either the loaded counter values or zeros from btnClear, so
            // int.Parse sees integer text.
            clsMngClone.application.ExecuteTestCount.OK = int.Parse(lblCearSettingCount2.Text);
            clsMngClone.application.ExecuteTestCount.NG = int.Parse(lblCearSettingCount3.Text);
            clsMngClone.application.ExecuteTestCount.STOP = int.Parse(lblCearSettingCount4.Text);
            clsMngClone.application.ExecuteTestCount.ERROR = int.Parse(lblCearSettingCount5.Text);
            clsMngClone.application.ExecuteTestCount.CHECKOK = int.Parse(lblCearSettingCount6.Text);	//	V1.2.0.1⑥
            clsMngClone.application.ExecuteTestCount.CHECKNG = int.Parse(lblCearSettingCount7.Text);	//	V1.2.0.1⑥


            //AP情報
            clsMngClone.application.AP_SSID.set(txtAPSSID.Text);
            clsMngClone.application.AP_IP_ADDRESS.set(txtAPIPADDRESS.Text);
            clsMngClone.application.AP_TELNET_PORT.set(txtAPTELNETPORT.Text);
            clsMngClone.application.PC_IP_ADDRESS.set(txtPCIPADDRESS.Text);
            clsMngClone.application.CTR_IP_ADDRESS.set(txtCTRIPADDRESS.Text);
            clsMngClone.application.UDP_SOCKET_PORT.set(txtUDPSOCKETPORT.Text);
            clsMngClone.application.AP_USER.set(txtAPUSER.Text);
            clsMngClone.application.AP_PASSWORD.set(txtAPPASSWORD.Text);
            // The same type mapping as Load: New stores TYPE_A and anything else stores TYPE_B.
            if (rbCiscoType_New.Checked)
            {
                clsMngClone.application.AP_TYPE.set((int)WeldaRa.ApConfigTrans.AP_TYPE.TYPE_A);
            }
            else
            {
                clsMngClone.application.AP_TYPE.set((int)WeldaRa.ApConfigTrans.AP_TYPE.TYPE_B);
            }
            if (rbCiscoAntenna_a.Checked)
            {
                clsMngClone.application.AP_ANTENNA.set((int)WeldaRa.ApConfigTrans.AP_ANTENNA.ANTENNA_A);
            }
            else if (rbCiscoAntenna_ab.Checked)
            {
                clsMngClone.application.AP_ANTENNA.set((int)WeldaRa.ApConfigTrans.AP_ANTENNA.ANTENNA_AB);
            }
            else if (rbCiscoAntenna_abc.Checked)
            {
                clsMngClone.application.AP_ANTENNA.set((int)WeldaRa.ApConfigTrans.AP_ANTENNA.ANTENNA_ABC);
            }




            //チェック終了後にNG欄に未記入箇所があるか検査（あれば動作NG）
            clsMngClone.application.NGSetting.set(chkNGSettingEnable.Checked);


            //ループ動作設定
            clsMngClone.application.LoopSettingEnable.set(chkLoopSettingEnable.Checked);
            // The count text is stored before the check below runs.
            clsMngClone.application.LoopSettingCount.set(txtLoopSettingCount.Text);
            if (chkLoopSettingEnable.Checked)
            {
                // The check compares trimmed text, so " 0 " is rejected the same way as "0".
                if (txtLoopSettingCount.Text.Trim().Length == 0 || txtLoopSettingCount.Text.Trim() == "0")
                {
                    MessageBox.Show("Loop Count is Empty");
                    txtLoopSettingCount.Focus();
                    return;
                }
            }




            //----------------------------------------------      

            // スピーカーソースの指定

            // マイク音声検査用スピーカー
            DeviceInfo d = this.lbSelectSpeakerforMicInspect.SelectedItem as DeviceInfo;
            // With no speaker selected, the stored ID is kept. Load reselects a stored device that
            // is still listed, so opening and saving without touching the lists keeps the choice.
            if (d != null)
            {
                this.clsMngClone.application.SelectSpeakerforMicInspectDeviceID.set(d.DeviceId);
            }

            // スピーカー検査用マイク
            d = this.lbSelectMicforSpeakerInspect.SelectedItem as DeviceInfo;
            // Same rule for the mic: no selection keeps the stored ID.
            if (d != null)
            {
                this.clsMngClone.application.Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID.set(d.DeviceId);
            }

            // スピーカー音量補正情報の設定
            this.clsMngClone.application.MicInspectionVolumeLeft.set(txtLeftVolume.Text);
            this.clsMngClone.application.MicInspectionVolumeRight.set(txtRightVolume.Text);

            // チェッカーマイク音量補正情報の設定
            this.clsMngClone.application.MicGainForSpeakerInspection.set(txtMicGain.Text);




            // シリアル関連の設定
            clsMngClone.application.ComPortSerial.set(this.cmbComPortSerial.Text);
            // ON writes 0 and OFF writes 1, the same mapping Load reads.
            if (rbSerialOutputResult_ON.Checked == true)
            {
                clsMngClone.application.SerialOutputResult.set(0);
            }
            else if (rbSerialOutputResult_OFF.Checked == true)
            {
                clsMngClone.application.SerialOutputResult.set(1);
            }
            if (rbSerialStartInspection_ON.Checked == true)
            {
                clsMngClone.application.SerialStartInspection.set(0);
            }
            else if (rbSerialStartInspection_OFF.Checked == true)
            {
                clsMngClone.application.SerialStartInspection.set(1);
            }
            clsMngClone.application.SerialBaudrate.set(this.txtSerialBaudrate.Text);


            // The CRC is computed from the clone's final values just before writing, so it covers
            // everything set above.
            clsMngClone.application.CRC = clsMngClone.application.calcCrc();
            // Writes to the live settings' file path, so the saved file is the one
            // Program.clsMngApp came from. The next step makes the clone the live settings.
            clsMngClone.write(Program.clsMngApp.settingApplicationFilePath, clsMngClone.application);

            //----


            Program.clsMngApp = this.clsMngClone;

            //フォームを閉じる
            btnCancel.Text = btnCancelBack.Text;
            // The caption is taken from the clone, which is now Program.clsMngApp.
            this.Text = this.clsMngClone.application.getFormTitle();
            this.Close();

        }







        /// <summary>
        /// Marks the mic box as the target and empties it before requesting a new list. The list
        /// fills later through updateDeviceList, which also reselects the stored device.
        /// </summary>
        private void btnSelectMicforSpeakerInspect_Click(object sender, EventArgs e)
        {
            getDeviceListButton = GetDeviceListButton.SELECT_MIC_FOR_SPEAKER_INSPECT;
            lbSelectMicforSpeakerInspect.Items.Clear();
            _input.UpdateDeviceInfo(false);
        }

        /// <summary>
        /// Same as the mic button, but targets and empties the speaker box.
        /// </summary>
        private void btnSelectSpeakerforMicInspect_Click(object sender, EventArgs e)
        {
            getDeviceListButton = GetDeviceListButton.SELECT_SPEAKER_FOR_MIC_INSPECT;
            lbSelectSpeakerforMicInspect.Items.Clear();
            _input.UpdateDeviceInfo(false);
        }






        // デバイスリスティング関連ここから
        delegate void updateDeviceListDelegate(List<DeviceInfo> info);
        /// <summary>
        /// Runs on the UI thread through Invoke. Fills the box or boxes chosen by
        /// getDeviceListButton with the received DeviceInfo objects, clearing each box first so
        /// repeated updates do not duplicate entries, then reselects the stored IDs. Layout is
        /// suspended while the items are added.
        /// </summary>
        void updateDeviceList(List<DeviceInfo> info)
        {
            ListBox updateTargetbox01 = null;
            ListBox updateTargetbox02 = null;
            if (getDeviceListButton == GetDeviceListButton.SELECT_MIC_FOR_SPEAKER_INSPECT)
            {
                updateTargetbox01 = this.lbSelectMicforSpeakerInspect;
            }
            else if (getDeviceListButton == GetDeviceListButton.SELECT_SPEAKER_FOR_MIC_INSPECT)
            {
                updateTargetbox01 = this.lbSelectSpeakerforMicInspect;
            }
            else if (getDeviceListButton == GetDeviceListButton.BOTH)
            {
                updateTargetbox01 = this.lbSelectMicforSpeakerInspect;
                updateTargetbox02 = this.lbSelectSpeakerforMicInspect;
            }

            if (updateTargetbox01 != null)
            {
                updateTargetbox01.SuspendLayout();
                updateTargetbox01.Items.Clear();
                foreach (DeviceInfo d in info)
                {
                    updateTargetbox01.Items.Add(d);
                }
                updateTargetbox01.ResumeLayout();
            }

            if (updateTargetbox02 != null)
            {
                updateTargetbox02.SuspendLayout();
                updateTargetbox02.Items.Clear();
                foreach (DeviceInfo d in info)
                {
                    updateTargetbox02.Items.Add(d);
                }
                updateTargetbox02.ResumeLayout();
            }

            // Runs even when no box was filled, so stored IDs are reselected in whatever the boxes
            // hold.
            reflectionclsMngCloneToAudioDevice();
        }


        /// <summary>
        /// Selects the entry in each box whose DeviceId equals the stored ID, stopping at the first
        /// match. A stored ID that is not listed leaves that box unselected. The popup flag is
        /// lowered around SetSelected because SetSelected raises lbDevice_SelectedIndexChanged. Any
        /// exception ends the method without a message.
        /// </summary>
        private void reflectionclsMngCloneToAudioDevice()
        {
            try
            {
                string selId = null;
                selId = this.clsMngClone.application.SelectSpeakerforMicInspectDeviceID.get();
                // A null stored ID skips the search for that box.
                if (selId != null)
                {
                    int l_lb_total = lbSelectSpeakerforMicInspect.Items.Count;
                    for (int i1 = 0; i1 < l_lb_total; i1++)
                    {
                        DeviceInfo lbItemInfo = this.lbSelectSpeakerforMicInspect.Items[i1] as DeviceInfo;
                        if (lbItemInfo.DeviceId == selId)
                        {
                            this.isNeedShowDeviceSelectedPopUp = false;
                            this.lbSelectSpeakerforMicInspect.SetSelected(i1, true);
                            this.isNeedShowDeviceSelectedPopUp = true;
                            break;
                        }
                    }
                }
                selId = this.clsMngClone.application.Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID.get();
                if (selId != null)
                {
                    int Lb_Total = lbSelectMicforSpeakerInspect.Items.Count;
                    for (int i1 = 0; i1 < Lb_Total; i1++)
                    {
                        DeviceInfo lbItemInfo = this.lbSelectMicforSpeakerInspect.Items[i1] as DeviceInfo;
                        if (lbItemInfo.DeviceId == selId)
                        {
                            this.isNeedShowDeviceSelectedPopUp = false;
                            this.lbSelectMicforSpeakerInspect.SetSelected(i1, true);
                            this.isNeedShowDeviceSelectedPopUp = true;
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
        }


        //スピーカー補正ボタン・クリック処理
        private void btnSpeakerVolumeCorrect_Click(object sender, EventArgs e)
        {
            // A selected speaker is required. SpeakerSettingUtil.speakerVolumeCorrect measures it
            // and returns two float scales and a message. On success the boxes get the scales as
            // rounded percentages; they are written to the settings only by Save.
            DeviceInfo devInfo = this.lbSelectSpeakerforMicInspect.SelectedItem as DeviceInfo;
            if (devInfo == null)
            {
                MessageBox.Show("Please select speaker for micInspect.");
                return;
            }

            float result_r_float, result_l_float;
            string message;

            SpeakerSettingUtil cls_Speaker = new SpeakerSettingUtil();
            bool resultSpeakerVolumeCorrect = cls_Speaker.speakerVolumeCorrect(devInfo.DeviceId, out result_r_float, out result_l_float, out message);

            if (resultSpeakerVolumeCorrect)
            {
                // Math.Round rounds halves to even by default, e.g. a scale of 0.125 gives 12.5,
                // which shows as 12.
                txtLeftVolume.Text = (System.Math.Round(result_r_float * 100)).ToString();
                txtRightVolume.Text = (System.Math.Round(result_l_float * 100)).ToString();

                MessageBox.Show("Correction was successful.");
            }
            else
            {
                // On failure the error line is appended to the utility's message, so the box below
                // always appears. On success it appears only if the utility returned text.
                message = message + "Speaker Calibration Error " + Environment.NewLine;
            }

            if (message != "")
            {
                MessageBox.Show(message);
            }
        }




        /// <summary>
        /// Same flow as the other correction button, but the measurement also goes through the
        /// serial port named in the port combo box. That text must not be empty; a name typed into
        /// the box is passed as it stands.
        /// </summary>
        private void btnSpeakerVolumeCorrect1_Click(object sender, EventArgs e)
        {
            // COMポートの指定確認

            if (this.cmbComPortLA4440.Text == "")
            {
                MessageBox.Show("Please set comport of LA4440.");
                return;
            }

            DeviceInfo devInfo = this.lbSelectSpeakerforMicInspect.SelectedItem as DeviceInfo;
            if (devInfo == null)
            {
                MessageBox.Show("Please select speaker for micInspect.");
                return;
            }

            float result_r_float, result_l_float;
            string message;

            SpeakerSettingUtil cls_Speaker = new SpeakerSettingUtil();
            // On success the boxes get the two returned scales as rounded percentages, e.g. 0.5
            // shows as 50.
            bool resultSpeakerVolumeCorrect1 = cls_Speaker.speakerVolumeCorrect1(this.cmbComPortLA4440.Text, devInfo.DeviceId, out result_r_float, out result_l_float, out message);

            if (resultSpeakerVolumeCorrect1)
            {
                txtLeftVolume.Text = (System.Math.Round(result_r_float * 100)).ToString();
                txtRightVolume.Text = (System.Math.Round(result_l_float * 100)).ToString();

                MessageBox.Show("Correction was successful.");
            }
            else
            {
                message = message + "Speaker Calibration Error" + Environment.NewLine;
            }

            if (message != "")
            {
                MessageBox.Show(message);
            }
        }

        //AP設定ボタン・クリック処理
        private void btnApInit_Click(object sender, EventArgs e)
        {
            // Configures the access point. It checks that the address, port, user and password are
            // filled in and that the channel parses as an integer, and each failed check shows a
            // message and returns before any connection. It then looks up the MAC address for the
            // IP, uses it as the SSID name and runs BaseSetting with values from
            // clsPropertyInspection plus the chosen channel, type and antenna.
            progressBar1.Maximum = PROGRESS_BAR_MAXIMUM_FOR_AP_INIT;

            //チェッカー情報入力チェック

            if (this.txtAPIPADDRESS.Text.Length == 0)
            {
                MessageBox.Show("AP IP ADDRESS required!");
                return;
            }
            if (this.txtAPTELNETPORT.Text.Length == 0)
            {
                MessageBox.Show("AP Telnet Port required!");
                return;
            }
            if (this.txtAPUSER.Text.Length == 0)
            {
                MessageBox.Show("AP User required!");
                return;
            }
            if (this.txtAPPASSWORD.Text.Length == 0)
            {
                MessageBox.Show("AP Passsword required!");
                return;
            }
            int AP_Channel = 0;
            // TryParse accepts any integer text, e.g. "0" or "-3"; only empty or non-numeric text
            // is rejected here.
            if (!Int32.TryParse(this.txtCiscoChannel.Text, out AP_Channel))
            {
                MessageBox.Show("AP Channel required!");
                return;
            }

            //MACアドレス取得
            string AP_SSID = "";
            // If the lookup fails, the SSID box is emptied so an old address is not left on show.
            if (!ZenneLin.CalteviaUtility.GetMacAddress(this.txtAPIPADDRESS.Text, out AP_SSID))
            {
                MessageBox.Show("failed to get macaddress from ip address");
                this.txtAPSSID.Text = "";
                return;
            }
            Program.clsLogger.Write("AP Mac Address = " + AP_SSID + Environment.NewLine);
            this.txtAPSSID.Text = AP_SSID;



            // ApInit開始


            // AP設定ファイル読み込み
            clsPropertyInspection cls_PropertyInspection = new clsPropertyInspection();
            // The timeout and the power and antenna values for BaseSetting come from this
            // configuration object.
            cls_PropertyInspection.readAppConfigSetting();


            // The New radio button picks the newer controller type and otherwise the older one is
            // used. The controller logs to apcontrol_log.txt.
            ZenneLin.MioApController clsMioApController = new ZenneLin.MioApController(this.txtAPIPADDRESS.Text, int.Parse(this.txtAPTELNETPORT.Text), this.txtAPUSER.Text, this.txtAPPASSWORD.Text, "apcontrol_log.txt", cls_PropertyInspection.CiscoAP_Timeout, (this.rbCiscoType_New.Checked ? ZenneLin.MioApController.eCiscoType.eCiscoTypeNewAIR_SAP1602E_Q_K9 : ZenneLin.MioApController.eCiscoType.eCiscoTypeOldAIR_AP1242G_P_K9));
            clsMioApController.setSsidName(AP_SSID);
            clsMioApController.setProgressBar(this.progressBar1);

            // Antenna A is the starting value, matching the designer default button, in case no
            // antenna button is checked.
            ZenneLin.MioApController.eCiscoAntennaAIR_SAP1602E_Q_K9 antena = ZenneLin.MioApController.eCiscoAntennaAIR_SAP1602E_Q_K9.eCiscoAntennaAIR_SAP1602E_Q_K9_Antena_A;
            if (this.rbCiscoAntenna_a.Checked)
            {
                antena = ZenneLin.MioApController.eCiscoAntennaAIR_SAP1602E_Q_K9.eCiscoAntennaAIR_SAP1602E_Q_K9_Antena_A;
            }
            else if (this.rbCiscoAntenna_ab.Checked)
            {
                antena = ZenneLin.MioApController.eCiscoAntennaAIR_SAP1602E_Q_K9.eCiscoAntennaAIR_SAP1602E_Q_K9_Antena_AB;
            }
            else if (this.rbCiscoAntenna_abc.Checked)
            {
                antena = ZenneLin.MioApController.eCiscoAntennaAIR_SAP1602E_Q_K9.eCiscoAntennaAIR_SAP1602E_Q_K9_Antena_ABC;
            }

            if (clsMioApController.BaseSetting(
                cls_PropertyInspection.CiscoAP_Init_PowerLocal_ofdm,
                cls_PropertyInspection.CiscoAP_Init_PowerLocal_cck,
                cls_PropertyInspection.CiscoAP_Init_PowerClient,
                AP_Channel,
                cls_PropertyInspection.CiscoAP_Init_AntennaReceive,
                cls_PropertyInspection.CiscoAP_Init_AntennaTransmit,
                antena,
                cls_PropertyInspection.CiscoAP_New_Init_PowerClient,
                cls_PropertyInspection.CiscoAP_New_Init_PowerLocal
                ))
            {
                MessageBox.Show("AP Configulation is OK.");
            }
            else
            {
                MessageBox.Show("AP Configulation is Failed.");
            }

            // The bar is reset after either outcome so the next run starts from zero.
            progressBar1.Value = 0;
        }

        /// <summary>
        /// Disposes the audio lister so its device events stop once the form is gone.
        /// </summary>
        private void FormSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_input != null)
            {
                _input.Dispose();
                _input = null;
            }
        }

        /// <summary>
        /// Shared by both device list boxes. Shows the selected device's name, ID, state and data
        /// flow near the mouse for 5000 ms. It is skipped while reflectionclsMngCloneToAudioDevice
        /// selects items itself.
        /// </summary>
        private void lbDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isNeedShowDeviceSelectedPopUp)
            {
                return;
            }
            ListBox sen = sender as ListBox;
            DeviceInfo info = sen.SelectedItem as DeviceInfo;
            if (info == null)
            {
                return;
            }

            //ポップアップ表示
            // Help.ShowPopup does nothing under Mono; a tool tip shows the same details at the mouse
            devicePopup.Show(info.FriendlyName + Environment.NewLine + info.DeviceId + Environment.NewLine + info.State + Environment.NewLine + info.DataFlow, this, PointToClient(Control.MousePosition), 5000);
        }

        /// <summary>
        /// Calibrates the checker mic gain in a loop. Each pass recreates the AudioInput on the
        /// chosen mic and sets its volume to the current gain. It then plays the calibration sound
        /// on the chosen speaker, records, and measures the level near the target frequency. Within
        /// tolerance of the reference the loop stops with success, and beyond the error threshold
        /// it stops with failure. Otherwise the gain is nudged and the loop repeats, up to the
        /// MicCalibMaxLoopNumCalibration count. The whole run blocks the UI thread.
        /// </summary>
        private void btnMicGainCorrect_Click(object sender, EventArgs eargs)
        {
            string message = "";

            // Parameters come from the app settings. Each failed parse overwrites message, so the
            // last failing key is reported, and a non-empty message skips all device and loop
            // work.
            string soundPath = ConfigurationSettings.AppSettings["MicCalibSoundPath"];
            int LeftScale, RightScale;
            float calibMicGainScale;

            int waitMsecAfterSoundPlay;
            int FFTDataSeprateMsec;
            int FFTDataSeprateNum;
            int FFTTargetHz_msec;
            int FFTTargetSamplingNum_num;
            double inspectReferenceDb_dB;
            double inspectThreshPermissibleRangeDb;
            int maxLoopNum;
            double errorDiffThresh;

            // The speaker volumes are the whole-number percentages shown in the boxes, e.g. 50,
            // and are handed as they are to the sound playback call.
            if (!Int32.TryParse(this.txtLeftVolume.Text, out LeftScale))
            {
                message = "Failed to parse MicInspectionVolumeLeft.";
            }
            if (!Int32.TryParse(this.txtRightVolume.Text, out RightScale))
            {
                message = "Failed to parse MicInspectionVolumeRight.";
            }
            if (!float.TryParse(ConfigurationSettings.AppSettings["MicCalibInitGainScale"], out calibMicGainScale))
            {
                message = "Failed to parse MicCalibInitGainScale.";
            }
            if (!Int32.TryParse(ConfigurationSettings.AppSettings["MicCalibWaitingMsecAfterSoundPlay"], out waitMsecAfterSoundPlay))
            {
                message = "Failed to parse MicCalibWaitingMsecAfterSoundPlay.";
            }
            if (!Int32.TryParse(ConfigurationSettings.AppSettings["MicCalibFFTDataSeprate_msec"], out FFTDataSeprateMsec))
            {
                message = "Failed to parse MicCalibFFTDataSeprate_msec.";
            }
            if (!Int32.TryParse(ConfigurationSettings.AppSettings["MicCalibFFTDataSeprate_num"], out FFTDataSeprateNum))
            {
                message = "Failed to parse MicCalibFFTDataSeprate_num.";
            }
            // Holds the frequency compared with hzList below.
            if (!Int32.TryParse(ConfigurationSettings.AppSettings["MicCalibFFTTargetHz_Hz"], out FFTTargetHz_msec))
            {
                message = "Failed to parse MicCalibFFTTargetHz_Hz.";
            }
            if (!Int32.TryParse(ConfigurationSettings.AppSettings["MicCalibFFTTargetSamplingNum_num"], out FFTTargetSamplingNum_num))
            {
                message = "Failed to parse MicCalibFFTTargetSamplingNum_num.";
            }
            if (!double.TryParse(ConfigurationSettings.AppSettings["MicCalibInspectReferenceDb_db"], out inspectReferenceDb_dB))
            {
                message = "Failed to parse MicCalibInspectReferenceDb_db.";
            }
            if (!double.TryParse(ConfigurationSettings.AppSettings["MicCalibInspectThreshPermissibleRangeDb_db"], out inspectThreshPermissibleRangeDb))
            {
                message = "Failed to parse MicCalibInspectThreshPermissibleRangeDb_db.";
            }
            if (!Int32.TryParse(ConfigurationSettings.AppSettings["MicCalibMaxLoopNumCalibration"], out maxLoopNum))
            {
                message = "Failed to parse MicCalibMaxLoopNumCalibration.";
            }
            if (!double.TryParse(ConfigurationSettings.AppSettings["MicCalibErrorThresh"], out errorDiffThresh))
            {
                message = "Failed to parse MicCalibErrorThresh.";
            }


            string deviceId_speaker = "";
            string deviceId_mic = "";

            float gainToSettingMic;
            // Calibration starts from MicCalibInitGainScale, and each pass adds its step to this
            // value.
            gainToSettingMic = calibMicGainScale;

            bool isOKFinally = false;

            this.txtMicCalibCalibGain.Text = "";
            this.txtMicCalibFFTdb.Text = "";
            // Refresh repaints right away because the loop below blocks the UI thread, so normal
            // painting would not run until the method ends.
            this.lblMicCalibCalibratingLabel.Visible = true;
            this.txtMicCalibCalibGain.Refresh();
            this.txtMicCalibFFTdb.Refresh();
            this.lblMicCalibCalibratingLabel.Refresh();

            // speaker device 検査準備
            if (message == "")
            {
                // Both devices must be selected. If neither is, the mic message overwrites the
                // speaker one.
                DeviceInfo devInfo = this.lbSelectSpeakerforMicInspect.SelectedItem as DeviceInfo;
                if (devInfo != null)
                {
                    deviceId_speaker = devInfo.DeviceId;
                }
                else
                {
                    message = "Speaker has not been selected.";
                }

                // mic device 検査準備
                devInfo = this.lbSelectMicforSpeakerInspect.SelectedItem as DeviceInfo;
                if (devInfo != null)
                {
                    deviceId_mic = devInfo.DeviceId;
                }
                else
                {
                    message = "Mic has not been selected.";
                }
            }

            double ave = 0;
            if (message == "")
            {
                // Each pass is a full measure-and-adjust cycle. A maxLoopNum of 0 or less runs
                // none, leaving isOKFinally false.
                for (int loopCount = 0; loopCount < maxLoopNum; loopCount++)
                {
                    // audioInput ----------
                    if (message == "")
                    {
                        try
                        {
                            // A new AudioInput is built for each pass so that SelectDevice works
                            // on a fresh device list, and the old one is disposed first. Instances
                            // made here have no DeviceInfoUpdated handler until the end of this
                            // method.
                            if (this._input != null)
                            {
                                this._input.Dispose();
                                this._input = null;
                            }
                            Program.clsLogger.WriteWithDateTime("AudioInput Initialize. devId = " + deviceId_mic + Environment.NewLine);
                            this._input = new AudioInput();
                            this._input.UpdateDeviceInfo(false);
                            // One deadline covers both waits below, so their combined time is
                            // bounded by DeviceWaitTimeoutMsec.
                            DateTime waitDeadline = DateTime.Now.AddMilliseconds(CheckSpeakerOutUtil.DeviceWaitTimeoutMsec);
                            // The device list fills in asynchronously, so this waits until at
                            // least one device is listed before selecting one, and throws past
                            // the deadline.
                            while (this._input.DeviceInfos.Count == 0)
                            {
                                if (DateTime.Now > waitDeadline)
                                {
                                    throw new TimeoutException("No audio device found.");
                                }
                                Program.clsLogger.WriteWithDateTime("Waiting. _input.DeviceInfos.Count == 0" + Environment.NewLine);
                                System.Threading.Thread.Sleep(5);
                            }
                            this._input.SelectDevice(deviceId_mic);
                            // CapDevice is filled in after SelectDevice. A mic ID that is not
                            // listed waits here until the deadline throws.
                            while (this._input.CapDevice == null)
                            {
                                if (DateTime.Now > waitDeadline)
                                {
                                    throw new TimeoutException("Capture device not found. devId = " + deviceId_mic);
                                }
                                Program.clsLogger.WriteWithDateTime("Waiting. _input.CapDevice == null" + Environment.NewLine);
                                System.Threading.Thread.Sleep(5);
                            }
                            // InitializeComponent()のタイミングだとエラーになるので
                            System.Threading.Thread.Sleep(100);


                            // set audioInput Volume
                            Program.clsLogger.WriteWithDateTime("Set calibMicGainScale = " + gainToSettingMic + Environment.NewLine);
                            // The capture client's master volume is the mic gain being calibrated.
                            // A Core Audio simple volume takes 0.0 to 1.0, which the clamps
                            // further down keep to. The 100 ms pauses come before and after the
                            // change.
                            SimpleAudioVolume scInput = _input.CapDevice.AudioClient.SimpleAudioVolume;
                            System.Threading.Thread.Sleep(100);
                            scInput.MasterVolume = gainToSettingMic;
                            System.Threading.Thread.Sleep(100);
                            // Each pass appends its gain as a percentage, so after three passes
                            // the box may read "50, 47, 45, ".
                            this.txtMicCalibCalibGain.Text += (System.Math.Round(gainToSettingMic * 100)).ToString() + ", ";
                            this.txtMicCalibCalibGain.Refresh();
                            Program.clsLogger.WriteWithDateTime(" Done." + Environment.NewLine);
                        }
                        catch (Exception e)
                        {
                            // A failure here only sets message; the later steps of this pass are
                            // skipped by their own message checks.
                            message = "[ERROR] Failed to AudioInput Initialize. Please check device setting in Parameter window. ex = " + e.Message;
                        }
                    }

                    // spekaer setting ----------
                    bool isInitSetting = false;
                    SpeakerSettingUtil speakerSettingUtil = null;
                    // speakerSettingUtil start with sound play
                    if (message == "")
                    {
                        speakerSettingUtil = new SpeakerSettingUtil();
                        // Up to three tries. A failed try stops any looping playback, finalizes
                        // the utility and waits 500 ms before the next try.
                        for (int retry = 0; retry < 3; retry++)
                        {
                            // The three steps run in order, and && stops at the first one that
                            // returns false.
                            if (speakerSettingUtil.initSettingForSpeakerVolume(soundPath, deviceId_speaker)
                                && speakerSettingUtil.savePrevSpeakerVolume()
                                && speakerSettingUtil.playSoundForSpeakerCalibAndInspect(LeftScale, RightScale))
                            {
                                isInitSetting = true;
                            }
                            else
                            {
                                isInitSetting = false;
                                if (speakerSettingUtil.isSoundPlayLooping)
                                {
                                    speakerSettingUtil.stopSoundForSpeakerCalibAndInspect();
                                }
                                speakerSettingUtil.finalizeSettingForSpeakerVolume();
                                System.Threading.Thread.Sleep(500);
                            }
                            if (isInitSetting)
                            {
                                break;
                            }
                        }

                        if (!isInitSetting)
                        {
                            message = "Failed to init speakerSettingUtil.";
                        }
                    }

                    // waitng
                    if (message == "")
                    {
                        Program.clsLogger.WriteWithDateTime("Wait for sound playing." + Environment.NewLine);
                        // Gives playback time to settle before recording starts.
                        System.Threading.Thread.Sleep(waitMsecAfterSoundPlay);
                        Program.clsLogger.WriteWithDateTime(" Done." + Environment.NewLine);
                    }

                    // measure sound
                    WaveData waveData = null;
                    if (message == "")
                    {
                        Program.clsLogger.WriteWithDateTime("StartCapture. " + Environment.NewLine);
                        waveData = new WaveData();
                        // Capture writes into waveData. Its header is set from the capture format
                        // before StopCapture, and the FFT reads sampleRate from it.
                        _input.setWavWriterData(ref waveData);
                        _input.StartCapture();
                        Program.clsLogger.WriteWithDateTime(" Done." + Environment.NewLine);

                        // The recording length covers all slices end to end, e.g. 100 ms times 20
                        // slices waits 2000 ms.
                        int waitMsec = FFTDataSeprateMsec * FFTDataSeprateNum;
                        Program.clsLogger.WriteWithDateTime("Wait For Recording. waitMsec = " + waitMsec + Environment.NewLine);
                        System.Threading.Thread.Sleep(waitMsec);
                        Program.clsLogger.WriteWithDateTime(" Done." + Environment.NewLine);

                        WaveWriter.setWaveDataHeader(ref waveData, _input.CapFormat);
                        _input.StopCapture();
                    }

                    // calc FFT
                    List<CalcFFT.CalcFFTResult> FFTResults = null;
                    if (message == "")
                    {
                        Program.clsLogger.WriteWithDateTime("CalcFFT. sampleRatePerSec = " + waveData.sampleRate + " perMsec = " + FFTDataSeprateMsec + Environment.NewLine);
                        // Splits the 16-bit samples into slices of FFTDataSeprateMsec and returns
                        // one result per slice. Fewer results than FFTDataSeprateNum is treated as
                        // an error below.
                        FFTResults = CalcFFT.culcMain(waveData.conv16bitData().ToArray(), waveData.sampleRate, (uint)FFTDataSeprateMsec);
                        Program.clsLogger.WriteWithDateTime(" Done." + Environment.NewLine);

                        List<double> targetValues = null;
                        if (FFTDataSeprateNum > FFTResults.Count)
                        {
                            Program.clsLogger.WriteWithDateTime("[ERROR] FFT Result Less than FFTDataSeprate_num." +
                                "DataSeprate_num = ( " + FFTDataSeprateNum + " in " + FFTResults.Count + " ) " + Environment.NewLine);
                            message = "[ERROR] FFT Result Less than FFTDataSeprate_num." +
                                "DataSeprate_num = ( " + FFTDataSeprateNum + " in " + FFTResults.Count + " ) " + Environment.NewLine;
                        }
                        else
                        {
                            Program.clsLogger.WriteWithDateTime("Decide Target Hz. " +
                                "DataSeprate_num = ( " + FFTDataSeprateNum + " in " + FFTResults.Count + " ) " +
                                " FFTTargetHz_Hz = " + FFTTargetHz_msec +
                                " FFTTargetSamplingNum_num = " + FFTTargetSamplingNum_num + Environment.NewLine);
                            targetValues = new List<double>();
                            // For each of the first FFTDataSeprateNum slices, finds the first bin
                            // pair with hz[i] < target <= hz[i+1]. It collects the dB at i, then
                            // at i-dif and i+dif for dif from 0 to FFTTargetSamplingNum_num-1.
                            // With 3 this spans bins i-2 to i+2. The slice's value is the largest
                            // of these.
                            for (int splitCnt = 0; splitCnt < FFTDataSeprateNum; splitCnt++)
                            {
                                CalcFFT.CalcFFTResult fftResult = FFTResults[splitCnt];
                                List<double> nearTargets = new List<double>();
                                for (int i = 0; i < fftResult.getCount() - 1; i++)
                                {
                                    double thenhz = fftResult.hzList[i];
                                    double nexthz = fftResult.hzList[i + 1];
                                    double thendb = fftResult.dbList[i];
                                    if (thenhz < FFTTargetHz_msec && nexthz >= FFTTargetHz_msec)
                                    {
                                        nearTargets.Add(thendb);
                                        for (int dif = 0; dif < FFTTargetSamplingNum_num; dif++)
                                        {
                                            int pre = i - dif;
                                            int post = i + dif;
                                            // A window that reaches past either end of the
                                            // spectrum sets message. The slice still yields a
                                            // value from what was collected, but the averaging
                                            // step below is skipped.
                                            if (pre < 0)
                                            {
                                                message = "[ERROR] nearTargets pre < 0. Plase check FFTTargetSamplingNum_num." + Environment.NewLine;
                                                break;
                                            }
                                            if (post >= fftResult.getCount())
                                            {
                                                message = "[ERROR] nearTargets post >= fftResult.getCount(). Plase check FFTTargetSamplingNum_num." + Environment.NewLine;
                                                break;
                                            }
                                            nearTargets.Add(fftResult.dbList[i - dif]);
                                            nearTargets.Add(fftResult.dbList[i + dif]);
                                        }
                                        break;
                                    }
                                }
                                // A slice with no bracketing bin, e.g. a target above the highest
                                // bin, adds nothing. The count check below then turns that into an
                                // error.
                                if (nearTargets.Count > 0)
                                {
                                    targetValues.Add(nearTargets.Max());
                                }
                            }
                            if (targetValues.Count < FFTDataSeprateNum)  // V1.3.0.1②　if文追加
                            {
                                Program.clsLogger.WriteWithDateTime("[ERROR] After Decide Target Hz, targeValues Count Less than FFTDataSeprate_num." +
                                    " targeValues.Count = " + targetValues.Count +
                                    " Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num " + FFTDataSeprateNum + " ) " + Environment.NewLine);
                                message = "[ERROR] After Decide Target Hz, targeValues Count Less than FFTDataSeprate_num." +
                                    " targeValues.Count = " + targetValues.Count +
                                    " Inspection_Sound_CheckSpeakerOut_FFTDataSeprate_num " + FFTDataSeprateNum + " ) " + Environment.NewLine;
                            }
                            Program.clsLogger.WriteWithDateTime(" Done." + Environment.NewLine);
                        }

                        // calc ave
                        if (message == "")
                        {
                            Program.clsLogger.WriteWithDateTime("Calc Average." + Environment.NewLine);
                            double targetSum = 0;
                            targetValues.Sort();
                            // Takes a trimmed mean: after sorting, it averages the ten values from
                            // center-5 to center+4. With 20 slices the center is 10 and indices 5
                            // to 14 are used, dropping the five lowest and five highest. With
                            // fewer than ten values the center is below 5 and all of them are
                            // averaged.
                            int targetValuesCenter = targetValues.Count / 2;
                            int harf = 5;
                            if (targetValuesCenter >= harf)
                            {
                                int s = targetValuesCenter - harf;
                                int g = targetValuesCenter + harf;
                                for (int ii = s; ii < g; ii++)
                                {
                                    targetSum += targetValues[ii];
                                }
                                ave = (targetSum / (g - s));
                            }
                            else
                            {
                                ave = targetValues.Average();
                            }
                            Program.clsLogger.WriteWithDateTime(" Done. targetDBAverageinTargetHz = " + ave + Environment.NewLine);
                        }

                    }

                    // end process
                    // speaker release
                    if (isInitSetting)
                    {
                        // The speaker is released after every pass that started it, even if
                        // measurement failed, so each pass starts playback afresh.
                        if (speakerSettingUtil.isSoundPlayLooping)
                        {
                            speakerSettingUtil.stopSoundForSpeakerCalibAndInspect();
                        }
                        speakerSettingUtil.finalizeSettingForSpeakerVolume();
                        speakerSettingUtil = null;
                    }


                    // Appends one value per pass with one decimal, e.g. "-31.2, -28.9, ".
                    this.txtMicCalibFFTdb.Text += ave.ToString("0.0") + ", ";
                    this.txtMicCalibFFTdb.Refresh();

                    // The pass succeeds when ave lies within the reference plus or minus the
                    // permissible range, e.g. a reference of -30 with a range of 1.5 accepts -31.5
                    // to -28.5.
                    if (ave >= inspectReferenceDb_dB - inspectThreshPermissibleRangeDb && ave <= inspectReferenceDb_dB + inspectThreshPermissibleRangeDb)
                    {
                        // OK break
                        isOKFinally = true;
                        break;
                    }
                    else
                    {
                        isOKFinally = false;
                        double diff = ave - inspectReferenceDb_dB;
                        Program.clsLogger.WriteWithDateTime("The difference between the measured value of the sound level meter = " + diff.ToString() + Environment.NewLine);
                        // A gap wider than errorDiffThresh in either direction ends calibration as
                        // failed without another step.
                        if (diff > errorDiffThresh || diff < errorDiffThresh * -1)
                        {
                            message += "Difference is too over. " + Environment.NewLine +
                                "FFT Ave  (A)     = " + ave.ToString() + Environment.NewLine +
                                "Target   (B)     = " + inspectReferenceDb_dB.ToString() + Environment.NewLine +
                                "Diff     (A - B) = " + diff.ToString() + Environment.NewLine +
                                "Diff thresh(+/-) = " + errorDiffThresh.ToString() + Environment.NewLine;
                            break;
                        }

                        float diffGain = 0;
                        // The gain moves against the error by one percent plus one percent for
                        // each whole 3 dB. A diff of 7 gives Truncate(7/3 + 1) = 3, so -0.03. A
                        // diff of -4 gives Truncate(-4/3 - 1) = -2, so +0.02. A diff of 1 still
                        // gives -0.01.
                        if (diff > 0)
                        {
                            diffGain = (float)((Math.Truncate(diff / (3) + 1) * -1.0) / 100.0);
                        }
                        else
                        {
                            diffGain = (float)((Math.Truncate(diff / (3) - 1) * -1.0) / 100.0);
                        }
                        Program.clsLogger.WriteWithDateTime("The value used to set the speaker = " + diffGain.ToString() + Environment.NewLine);
                        gainToSettingMic += diffGain;
                        // Clamped to the 0..1 volume range, e.g. 0.99 + 0.03 becomes 1.0.
                        if (gainToSettingMic > 1.0f)
                        {
                            gainToSettingMic = 1.0f;
                        }
                        if (gainToSettingMic < 0.0f)
                        {
                            gainToSettingMic = 0;
                        }
                        Program.clsLogger.WriteWithDateTime("Gain that you set again = " + gainToSettingMic.ToString() + Environment.NewLine);

                        // Stops once an earlier step of this pass set message, instead of retrying
                        // with the new gain.
                        if (message != "")
                        {
                            break;
                        }

                    }
                }// MicCalibMaxLoopNumCalibration
            }

            // Only a pass inside the tolerance shows the new gain as a percentage, and it stays
            // unsaved until Save. Any other ending, including running out of passes, shows the
            // collected message.
            if (isOKFinally)
            {
                txtMicGain.Text = (System.Math.Round(gainToSettingMic * 100)).ToString();
                MessageBox.Show("Correction was successful.");
            }
            else
            {
                message = message + "Checker Mic Calibration Error" + Environment.NewLine;
                MessageBox.Show(message);
            }

            this.lblMicCalibCalibratingLabel.Visible = false;

            // AudioInput instances created in the loop have no DeviceInfoUpdated handler. This
            // attaches the same Invoke handler Load uses, so Get DeviceList clicks keep filling
            // the boxes.
            if (_input != null)
            {
                this._input.DeviceInfoUpdated += delegate (object s, DeviceInfoUpdatedEventArgs e1)
                {
                    // 別スレッドなので注意。
                    this.Invoke(new updateDeviceListDelegate(this.updateDeviceList), e1.DeviceInfo);
                };
            }
        }

        /// <summary>
        /// Lets the user pick a wave file and runs the FFT with the slice length from the parameter
        /// set's FFTDataSeprate_msec. It then opens FormFFTWave modally with the per-slice results.
        /// </summary>
        private void btnShowFFTWave_Click(object sender, EventArgs e)
        {
            string FFT_WaveFileName = "";

            if (showDialog(out FFT_WaveFileName))
            {
                txtShowFFTWave.Text = FFT_WaveFileName;

                uint FFTDataSeprateMsec = (uint)(Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param1.FFTDataSeprate_msec.get(0));
                WaveData waveData = WaveReader.readWaveFile(FFT_WaveFileName);
                List<CalcFFT.CalcFFTResult> FFTResults = CalcFFT.culcMain(waveData.conv16bitData().ToArray(), waveData.sampleRate, (uint)FFTDataSeprateMsec);
                // No whole slice (FFTDataSeprate_msec unset in the parameter file, or a shorter wave): nothing to draw
                if (FFTResults.Count == 0)
                {
                    MessageBox.Show("No FFT result. Check FFT Data seprate (msec) of the parameter file and the wave file.");
                    return;
                }

                FormFFTWave SS = new FormFFTWave(FFTResults);
                // KeyPreview lets the FFT form receive key presses before its child controls do.
                SS.KeyPreview = true;
                SS.ShowDialog();
            }
        }

        /// <summary>
        /// Opens a file dialog that starts in the directory from the
        /// Inspection_Sound_CheckSpeakerOut_WaveDataPath app setting. It returns true with the
        /// chosen path, or false with an empty result when the dialog is cancelled.
        /// </summary>
        private bool showDialog(out string result)
        {
            result = "";

            OpenFileDialog d = new OpenFileDialog();
            d.FileName = "default.wav";
            d.InitialDirectory = ConfigurationSettings.AppSettings["Inspection_Sound_CheckSpeakerOut_WaveDataPath"];
            d.Filter = "wav file(*.wav)|*.wav";
            d.FilterIndex = 2;
            d.Title = "開くファイルを選択してください";
            d.RestoreDirectory = true;
            // With both checks on, the dialog accepts only a path to an existing file.
            d.CheckFileExists = true;
            d.CheckPathExists = true;

            if (d.ShowDialog() == DialogResult.OK)
            {
                System.Console.WriteLine(d.FileName);
                result = d.FileName;
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
