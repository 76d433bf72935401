/*
 * Runs the start-of-inspection flow for the main window. On load, the form sets its title and
 * size, marks disabled inspection items as SKIP and starts listening for a start cue from line
 * control. Pressing Start stops that listening, builds the FR communicator, the inspection
 * properties and the AP controller, and then runs one or more inspection passes. Each pass resets
 * the logs, labels, summary CSV header and error-code fields, then runs ExecSequenceProc on a
 * worker thread while the UI thread pumps messages until the state machine reaches InspectionEnd;
 * the result is then totalled, shown, optionally sent over serial, and logged. After the last pass
 * the communicator is disposed, the state returns to SystemWaiting and start-cue listening resumes
 * in Main mode.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using System.Configuration;
using WeldaRa;
using ZenneLin;
using CR_WA.Properties;

namespace CR_WA
{
    public partial class FormMain : CalteviaForm
    {
        /// <summary>
        /// Timer handler that runs every 100 ms during a pass (the interval is set in the start
        /// handler). It pushes the elapsed time, as formatted by Program.timeProcess, into
        /// lblProcessTime.
        /// </summary>
        private void timeStatus_Tick(object sender, EventArgs e)
        {
            DelegateWriteText.writeText(
                Program.timeProcess.GetPassedProcessFormatedTime(),
                this,
                lblProcessTime
            );
        }

        /// <summary>
        /// Title and size are set first, then position, then the label state from the setup file.
        /// Start-cue listening in Main mode begins last, after the labels reflect the setup file.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            this.SystemInitialize();

            this.AdjustPosition();
            updateFormLabelsOfSetupFile();
            updateFormLabelOfInspectFromSetupFile();

            startHandlingForRecevingStartInspectionCue(CalvevoLineControlReceive.WaitMode.Main);
        }

        /// <summary>
        /// Builds the title from the assembly version as Major.Minor with a two-digit minor, so
        /// version 2.5 gives "CR_WA Ver 2.05", then appends the AdditionalSpecificVersionId
        /// setting. A missing key yields null and adds nothing. The window is then pinned to the
        /// top-left corner at the WXGA_PLUS size.
        /// </summary>
        private void SystemInitialize()
        {
            // Taken from btnFile before the window is moved and resized below.
            BaseMarginLeft = btnFile.Left;

            //FormがLoadされたときに実行されます。
            string version, strMajor;
            strMajor = (Assembly.GetExecutingAssembly().GetName().Version.Major).ToString();
            version = strMajor + "." + (Assembly.GetExecutingAssembly().GetName().Version.Minor).ToString("00");
            this.Text = string.Format("CR_WA Ver {0}", version) + ConfigurationSettings.AppSettings["AdditionalSpecificVersionId"];

            this.Left = 0;
            this.Top = 0;
            this.Width = WXGA_PLUS_WIDTH;
            this.Height = WXGA_PLUS_HEIGHT;
        }

        /// <summary>
        /// Handles one start of inspection, which may be several passes. With the loop setting off,
        /// exactly one pass runs. With it on, up to LoopSettingCount passes run: the run continues
        /// after OK, continues after NG only when NGSetting is on, and stops on any other result.
        /// For example, with a count of 3, results OK then NG, and NGSetting off, two passes run.
        /// </summary>
        private void btnStartTest_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a missing setting (null) into 0, so the RIDIC check applies
            // only when DoesNeedRIDIC is exactly 1. A failed check returns before anything else
            // changes, leaving start-cue listening active.
            if (Convert.ToInt32(ConfigurationSettings.AppSettings["DoesNeedRIDIC"]) == 1 && !checkRIDIC()) { return; }

            // Listening stays off for the run so another start cue cannot begin a second run. On
            // the normal path it restarts in Main mode at the end, and briefly in
            // InspectionPreparing mode during the shield-box wait.
            this.stopHandlingForRecevingStartInspectionCue();

            // A SerialOutputResult of 0 is the setting under which results are later sent over
            // serial, so a COM port name is required. Here only an empty name is rejected; no port
            // is opened at this point.
            if (Program.clsMngApp.application.SerialOutputResult.get() == 0)
            {
                CalteviaDefine.ReturnValue retVal = CalteviaDefine.ReturnValue.Normal;

                String strSerialPort = Program.clsMngApp.application.ComPortSerial.get();
                if (strSerialPort == "") { retVal = CalteviaDefine.ReturnValue.Error; }

                if (retVal == CalteviaDefine.ReturnValue.Error)
                {
                    // An empty port name is logged with a timestamp and NG is shown. The handler
                    // then returns before any pass starts.
                    Program.clsLogger.WriteWithDateTime("Failed open com port for communicate Serial." + Environment.NewLine);
                    this.SetScreenTestResult(CalvevoDefine.TestResult.NG);
                    return;
                }
            }

            // One communicator serves the whole run. setupComFR configures it at the start of each
            // pass, and it is disposed after the loop.
            comFR = new CalvevoCommunicateFR();

            int loopSettingCount;

            // The configured count is converted with Convert.ToInt32. A count of 0 or less runs no
            // pass, but the cleanup after the loop still runs.
            if (Program.clsMngApp.application.LoopSettingEnable.get())
            {
                loopSettingCount = Convert.ToInt32(Program.clsMngApp.application.LoopSettingCount.get());
            }
            else
            {
                loopSettingCount = 1;
            }

            // The properties are read once per run, from app config and the audio-device settings,
            // and shared by every pass. A serial number held in SerialNo therefore carries over to
            // later passes.
            inspectProperty = new clsPropertyInspection();
            inspectProperty.readAppConfigSetting();
            inspectProperty.readAudioDeviceSetting(Program.clsMngApp.application);

            // The AP controller is built once per run from the application settings and the
            // timeout in inspectProperty. AP_TYPE 0 selects type H and any other value selects
            // type C.
            clsApController = new MioApController(
                  Program.clsMngApp.application.AP_IP_ADDRESS.get()
                , (int)Program.clsMngApp.application.AP_TELNET_PORT.get()
                , Program.clsMngApp.application.AP_USER.get()
                , Program.clsMngApp.application.AP_PASSWORD.get()
                , "apcontrol_log.txt"
                , inspectProperty.CiscoAP_Timeout
                , (Program.clsMngApp.application.AP_TYPE.get() == 0) ? MioApController.eCiscoType.H : MioApController.eCiscoType.C);

            // ctAging counts passes. At 0, the pass scans the serial number; on later passes that
            // step is skipped.
            ctAging = 0;
            while (ctAging < loopSettingCount)
            {
                // Per-pass reset: the logger, the summary CSV and a fresh result manager built
                // from the sequence dictionary, so no result from an earlier pass enters this
                // pass's total.
                Program.clsLogger.Clear();
                this.InitSummaryCsv();

                sequenceResultManager = new CalvevoSequenceResultManager(getSequenceDictForSequenceResultManager());

                // moveNextState takes smcState by ref. Its nextState and curState are read again
                // further down to decide whether the sequence runs and when it has ended.
                smcState.nextState = stateType.InspectionPreparing;
                moveNextState(ref smcState);

                this.SetScreenTestResult(CalvevoDefine.TestResult.Testing);
                this.SetButtonState();
                // Clearing must come before updateFormLabelOfInspectFromSetupFile. The update only
                // grays disabled items and never resets enabled ones, so the reverse order would
                // wipe out the SKIP marks.
                clearFormLabelOfInspect();
                updateFormLabelOfInspectFromSetupFile();

                // dtNow stamps the pass and feeds the Date header, which is parsed back further
                // down to name the inspection directory.
                dtNow = DateTime.Now;

                // The process clock is reset here and started further down, just before the
                // sequence runs. A new Timer is created for each pass and disposed when the pass
                // ends.
                Program.timeProcess.ResetMesureProcessTime();
                timeStatus = new System.Windows.Forms.Timer();
                timeStatus.Tick += new EventHandler(timeStatus_Tick);
                timeStatus.Interval = 100;
                timeStatus.Start();

                // The same communicator gets its timing values and logger reapplied on every pass.
                setupComFR(ref comFR, inspectProperty);

                // These static fields are assigned on every pass before the sequence starts. The
                // message file path is the current directory, a slash, and the
                // ErrorDefine.MessageFile setting.
                CalvevoErrorCodeFR.MESSAGE_FILE = Directory.GetCurrentDirectory() + "/" + ConfigurationSettings.AppSettings["ErrorDefine.MessageFile"];
                CalvevoErrorCodeFR.SUMMARY_CSV = SummaryCsv;
                CalvevoErrorCodeFR.LOGGER = Program.clsLogger;
                CalvevoErrorCodeFR.MAIN_FORM = this;
                CalvevoErrorCodeFR.SYSTEM_NO_ERROR_CODE = "60";
                CalvevoErrorCodeFR.clearFirstErrorCode();

                // Unlike the title, this version string adds the revision, so version 2.5 with
                // revision 3 gives "2.05.3" before AdditionalSpecificVersionId is appended.
                string strSoftVer;
                strSoftVer = (Assembly.GetExecutingAssembly().GetName().Version.Major).ToString();
                strSoftVer = strSoftVer + "."
                + (Assembly.GetExecutingAssembly().GetName().Version.Minor).ToString("00");
                strSoftWareVersion = strSoftVer + "." + (Assembly.GetExecutingAssembly().GetName().Version.Revision).ToString();
                SummaryCsv.Header["Software Version"] = strSoftWareVersion + ConfigurationSettings.AppSettings["AdditionalSpecificVersionId"];
                SummaryCsv.Header["Date"] = dtNow.ToString("yyyy/MM/dd HH:mm");
                SummaryCsv.Header["Test Mode Information"] = Program.clsMng.sequence.testMode.value;
                SummaryCsv.Header["File CRC Value"] = Program.clsMng.group.CRC;
                SummaryCsv.Header["Sequence CRC Value"] = Program.clsMng.sequence.CRC;
                SummaryCsv.Header["Parameter CRC Value"] = Program.clsMng.parameter.CRC;
                SummaryCsv.Header["Line Number"] = Program.clsMngApp.LineNumber;
                SummaryCsv.Header["PC ID"] = lblPCName.Text;

                // The directory time comes from the formatted Date header, so seconds are lost: a
                // time of 14:32:45 becomes 14:32.
                this.makeInspectDirecotry(DateTime.Parse(this.SummaryCsv.Header["Date"].ToString()));

                // The Serial Number header is filled here only when a serial is already known. An
                // empty SerialNo leaves it unset at this point.
                if (inspectProperty.SerialNo != "")
                {
                    SummaryCsv.Header["Serial Number"] = inspectProperty.SerialNo;
                }

                // A new registry settings object is created for each pass, with every value
                // initialised before the sequence runs.
                Program.clsMng.registry = new SettingRegistryCR_WA();
                Program.clsMng.registry.initAllValue();

                // Only the first pass enters the ScanSerialNumber state and may wait for the
                // shield box. Later passes mark scanning as SKIP and reuse
                // inspectProperty.SerialNo for the label.
                if (ctAging == 0)
                {
                    smcState.nextState = stateType.Inspection_Result_ScanSerialNumber;
                    moveNextState(ref smcState);
                    if (inspectProperty.IsShowCloseAnechoicBoxDialog)
                    {
                        // The flag is cleared before the dialog is shown and is set by the
                        // dialog's close callback. The loop below polls it every 100 ms while
                        // Application.DoEvents keeps the dialog and the form responsive.
                        isNeededToCloseWindowOfCloseShieldBox = false;
                        SimpleAlertDialog dlg = new SimpleAlertDialog();
                        dlg.setUp(
                            "Waiting.",
                            "Please Close Shield Box.",
                            new SimpleAlertDialog.PushedCloseBottom(() => isNeededToCloseWindowOfCloseShieldBox = true)
                        );
                        dlg.BringToFront();
                        dlg.Show(this);
                        // Start-cue listening in InspectionPreparing mode lasts only as long as
                        // this wait and is stopped right after the dialog closes.
                        this.startHandlingForRecevingStartInspectionCue(CalvevoLineControlReceive.WaitMode.InspectionPreparing);

                        while (!isNeededToCloseWindowOfCloseShieldBox)
                        {
                            Thread.Sleep(100);
                            Application.DoEvents();
                        }

                        dlg.Close();

                        this.stopHandlingForRecevingStartInspectionCue();
                    }
                }
                else
                {
                    // On later passes ScanSerialNumber is shown as SKIP and recorded as Skip in
                    // the result manager for this pass.
                    this.lblResult_Result_ScanSerialNumber.Text = "SKIP";
                    if (inspectProperty.SerialNo != "")
                    {
                        this.lblSerialNo.Text = inspectProperty.SerialNo;
                    }
                    sequenceResultManager.setResult(stateType.Inspection_Result_ScanSerialNumber, ResultType.Skip);
                }

                Program.timeProcess.StartMesureProcessTime();
                // If the state machine was moved to InspectionExiting during the earlier steps,
                // the sequence does not run and the pass goes straight to totalling.
                if (smcState.nextState != stateType.InspectionExiting)
                {
                    // ExecSequenceProc runs on a thread-pool thread through BeginInvoke. The UI
                    // thread pumps messages every 5 ms until curState reaches InspectionEnd.
                    // EndInvoke then waits for the procedure to finish and rethrows any exception
                    // it raised.
                    DelegateExecSequenceProc proc = new DelegateExecSequenceProc(ExecSequenceProc);
                    IAsyncResult asyncResult = proc.BeginInvoke(null, null);

                    while (smcState.curState != stateType.InspectionEnd)
                    {
                        Application.DoEvents();
                        Thread.Sleep(5);
                    }
                    proc.EndInvoke(asyncResult);
                }

                // NG is only a starting value; both branches below replace it with the manager's
                // total.
                CalvevoDefine.TestResult result = CalvevoDefine.TestResult.NG;
                // Check mode keeps the same totals but changes OK to CHECKOK and NG
                // to CHECKNG. That means check-mode results are never sent over serial and
                // never cause a repeat pass.
                if (inspectProperty.isCheckMode == true)
                {
                    result = this.sequenceResultManager.sumTotalResult(false);
                    if (result == CalvevoDefine.TestResult.OK)
                    {
                        result = CalvevoDefine.TestResult.CHECKOK;
                    }
                    else if (result == CalvevoDefine.TestResult.NG)
                    {
                        result = CalvevoDefine.TestResult.CHECKNG;
                    }
                }
                else { result = this.sequenceResultManager.sumTotalResult(false); }

                // The result is shown on screen before it is sent, saved and logged.
                this.SetScreenTestResult(result);

                // The serial send uses the same SerialOutputResult test as the port check at the
                // start.
                if (Program.clsMngApp.application.SerialOutputResult.get() == 0)
                {
                    // Only OK and NG results are sent over serial. ERROR, STOP and the
                    // check-mode results are never sent.
                    if ((result == CalvevoDefine.TestResult.OK) || (result == CalvevoDefine.TestResult.NG))
                    {
                        this.serialCom(result);
                    }
                }

                // The application settings are saved after every pass. Their CRC is recomputed
                // first so the stored CRC matches the written values.
                Program.clsMngApp.application.CRC = Program.clsMngApp.application.calcCrc();
                Program.clsMngApp.write<SettingApplicationCR_WA>(Program.clsMngApp.settingApplicationFilePath, Program.clsMngApp.application);

                // The time header is the elapsed process time cast to int, which truncates: 12.9
                // seconds is written as "12".
                SummaryCsv.Header["Mesurement Result"] = result.ToString();
                SummaryCsv.Header["Mesurement Time(Sec)"] = ((int)Program.timeProcess.GetPassedProcessTime()).ToString();

                // The per-pass timer is stopped and disposed before the test log is written; the
                // next pass creates a new one.
                timeStatus.Stop();
                timeStatus.Dispose();
                this.WriteTestLog(Program.clsLogWriterString.GetLog());
                // The NG code box is emptied only for OK and CHECKOK. For other results the codes
                // stay, scrolled back to the top.
                if ((result == CalvevoDefine.TestResult.OK) || (result == CalvevoDefine.TestResult.CHECKOK))
                {
                    this.rtbNGCode.Text = "";
                }
                this.rtbNGCode.SelectionStart = 0;
                this.rtbNGCode.ScrollToCaret();

                // Another pass runs after OK. It also runs after NG, but only when
                // NGSetting is true. Any other result ends the run.
                if (result == CalvevoDefine.TestResult.OK || (result == CalvevoDefine.TestResult.NG && Program.clsMngApp.application.NGSetting.get()))
                {
                    // The counter grows only when another pass is allowed. The while condition
                    // still ends the run once ctAging reaches loopSettingCount.
                    ctAging++;
                    continue;
                }
                break;
            }

            // After the last pass, the communicator is disposed and cleared, the state returns to
            // SystemWaiting, and the buttons and setup labels are refreshed.
            comFR.DisposeFR();
            comFR = null;

            smcState.nextState = stateType.SystemWaiting;
            moveNextState(ref smcState);

            this.SetButtonState();

            this.updateFormLabelsOfSetupFile();
            this.btnStartTest.Focus();

            // deleteRIDIC runs under the same DoesNeedRIDIC setting as the check at the start of
            // the handler.
            if (Convert.ToInt32(ConfigurationSettings.AppSettings["DoesNeedRIDIC"]) == 1) { deleteRIDIC(); }

            Application.DoEvents();

            // Start-cue listening resumes in Main mode, so line control can start the next run.
            this.startHandlingForRecevingStartInspectionCue(CalvevoLineControlReceive.WaitMode.Main);
        }

        /// <summary>
        /// Resets every inspection result label to empty text on a white background and empties the
        /// serial number and device-information labels. Nothing is grayed here; SKIP marking comes
        /// afterwards from updateFormLabelOfInspectFromSetupFile.
        /// </summary>
        private void clearFormLabelOfInspect()
        {
            //検査項目フォームの検査結果ラベル類のクリア
            lblResult_Result_ScanSerialNumber.Text = "";
            lblResult_Result_CheckSerialNumber.Text = "";
            lblResult_Result_CheckDUTConnection.Text = "";
            lblResult_Result_WriteSerialNumber.Text = "";

            lblResult_Result_WriteInspectionLogStart.Text = "";

            //CR_WA項目
            lblResult_Sound_CheckMicStability.Text = "";

            lblResult_Wifi24GHz_GetModuleInfo.Text = "";
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect.Text = "";
            lblResult_Wifi24GHz_C1_UDPErrorRateRx.Text = "";
            lblResult_Wifi24GHz_C1_RSSIRx.Text = "";
            lblResult_Wifi24GHz_C1_UDPErrorRateTx.Text = "";
            lblResult_Wifi24GHz_C1_RSSITx.Text = "";
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.Text = "";
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect.Text = "";
            lblResult_Wifi24GHz_C2_UDPErrorRateRx.Text = "";
            lblResult_Wifi24GHz_C2_RSSIRx.Text = "";
            lblResult_Wifi24GHz_C2_UDPErrorRateTx.Text = "";
            lblResult_Wifi24GHz_C2_RSSITx.Text = "";
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.Text = "";
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect.Text = "";
            lblResult_Wifi24GHz_C3_UDPErrorRateRx.Text = "";
            lblResult_Wifi24GHz_C3_RSSIRx.Text = "";
            lblResult_Wifi24GHz_C3_UDPErrorRateTx.Text = "";
            lblResult_Wifi24GHz_C3_RSSITx.Text = "";
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.Text = "";

            lblResult_Sound_CheckMicCalibration_Calib.Text = "";
            lblResult_Sound_CheckMicCalibration_DFT.Text = "";

            lblResult_RFU_RSSIRx.Text = "";

            lblResult_Sound_CheckMicSensitivity_Calib.Text = "";
            lblResult_Sound_CheckMicSensitivity_DFT.Text = "";
            lblResult_Sound_CheckSpeakerOut.Text = "";

            lblResult_Result_CheckInspectionItems.Text = "";
            lblResult_Result_RegistryInspectionItems.Text = "";

            lblResult_Result_WriteInspectionLogOKNG.Text = "";

            lblResult_Result_ScanSerialNumber.BackColor = Color.White;
            lblResult_Result_CheckSerialNumber.BackColor = Color.White;
            lblResult_Result_CheckDUTConnection.BackColor = Color.White;
            lblResult_Result_WriteSerialNumber.BackColor = Color.White;
            lblResult_Result_WriteInspectionLogStart.BackColor = Color.White;

            //CR_WA項目
            lblResult_Sound_CheckMicStability.BackColor = Color.White;

            lblResult_Wifi24GHz_GetModuleInfo.BackColor = Color.White;
            lblResult_Wifi24GHz_C1_Wifi24GHzConnect.BackColor = Color.White;
            lblResult_Wifi24GHz_C1_UDPErrorRateRx.BackColor = Color.White;
            lblResult_Wifi24GHz_C1_RSSIRx.BackColor = Color.White;
            lblResult_Wifi24GHz_C1_UDPErrorRateTx.BackColor = Color.White;
            lblResult_Wifi24GHz_C1_RSSITx.BackColor = Color.White;
            lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.BackColor = Color.White;
            lblResult_Wifi24GHz_C2_Wifi24GHzConnect.BackColor = Color.White;
            lblResult_Wifi24GHz_C2_UDPErrorRateRx.BackColor = Color.White;
            lblResult_Wifi24GHz_C2_RSSIRx.BackColor = Color.White;
            lblResult_Wifi24GHz_C2_UDPErrorRateTx.BackColor = Color.White;
            lblResult_Wifi24GHz_C2_RSSITx.BackColor = Color.White;
            lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.BackColor = Color.White;
            lblResult_Wifi24GHz_C3_Wifi24GHzConnect.BackColor = Color.White;
            lblResult_Wifi24GHz_C3_UDPErrorRateRx.BackColor = Color.White;
            lblResult_Wifi24GHz_C3_RSSIRx.BackColor = Color.White;
            lblResult_Wifi24GHz_C3_UDPErrorRateTx.BackColor = Color.White;
            lblResult_Wifi24GHz_C3_RSSITx.BackColor = Color.White;
            lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.BackColor = Color.White;

            lblResult_Sound_CheckMicCalibration_Calib.BackColor = Color.White;
            lblResult_Sound_CheckMicCalibration_DFT.BackColor = Color.White;

            lblResult_RFU_RSSIRx.BackColor = Color.White;

            lblResult_Sound_CheckMicSensitivity_Calib.BackColor = Color.White;
            lblResult_Sound_CheckMicSensitivity_DFT.BackColor = Color.White;
            lblResult_Sound_CheckSpeakerOut.BackColor = Color.White;

            lblResult_Result_CheckInspectionItems.BackColor = Color.White;
            lblResult_Result_RegistryInspectionItems.BackColor = Color.White;

            lblResult_Result_WriteInspectionLogOKNG.BackColor = Color.White;

            //シリアルNo.
            lblSerialNo.Text = "";
            //スペックID
            lblSpecId.Text = "";
            //FRから収集したMACアドレス
            lblTop_MacAddress.Text = "";
            //FRから収集したモジュールID
            lblTop_ModuleID.Text = "";
            //FRから収集したファームウェアタイプ
            lblTop_FWType.Text = "";
            //FRから収集したFWバージョン
            lblTop_FWVer.Text = "";
            //FRから収集したリージョン
            lblTop_Region.Text = "";
            //FRから収集したプロダクトファームウェアバージョン
            lblProductFwVersion.Text = "";
            //FRから収集したサービスモード設定CRC
            lblServiceModeConfigCRC.Text = "";
            //FRから収集したサービスモードシーケンス設定CRC
            lblServiceModeSequenceCRC.Text = "";
            //FRから収集したユニークID
            lblUniqueId.Text = "";
        }

        /// <summary>
        /// For each sequence flag that is false, grays the matching label and writes SKIP. Labels
        /// for enabled items are left as they are, so on a new pass this relies on
        /// clearFormLabelOfInspect having run first. The serial number and device-information
        /// labels are not touched.
        /// </summary>
        private void updateFormLabelOfInspectFromSetupFile()
        {
            //検査項目フォームの検査項目ラベル類を状態に応じて変更
            if (Program.clsMng.sequence.Sequence.Inspection_Result_ScanSerialNumber == false)
            {
                lblResult_Result_ScanSerialNumber.BackColor = Color.Gray;
                lblResult_Result_ScanSerialNumber.Text = "SKIP";
            }

            if (Program.clsMng.sequence.Sequence.Inspection_Result_CheckSerialNumber == false)
            {
                lblResult_Result_CheckSerialNumber.BackColor = Color.Gray;
                lblResult_Result_CheckSerialNumber.Text = "SKIP";
            }

            if (Program.clsMng.sequence.Sequence.Inspection_Result_CheckDUTConnection == false)
            {
                lblResult_Result_CheckDUTConnection.BackColor = Color.Gray;
                lblResult_Result_CheckDUTConnection.Text = "SKIP";
            }

            if (Program.clsMng.sequence.Sequence.Inspection_Result_WriteSerialNumber == false)
            {
                lblResult_Result_WriteSerialNumber.BackColor = Color.Gray;
                lblResult_Result_WriteSerialNumber.Text = "SKIP";
            }

            if (Program.clsMng.sequence.Sequence.Inspection_Result_WriteInspectionLogStart == false)
            {
                lblResult_Result_WriteInspectionLogStart.BackColor = Color.Gray;
                lblResult_Result_WriteInspectionLogStart.Text = "SKIP";
            }

            //CR_WA項目
            if (Program.clsMng.sequence.Sequence.Inspection_Sound_CheckMicStability == false)
            {
                lblResult_Sound_CheckMicStability.BackColor = Color.Gray;
                lblResult_Sound_CheckMicStability.Text = "SKIP";
            }

            if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_GetModuleInfo == false)
            {
                lblResult_Wifi24GHz_GetModuleInfo.BackColor = Color.Gray;
                lblResult_Wifi24GHz_GetModuleInfo.Text = "SKIP";
            }

            if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C1_Wifi24GHzConnect == false)
            {
                lblResult_Wifi24GHz_C1_Wifi24GHzConnect.BackColor = Color.Gray;
                lblResult_Wifi24GHz_C1_Wifi24GHzConnect.Text = "SKIP";
            }
            if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C1_UDPErrorRateRx == false)
            {
                lblResult_Wifi24GHz_C1_UDPErrorRateRx.BackColor = Color.Gray;
                lblResult_Wifi24GHz_C1_UDPErrorRateRx.Text = "SKIP";
            }
            if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C1_RSSIRx == false)
            {
                lblResult_Wifi24GHz_C1_RSSIRx.BackColor = Color.Gray;
                lblResult_Wifi24GHz_C1_RSSIRx.Text = "SKIP";
            }
            if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C1_UDPErrorRateTx == false)
            {
                lblResult_Wifi24GHz_C1_UDPErrorRateTx.BackColor = Color.Gray;
                lblResult_Wifi24GHz_C1_UDPErrorRateTx.Text = "SKIP";
            }
            if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C1_RSSITx == false)
            {
                lblResult_Wifi24GHz_C1_RSSITx.BackColor = Color.Gray;
                lblResult_Wifi24GHz_C1_RSSITx.Text = "SKIP";
            }
            if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C1_Wifi24GHzDisconnect == false)
            {
                lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.BackColor = Color.Gray;
                lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect.Text = "SKIP";
            }

            if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C2_Wifi24GHzConnect == false)
            {
                lblResult_Wifi24GHz_C2_Wifi24GHzConnect.BackColor = Color.Gray;
                lblResult_Wifi24GHz_C2_Wifi24GHzConnect.Text = "SKIP";
            }
            if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C2_UDPErrorRateRx == false)
            {
                lblResult_Wifi24GHz_C2_UDPErrorRateRx.BackColor = Color.Gray;
                lblResult_Wifi24GHz_C2_UDPErrorRateRx.Text = "SKIP";
            }
            if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C2_RSSIRx == false)
            {
                lblResult_Wifi24GHz_C2_RSSIRx.BackColor = Color.Gray;
                lblResult_Wifi24GHz_C2_RSSIRx.Text = "SKIP";
            }
            if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C2_UDPErrorRateTx == false)
            {
                lblResult_Wifi24GHz_C2_UDPErrorRateTx.BackColor = Color.Gray;
                lblResult_Wifi24GHz_C2_UDPErrorRateTx.Text = "SKIP";
            }
            if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C2_RSSITx == false)
            {
                lblResult_Wifi24GHz_C2_RSSITx.BackColor = Color.Gray;
                lblResult_Wifi24GHz_C2_RSSITx.Text = "SKIP";
            }
            if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C2_Wifi24GHzDisconnect == false)
            {
                lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.BackColor = Color.Gray;
                lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect.Text = "SKIP";
            }

            if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C3_Wifi24GHzConnect == false)
            {
                lblResult_Wifi24GHz_C3_Wifi24GHzConnect.BackColor = Color.Gray;
                lblResult_Wifi24GHz_C3_Wifi24GHzConnect.Text = "SKIP";
            }
            if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C3_UDPErrorRateRx == false)
            {
                lblResult_Wifi24GHz_C3_UDPErrorRateRx.BackColor = Color.Gray;
                lblResult_Wifi24GHz_C3_UDPErrorRateRx.Text = "SKIP";
            }
            if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C3_RSSIRx == false)
            {
                lblResult_Wifi24GHz_C3_RSSIRx.BackColor = Color.Gray;
                lblResult_Wifi24GHz_C3_RSSIRx.Text = "SKIP";
            }
            if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C3_UDPErrorRateTx == false)
            {
                lblResult_Wifi24GHz_C3_UDPErrorRateTx.BackColor = Color.Gray;
                lblResult_Wifi24GHz_C3_UDPErrorRateTx.Text = "SKIP";
            }
            if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C3_RSSITx == false)
            {
                lblResult_Wifi24GHz_C3_RSSITx.BackColor = Color.Gray;
                lblResult_Wifi24GHz_C3_RSSITx.Text = "SKIP";
            }
            if (Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C3_Wifi24GHzDisconnect == false)
            {
                lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.BackColor = Color.Gray;
                lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect.Text = "SKIP";
            }

            // One sequence flag controls both the Calib and DFT labels of mic calibration; mic
            // sensitivity below does the same.
            if (Program.clsMng.sequence.Sequence.Inspection_Sound_CheckMicCalibration == false)
            {
                lblResult_Sound_CheckMicCalibration_Calib.BackColor = Color.Gray;
                lblResult_Sound_CheckMicCalibration_Calib.Text = "SKIP";

                lblResult_Sound_CheckMicCalibration_DFT.BackColor = Color.Gray;
                lblResult_Sound_CheckMicCalibration_DFT.Text = "SKIP";
            }

            if (Program.clsMng.sequence.Sequence.Inspection_RFU_RSSIRx == false)
            {
                lblResult_RFU_RSSIRx.BackColor = Color.Gray;
                lblResult_RFU_RSSIRx.Text = "SKIP";
            }

            if (Program.clsMng.sequence.Sequence.Inspection_Sound_CheckMicSensitivity == false)
            {
                lblResult_Sound_CheckMicSensitivity_Calib.BackColor = Color.Gray;
                lblResult_Sound_CheckMicSensitivity_Calib.Text = "SKIP";

                lblResult_Sound_CheckMicSensitivity_DFT.BackColor = Color.Gray;
                lblResult_Sound_CheckMicSensitivity_DFT.Text = "SKIP";
            }

            if (Program.clsMng.sequence.Sequence.Inspection_Sound_CheckSpeakerOut == false)
            {
                lblResult_Sound_CheckSpeakerOut.BackColor = Color.Gray;
                lblResult_Sound_CheckSpeakerOut.Text = "SKIP";
            }

            if (Program.clsMng.sequence.Sequence.Inspection_Result_CheckInspectionItems == false)
            {
                lblResult_Result_CheckInspectionItems.BackColor = Color.Gray;
                lblResult_Result_CheckInspectionItems.Text = "SKIP";
            }

            if (Program.clsMng.sequence.Sequence.Inspection_Result_RegistryInspectionItems == false)
            {
                lblResult_Result_RegistryInspectionItems.BackColor = Color.Gray;
                lblResult_Result_RegistryInspectionItems.Text = "SKIP";
            }

            if (Program.clsMng.sequence.Sequence.Inspection_Result_WriteInspectionLogOKNG == false)
            {
                lblResult_Result_WriteInspectionLogOKNG.BackColor = Color.Gray;
                lblResult_Result_WriteInspectionLogOKNG.Text = "SKIP";
            }
        }

        /// <summary>
        /// Copies the command loop wait, callback timeout, command wait, wait for data from the
        /// controller and retry limit onto the communicator, and attaches the shared logger. It is
        /// called at the start of each pass, after the inspection properties have been read.
        /// </summary>
        private void setupComFR(ref CalvevoCommunicateFR comFR, clsPropertyInspection inspectProperty)
        {
            comFR.COMMAND_LOOP_WAIT = inspectProperty.COMMAND_LOOP_WAIT;
            comFR.CALLBACK_TIME_OUT = inspectProperty.CALLBACK_TIME_OUT;
            comFR.COMMAND_WAIT = inspectProperty.COMMAND_WAIT;
            comFR.WAIT_RECEIVED_FROM_CTR = inspectProperty.WAIT_RECEIVED_FROM_CTR;

            comFR.Logger = Program.clsLogger;
            // The retry limit is read from the form's inspectProperty field rather than the
            // parameter. The start handler passes that same field, so both give the same value.
            comFR.CommandRetryLimit = this.inspectProperty.CommandRetryLimit;
        }
    }
}
