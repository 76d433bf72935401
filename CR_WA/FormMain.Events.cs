/*
 * Drives the main test screen of an inspection program: it maps each inspection state to an OK/NG
 * result kind, enables or disables buttons from the current state, paints and counts the final
 * result, and sends that result out over a serial link. A background listener waits on the serial
 * port for a cue; each modal dialog (About, Setting, File) is opened only after the listener is
 * stopped, and the listener is started again afterwards. When a cue arrives, its callback either
 * presses the start button on the form's thread or raises a flag, depending on the listener's wait
 * mode. Counters in the shared application settings are changed by the result painter and read
 * back by the label updater.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Configuration;
using System.Diagnostics;

using WeldaRa;

namespace CR_WA
{
    /// <summary>
    /// 試験画面表示クラス
    /// </summary>
    public partial class FormMain : ZenneLin.CalteviaForm
    {
        #region メソッド定義

        /// <summary>
        /// Builds a new map on every call in which each listed inspection state is given the OK_NG
        /// result kind; no other result kind is used here. Dictionary.Add throws ArgumentException
        /// on a repeated key, so listing one state twice fails the whole call.
        /// </summary>
        Dictionary<Enum, ResultType> getSequenceDictForSequenceResultManager()
        {
            Dictionary<Enum, ResultType> resultType = new Dictionary<Enum, ResultType>();
            resultType.Add(stateType.Inspection_Result_ScanSerialNumber, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_Result_CheckSerialNumber, ResultType.OK_NG);

            resultType.Add(stateType.Inspection_Result_CheckDUTConnection, ResultType.OK_NG);

            resultType.Add(stateType.Inspection_Result_WriteSerialNumber, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_Result_WriteInspectionLogStart, ResultType.OK_NG);

            resultType.Add(stateType.Inspection_Sound_CheckMicStability, ResultType.OK_NG);

            resultType.Add(stateType.Inspection_Wifi24GHz_GetModuleInfo, ResultType.OK_NG);

            resultType.Add(stateType.Inspection_Wifi24GHz_C1_Wifi24GHzConnect, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_Wifi24GHz_C1_UDPErrorRateRx, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_Wifi24GHz_C1_RSSIRx, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_Wifi24GHz_C1_UDPErrorRateTx, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_Wifi24GHz_C1_RSSITx, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_Wifi24GHz_C1_Wifi24GHzDisconnect, ResultType.OK_NG);

            resultType.Add(stateType.Inspection_Wifi24GHz_C2_Wifi24GHzConnect, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_Wifi24GHz_C2_UDPErrorRateRx, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_Wifi24GHz_C2_RSSIRx, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_Wifi24GHz_C2_UDPErrorRateTx, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_Wifi24GHz_C2_RSSITx, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_Wifi24GHz_C2_Wifi24GHzDisconnect, ResultType.OK_NG);

            resultType.Add(stateType.Inspection_Wifi24GHz_C3_Wifi24GHzConnect, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_Wifi24GHz_C3_UDPErrorRateRx, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_Wifi24GHz_C3_RSSIRx, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_Wifi24GHz_C3_UDPErrorRateTx, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_Wifi24GHz_C3_RSSITx, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_Wifi24GHz_C3_Wifi24GHzDisconnect, ResultType.OK_NG);

            resultType.Add(stateType.Inspection_Sound_CheckMicCalibration, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_RFU_RSSIRx, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_Sound_CheckMicSensitivity, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_Sound_CheckSpeakerOut, ResultType.OK_NG);

            resultType.Add(stateType.Inspection_Result_CheckInspectionItems, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_Result_RegistryInspectionItems, ResultType.OK_NG);
            resultType.Add(stateType.Inspection_Result_WriteInspectionLogOKNG, ResultType.OK_NG);

            return resultType;
        }


        /// <summary>
        /// Reads the state machine's current state, so it must run after any state change to keep
        /// the buttons in step. In SystemWaiting only Stop is disabled; in every other state only
        /// Stop is enabled, which keeps the File, Setting and About dialogs out of reach while an
        /// inspection runs.
        /// </summary>
        void SetButtonState()
        {
            switch (smcState.curState)
            {
                case stateType.SystemWaiting:
                    this.btnStartTest.Enabled = true;
                    this.btnTestStop.Enabled = false;

                    this.btnFile.Enabled = true;
                    this.btnSetting.Enabled = true;
                    this.btnAbout.Enabled = true;

                    break;
                default:
                    this.btnStartTest.Enabled = false;
                    this.btnTestStop.Enabled = true;

                    this.btnFile.Enabled = false;
                    this.btnSetting.Enabled = false;
                    this.btnAbout.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// テスト終了時の各ラベルの色づけ
        /// </summary>
        /// <param name="testResult">総合試験結果</param>
        /// <param name="isCounted">false: the look only, no inspection counted (start-up)</param>
        void SetScreenTestResult(CalvevoDefine.TestResult testResult, bool isCounted = true)
        {
            // Each result branch sets the form and both panels to one colour, then calls
            // SetCornerColor, which reads this.BackColor, so the colour must be set first.
            // isCounted is checked only in the OK branch; the NG, ERROR, STOP, CHECKOK and CHECKNG
            // branches always add one to TOTAL and to their own counter.
            switch (testResult)
            {
                case CalvevoDefine.TestResult.OK:   // 合格
                    // 画面更新
                    this.BackColor = System.Drawing.Color.LimeGreen;
                    this.lblResult.Text = CalvevoDefine.TestResult.OK.ToString();

                    this.pnlMessage.BackColor = Color.LimeGreen;
                    this.pnlTestButton.BackColor = Color.LimeGreen;

                    if (isCounted)
                    {
                        // TOTAL and the per-result counter rise together, so TOTAL equals the sum
                        // of the per-result counters only if every counted result passes through
                        // here.
                        Program.clsMngApp.application.ExecuteTestCount.TOTAL++;
                        Program.clsMngApp.application.ExecuteTestCount.OK++;
                    }

                    SetCornerColor();

                    ZenneLin.CalteviaUtility.PlaySound(
                        System.IO.Path.Combine(ZenneLin.CalteviaUtility.GetAppPath(), "ok.wav"));

                    break;
                case CalvevoDefine.TestResult.NG:   // 不合格
                    // 画面更新
                    this.BackColor = System.Drawing.Color.Red;
                    this.lblResult.Text = CalvevoDefine.TestResult.NG.ToString();

                    this.pnlMessage.BackColor = Color.Red;
                    this.pnlTestButton.BackColor = Color.Red;

                    Program.clsMngApp.application.ExecuteTestCount.TOTAL++;
                    Program.clsMngApp.application.ExecuteTestCount.NG++;

                    SetCornerColor();

                    ZenneLin.CalteviaUtility.PlaySound(
                        System.IO.Path.Combine(ZenneLin.CalteviaUtility.GetAppPath(), "ng.wav"));

                    break;
                case CalvevoDefine.TestResult.ERROR:   // エラー
                    // 画面更新
                    this.BackColor = System.Drawing.Color.Red;
                    this.lblResult.Text = CalvevoDefine.TestResult.ERROR.ToString();

                    this.pnlMessage.BackColor = Color.Red;
                    this.pnlTestButton.BackColor = Color.Red;

                    Program.clsMngApp.application.ExecuteTestCount.TOTAL++;
                    Program.clsMngApp.application.ExecuteTestCount.ERROR++;

                    SetCornerColor();

                    ZenneLin.CalteviaUtility.PlaySound(
                        System.IO.Path.Combine(ZenneLin.CalteviaUtility.GetAppPath(), "ng.wav"));

                    break;
                // STOP is the only counted result that plays no sound.
                case CalvevoDefine.TestResult.STOP:   // 中断
                    // 画面更新
                    this.BackColor = System.Drawing.Color.Yellow;
                    this.lblResult.Text = CalvevoDefine.TestResult.STOP.ToString();

                    this.pnlMessage.BackColor = Color.Yellow;
                    this.pnlTestButton.BackColor = Color.Yellow;

                    Program.clsMngApp.application.ExecuteTestCount.TOTAL++;
                    Program.clsMngApp.application.ExecuteTestCount.STOP++;

                    SetCornerColor();

                    break;
                // CHECKOK and CHECKNG show the plain OK and NG text on screen but are counted
                // under their own CHECKOK and CHECKNG counters.
                case CalvevoDefine.TestResult.CHECKOK:   // 合格(Fastline)
                    // 画面更新
                    this.BackColor = System.Drawing.Color.LimeGreen;
                    this.lblResult.Text = CalvevoDefine.TestResult.OK.ToString();

                    this.pnlMessage.BackColor = Color.LimeGreen;
                    this.pnlTestButton.BackColor = Color.LimeGreen;

                    Program.clsMngApp.application.ExecuteTestCount.TOTAL++;
                    Program.clsMngApp.application.ExecuteTestCount.CHECKOK++;

                    SetCornerColor();

                    ZenneLin.CalteviaUtility.PlaySound(
                        System.IO.Path.Combine(ZenneLin.CalteviaUtility.GetAppPath(), "ok.wav"));

                    break;
                case CalvevoDefine.TestResult.CHECKNG:   // 不合格(Fastline)
                    // 画面更新
                    this.BackColor = System.Drawing.Color.Red;
                    this.lblResult.Text = CalvevoDefine.TestResult.NG.ToString();

                    this.pnlMessage.BackColor = Color.Red;
                    this.pnlTestButton.BackColor = Color.Red;

                    Program.clsMngApp.application.ExecuteTestCount.TOTAL++;
                    Program.clsMngApp.application.ExecuteTestCount.CHECKNG++;

                    SetCornerColor();

                    ZenneLin.CalteviaUtility.PlaySound(
                        System.IO.Path.Combine(ZenneLin.CalteviaUtility.GetAppPath(), "ng.wav"));

                    break;
                // Any other value, including one used to clear the screen, restores the system
                // control colour and empties the result text without touching a counter or the
                // corner images.
                default:
                    // 画面更新
                    this.BackColor = System.Drawing.SystemColors.Control;
                    this.pnlMessage.BackColor = System.Drawing.SystemColors.Control;
                    this.pnlTestButton.BackColor = System.Drawing.SystemColors.Control;

                    this.lblResult.Text = "";
                    break;
            }
            // Refresh repaints the form at once instead of waiting for the message loop, so the
            // new colour shows even if the caller keeps the thread busy right after this call.
            this.Refresh();
        }

        /// <summary>
        /// シリアル通信処理
        /// </summary>
        /// <param name="totalTestResult">試験結果判定</param>
        void serialCom(CalvevoDefine.TestResult totalTestResult)
        {

            // If the test mode is neither LINE nor QC and check mode is off, targetId and
            // threshold both stay 0 and are sent as 0.
            int targetId = 0;
            int threshold = 0;

            if (Program.clsMng.sequence.testMode.@get() == "LINE")
            {
                // Convert.ToInt32 returns 0 for a missing key, which yields a null string, and
                // throws FormatException for text that is not a number.
                targetId = System.Convert.ToInt32(ConfigurationSettings.AppSettings["SerialOutputResult_TestId_LINE"]);
                threshold = 1;
            }
            else if (Program.clsMng.sequence.testMode.@get() == "QC")
            {
                targetId = System.Convert.ToInt32(ConfigurationSettings.AppSettings["SerialOutputResult_TestId_QC"]);
                threshold = 2;
            }
            else if (inspectProperty.isCheckMode)
            {
                targetId = System.Convert.ToInt32(ConfigurationSettings.AppSettings["SerialOutputResult_TestId_CHECK"]);
                threshold = 1;
            }

            int isok = (totalTestResult == CalvevoDefine.TestResult.OK) ? 1 : 2; // 1が正常、2が異常

            string swVersion = strSoftWareVersion.Length > 8 ? strSoftWareVersion.Substring(0, 8) : strSoftWareVersion;

            // The flag is on only when the setting is exactly 1; with it off, sendLogPath stays
            // null.
            bool isOutputLogNclTerster = (Convert.ToInt32(ConfigurationSettings.AppSettings["IsOutputLogNclTerster"]) == 1);
            string sendLogPath = null;
            if (isOutputLogNclTerster)
            {
                // The day folder is named from the "Date" value in the summary CSV header,
                // formatted as yyyyMMdd, not from the PC clock; DateTime.Parse throws if that
                // header value cannot be parsed.
                DateTime serverTime = DateTime.Parse(this.SummaryCsv.Header["Date"].ToString());
                string logPath = System.IO.Path.Combine(ConfigurationSettings.AppSettings["TestLogOutputPath"], serverTime.ToString("yyyyMMdd"));
                Util.MakeFolder(logPath);
                sendLogPath = logPath + "/SendLog.txt";
            }

            string errormsg;
            // lblPCName.Text is sent as the PC name, so updateFormLabelsOfSetupFile must have
            // filled it beforehand. Success or failure is only written to the log; neither case
            // changes the test result or throws.
            if (CalvevoLineControl.sendDataCR_WA(
                Program.clsMngApp.application.ComPortSerial.@get(),
                Program.clsMngApp.application.SerialBaudrate.@get(19200),
                out errormsg, sendLogPath,
                inspectProperty.targetIdOfCTRPlatform,
                targetId, threshold, isok, CalvevoErrorCodeFR.FirstErrorCode,
                swVersion, Program.clsMng.sequence.CRC, Program.clsMng.parameter.CRC,
                inspectProperty.testerVersion, this.lblPCName.Text,
                inspectProperty.SerialNo, inspectProperty.EMSSerialNo
                ) == true)
            {
                Program.clsLogger.WriteWithDateTime("NclTester: Success to send." + System.Environment.NewLine);
            }
            else
            {
                Program.clsLogger.WriteWithDateTime("NclTester: Failed to Send. errormsg = " + errormsg + System.Environment.NewLine);
            }
            // This runs whether or not the send succeeded. GetVersionInfo throws
            // FileNotFoundException if the configured DLL path does not exist.
            FileVersionInfo fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Configuration.ConfigurationSettings.AppSettings["NclTersterCommunicationDllPath"]);
            Program.clsLogger.WriteWithDateTime("NclTester: DLL version = " + fileVersionInfo.FileVersion + System.Environment.NewLine);
        }

        /// <summary>
        /// Runs on a thread-pool thread through the delegate started in
        /// startHandlingForRecevingStartInspectionCue. Only one receiver object may exist at a
        /// time: if one is still held, the call returns without starting another, and
        /// stopHandlingForRecevingStartInspectionCue must clear it first.
        /// </summary>
        private void startHandlingForRecevingStartInspectionCueProc(CalvevoLineControlReceive.WaitMode waitMode)
        {
            if (this.calvevoLineControlReceive != null)
            {
                Console.WriteLine("[WARNING] calvevoLineControlReceive is alreday exist.");
                return;
            }
            // Each flag is true only when its setting is exactly 1; a missing key gives 0, so the
            // flag is false.
            bool isExecuteReplyOk = (Convert.ToInt32(ConfigurationSettings.AppSettings["IsExecuteReplyOk"]) == 1);
            bool isExecuteReplyRetry = (Convert.ToInt32(ConfigurationSettings.AppSettings["IsExecuteReplyRetry"]) == 1);
            this.calvevoLineControlReceive = new CalvevoLineControlReceive(isExecuteReplyOk, isExecuteReplyRetry);

            bool isOutputLogNclTerster = (Convert.ToInt32(ConfigurationSettings.AppSettings["IsOutputLogNclTerster"]) == 1);
            string sendLogPath = null;
            if (isOutputLogNclTerster)
            {
                // The log folder here is dated from the PC clock, whereas serialCom dates its
                // folder from the summary CSV header; the two can therefore point to different day
                // folders.
                DateTime now = DateTime.Now;
                string logPath = System.IO.Path.Combine(ConfigurationSettings.AppSettings["TestLogOutputPath"], now.ToString("yyyyMMdd"));
                Util.MakeFolder(logPath);
                sendLogPath = logPath + "/SendLog.txt";
            }

            // receivedMessageFromHandlingForRecevingStartInspectionCue is handed over as the
            // callback that reports whether a cue arrived.
            this.calvevoLineControlReceive.startHandlingForRecevingStartInspectionCue(
                Program.clsMngApp.application.ComPortSerial.@get(),
                Program.clsMngApp.application.SerialBaudrate.@get(19200),
                sendLogPath,
                receivedMessageFromHandlingForRecevingStartInspectionCue
                , waitMode
                 );
        }

        /// <summary>
        /// A SerialStartInspection value of 1 turns serial start off, and both start and stop then
        /// return at once. Both the delegate and its IAsyncResult are kept so stop can call
        /// EndInvoke on them; while either is still held, a new start is refused.
        /// </summary>
        private void startHandlingForRecevingStartInspectionCue(CalvevoLineControlReceive.WaitMode waitMode)
        {
            if (Program.clsMngApp.application.SerialStartInspection.@get() == 1)
            {
                Console.WriteLine("[INFO] SerialStartInspection SERIALEXECUTE_OFF.");
                return;
            }
            if (this.asyncCall != null)
            {
                Console.WriteLine("[WARNING] asyncCall is alreday exist.");
                return;
            }
            if (this.asyncResultStartHandlingForRecevingStartInspectionCue != null)
            {
                Console.WriteLine("[WARNING] asyncResultStartHandlingForRecevingStartInspectionCue is alreday exist.");
                return;
            }
            this.asyncCall = new StartHandlingForRecevingStartInspectionCueProc(this.startHandlingForRecevingStartInspectionCueProc);
            // BeginInvoke returns at once, so the listener is set up on a pool thread and the
            // form's thread is not held while the port is opened.
            this.asyncResultStartHandlingForRecevingStartInspectionCue = this.asyncCall.BeginInvoke(waitMode, null, null);
        }

        /// <summary>
        /// Stops the receiver first and only then waits for the start delegate. Both fields are
        /// cleared so a later start passes its guards; if they stayed set, every later start would
        /// return early.
        /// </summary>
        private void stopHandlingForRecevingStartInspectionCue()
        {
            if (Program.clsMngApp.application.SerialStartInspection.@get() == 1)
            {
                Console.WriteLine("[INFO] SerialStartInspection SERIALEXECUTE_OFF.");
                return;
            }
            if (this.calvevoLineControlReceive != null)
            {
                this.calvevoLineControlReceive.stopHandlingForRecevingStartInspectionCue();
                this.calvevoLineControlReceive = null;
            }
            else
            {
                Console.WriteLine("[NOTE] stopHandlingForRecevingStartInspectionCue. calvevoLineControlReceive is alreday null.");
            }
            if (this.asyncCall != null
                && this.asyncResultStartHandlingForRecevingStartInspectionCue != null)
            {
                Console.WriteLine("prev asyncCall.EndInvoke(asyncResultStartHandlingForRecevingStartInspectionCue);");
                // EndInvoke blocks until the pool-thread call started by BeginInvoke has returned,
                // and rethrows any exception that call raised.
                asyncCall.EndInvoke(asyncResultStartHandlingForRecevingStartInspectionCue);
                Console.WriteLine("after asyncCall.EndInvoke(asyncResultStartHandlingForRecevingStartInspectionCue);");
                this.asyncResultStartHandlingForRecevingStartInspectionCue = null;
                this.asyncCall = null;
            }
            else
            {
                Console.WriteLine("[NOTE] stopHandlingForRecevingStartInspectionCue. asyncCall is alreday null.");
            }
        }
        /// <summary>
        /// May be called off the form's thread, so the start click is posted with
        /// Control.BeginInvoke rather than called directly. A failed receive is only written to the
        /// console; neither mode acts on it.
        /// </summary>
        private void receivedMessageFromHandlingForRecevingStartInspectionCue(bool hasReceivedStartInspectionCue, string errormsg)
        {
            if (hasReceivedStartInspectionCue)
            {
                if (this.calvevoLineControlReceive.currentWaitMode == CalvevoLineControlReceive.WaitMode.Inspecion)
                {
                    Console.WriteLine("receivedMessageFromHandlingForRecevingStartInspectionCue success");
                    StartTest_ClickAtMainThreadDelegate startTest_ClickAtMainThreadDelegate = new StartTest_ClickAtMainThreadDelegate(this.startTest_ClickAtMainThreadDelegate);
                    this.BeginInvoke(startTest_ClickAtMainThreadDelegate, null);
                }
                else if (this.calvevoLineControlReceive.currentWaitMode == CalvevoLineControlReceive.WaitMode.CloseShieldBox)
                {
                    // Nothing happens here beyond the flag; it is left for other code of the form
                    // to read.
                    this.isNeededToCloseWindowOfCloseShieldBox = true;
                }
            }
            else
            {
                Console.WriteLine("receivedMessageFromHandlingForRecevingStartInspectionCue error errormsg = " + errormsg);
            }
        }

        /// <summary>
        /// Passes null for both sender and e, so btnStartTest_Click must not depend on either
        /// argument.
        /// </summary>
        private void startTest_ClickAtMainThreadDelegate()
        {
            this.btnStartTest_Click(null, null);
        }




        /// <summary>
        /// 各パネルの角を末端の色に塗る
        /// </summary>
        void SetCornerColor()
        {
            // A new Bitmap starts fully transparent, so only the three pixels set at each corner
            // cover the panel's BackColor; the rest shows through. Each panel must be at least 2
            // pixels wide and tall, or SetPixel throws ArgumentOutOfRangeException.
            Bitmap bitmap = new Bitmap(this.pnlMessage.Width, this.pnlMessage.Height);
            bitmap.SetPixel(0, 0, this.BackColor);
            bitmap.SetPixel(1, 0, this.BackColor);
            bitmap.SetPixel(0, 1, this.BackColor);

            bitmap.SetPixel(0, bitmap.Height - 1, this.BackColor);
            bitmap.SetPixel(1, bitmap.Height - 1, this.BackColor);
            bitmap.SetPixel(0, bitmap.Height - 2, this.BackColor);

            // pnlMessage gets its left-hand corners (top-left and bottom-left), while
            // pnlTestButton below gets its right-hand corners, painted with the form colour.
            this.pnlMessage.BackgroundImage = bitmap;

            bitmap = new Bitmap(this.pnlTestButton.Width, this.pnlTestButton.Height);
            bitmap.SetPixel(bitmap.Width - 1, 0, this.BackColor);
            bitmap.SetPixel(bitmap.Width - 2, 0, this.BackColor);
            bitmap.SetPixel(bitmap.Width - 1, 1, this.BackColor);

            bitmap.SetPixel(bitmap.Width - 1, bitmap.Height - 1, this.BackColor);
            bitmap.SetPixel(bitmap.Width - 2, bitmap.Height - 1, this.BackColor);
            bitmap.SetPixel(bitmap.Width - 1, bitmap.Height - 2, this.BackColor);

            this.pnlTestButton.BackgroundImage = bitmap;
        }

        //画面上の項目値更新
        void updateFormLabelsOfSetupFile()
        {
            //試験モードラベルを更新.
            this.lblTestMode.Text = Program.clsMng.sequence.testMode.@get();

            //データ、シーケンス、パラメーターファイル名ラベルを更新.
            this.lblGroupFile.Text = Program.clsMng.group.fileName;
            // Each file name label is set next to the CRC of the same file (group, sequence,
            // parameter), so each pair describes one file.
            this.lblCRCGroup.Text = Program.clsMng.group.CRC;
            this.lblSequenceFile.Text = Program.clsMng.sequence.fileName;
            this.lblCRCSequence.Text = Program.clsMng.sequence.CRC;
            this.lblParameterFile.Text = Program.clsMng.parameter.fileName;
            this.lblCRCParameter.Text = Program.clsMng.parameter.CRC;

            //テスト実施数ラベルを更新.
            this.lblTestCountTotal.Text = Program.clsMngApp.application.ExecuteTestCount.TOTAL.ToString();
            this.lblTestCountOK.Text = Program.clsMngApp.application.ExecuteTestCount.OK.ToString();
            this.lblTestCountNG.Text = Program.clsMngApp.application.ExecuteTestCount.NG.ToString();
            this.lblTestCountSTOP.Text = Program.clsMngApp.application.ExecuteTestCount.STOP.ToString();
            this.lblTestCountERROR.Text = Program.clsMngApp.application.ExecuteTestCount.ERROR.ToString();
            this.lblTestCountCHECKOK.Text = Program.clsMngApp.application.ExecuteTestCount.CHECKOK.ToString();
            this.lblTestCountCHECKNG.Text = Program.clsMngApp.application.ExecuteTestCount.CHECKNG.ToString();

            //ラインNoラベルを更新.
            this.lblLineNumber.Text = Program.clsMngApp.LineNumber;

            // PC名ラベルを更新.
            string pcName = System.Environment.MachineName;
            // Names longer than 13 characters keep only their last 13: a 15-character name
            // "ABCDEFGHIJKLMNO" starts at index 2 and shows "CDEFGHIJKLMNO". serialCom sends this
            // shortened text.
            if (pcName.Length > 13)
            {
                this.lblPCName.Text = pcName.Substring(pcName.Length - 13);
            }
            else
            {
                this.lblPCName.Text = pcName;
            }

            //ラインノイズ検査音量ラベルを更新.
            this.lblLeftVolume.Text = Program.clsMngApp.application.MicInspectionVolumeLeft.@get(0).ToString();
            this.lblRightVolume.Text = Program.clsMngApp.application.MicInspectionVolumeRight.@get(0).ToString();

            //CRライン各試験条件ラベルを更新.
            this.lblInspection_Wifi24GHz_C1_Wifi24GHzConnect.Text = "(" + Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel[Program.clsMng.parameter.Inspection_Wifi24GHz_C1_Wifi24GHzConnect_ChannelIndex.@get(0)] + ")ch" + " (" + Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Rate[Program.clsMng.parameter.Inspection_Wifi24GHz_C1_Wifi24GHzConnect_RateIndex.@get(0)] + ")Mbps";
            this.lblInspection_Wifi24GHz_C2_Wifi24GHzConnect.Text = "(" + Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel[Program.clsMng.parameter.Inspection_Wifi24GHz_C2_Wifi24GHzConnect_ChannelIndex.@get(0)] + ")ch" + " (" + Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Rate[Program.clsMng.parameter.Inspection_Wifi24GHz_C2_Wifi24GHzConnect_RateIndex.@get(0)] + ")Mbps";
            this.lblInspection_Wifi24GHz_C3_Wifi24GHzConnect.Text = "(" + Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel[Program.clsMng.parameter.Inspection_Wifi24GHz_C3_Wifi24GHzConnect_ChannelIndex.@get(0)] + ")ch" + " (" + Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Rate[Program.clsMng.parameter.Inspection_Wifi24GHz_C3_Wifi24GHzConnect_RateIndex.@get(0)] + ")Mbps";
        }
        #endregion

        #region 各ステータス終了時イベント処理

        /// <summary>
        /// 【ステータス遷移】About
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAbout_Click(object sender, System.EventArgs e)
        {
            // The serial listener is stopped before the modal dialog and restarted after it in
            // Inspecion mode, so a cue received while the dialog is open cannot press the start
            // button.
            stopHandlingForRecevingStartInspectionCue();
            Form frmAbout = new FormAbout();
            frmAbout.ShowDialog();
            startHandlingForRecevingStartInspectionCue(CalvevoLineControlReceive.WaitMode.Inspecion);
        }

        /// <summary>
        /// 【ステータス遷移】試験を停止
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTestStop_Click(object sender, System.EventArgs e)
        {
            // The button is disabled at once so a second click cannot repeat the request; the
            // state machine reads nextState and moves to InspectionExiting on its own loop.
            this.btnTestStop.Enabled = false;
            smcState.nextState = stateType.InspectionExiting;
        }

        /// <summary>
        /// 【ステータス遷移】設定ファイル
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetting_Click(object sender, System.EventArgs e)
        {
            stopHandlingForRecevingStartInspectionCue();
            Form frmSetting = new FormSetting();
            frmSetting.ShowDialog();
            // The labels are reread after the dialog closes, since the dialog may have changed the
            // settings they show.
            updateFormLabelsOfSetupFile();
            startHandlingForRecevingStartInspectionCue(CalvevoLineControlReceive.WaitMode.Inspecion);
        }

        /// <summary>
        /// 【ステータス遷移】シーケンスファイル
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFile_Click(object sender, System.EventArgs e)
        {
            // The sequence CRC is taken after the listener stops and before the dialog opens, so
            // the check after the dialog compares the sequence before and after the user's choice.
            stopHandlingForRecevingStartInspectionCue();
            //シーケンスファイルのCRCを退避する。
            string crcOfSequenceBefore = Program.clsMng.sequence.calcCrc();

            //具体的に、ファイル選択ウィンドウを開いて、ユーザが選択する。
            Form formGroup = new FormGroupFile();
            formGroup.ShowDialog();
            // Inspection labels are cleared only when the sequence CRC changed; choosing the same
            // sequence again keeps them. The setup and inspection labels are then reread in either
            // case.
            if (crcOfSequenceBefore != Program.clsMng.sequence.calcCrc())
            {
                //シーケンスファイルが変わるなら、まっさらな状態でなければならないので、検査情報クリアス。
                clearFormLabelOfInspect();
            }
            updateFormLabelsOfSetupFile();
            updateFormLabelOfInspectFromSetupFile();
            startHandlingForRecevingStartInspectionCue(CalvevoLineControlReceive.WaitMode.Inspecion);
        }

        /// <summary>
        /// デバッグフォーム表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDebug_Click(object sender, System.EventArgs e)
        {
            // The shared debug form is reused rather than created here; making this form its Owner
            // keeps it above the main form.
            Program.clsDebug.Opacity = DEBUG_FORM_OPACITY;
            Program.clsDebug.Owner = this;
            Program.clsDebug.Visible = true;
        }
        #endregion

        #region 終了処理
        /// <summary>
        /// 【ステータス遷移なし】フォームクローズ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The serial listener is stopped first, which waits on the pool-thread call, before
            // the debug form is closed and the state machine is told to exit.
            stopHandlingForRecevingStartInspectionCue();
            Program.clsDebug.CloseForm();
            smcState.nextState = stateType.InspectionExiting;
            base.Dispose(); // 早い者勝ちでステートを変える。
        }
        #endregion

        #region 画面調整

        private void FormMain_ClientSizeChanged(object sender, EventArgs e)
        {
            // 回視度用の表示位置調整
            AdjustPosition();
        }

        private void AdjustPosition()
        {
        }

        /// <summary>
        /// 画面調整
        /// </summary>
        private void AdjustScreen()
        {
            // With ClientSize width 1000 and BaseMarginLeft 10, the table is 980 wide and column 1
            // gets 1000 - 20 - 35 - 690 = 255. Below a client width of 2 * margin + 725, column 1
            // is clamped to 0 instead of going negative.
            this.tlpResultStatus.Left = this.BaseMarginLeft;
            this.tlpResultStatus.Width = this.ClientSize.Width - this.tlpResultStatus.Left * 2;
            this.tlpResultStatus.ColumnStyles[0].Width = 35;
            int col2 = this.ClientSize.Width - this.BaseMarginLeft * 2 - 35 - 690;
            if (col2 < 0)
            {
                col2 = 0;
            }
            this.tlpResultStatus.ColumnStyles[1].Width = col2;
            // Columns 2 and 3 are each set to 120; the table must have at least four column
            // styles, or ArgumentOutOfRangeException is thrown.
            int index = 2;
            this.tlpResultStatus.ColumnStyles[index++].Width = 120;
            this.tlpResultStatus.ColumnStyles[index++].Width = 120;
        }
        #endregion
    }
}
