/*
 * Runs one inspection of a device as a fixed chain of states and sets up the main form that hosts
 * it. The constructor warns on low disk space, builds the UI, clears the state record, registers
 * log writers and prepares a hidden debug window. ExecSequenceProc advances the chain by putting
 * each state in smcState.nextState and calling moveNextState, which shifts the current state to
 * beforeState, clears nextState and runs stateProc for the new state. After each step
 * checkProcessResult reads sequenceResultManager and the stop request to decide whether to go
 * deeper; on failure it runs disconnect, speaker-cleanup and final-log states itself. Whatever the
 * outcome, the run ends with three SDRAM access writes and the InspectionExiting and InspectionEnd
 * states.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using System.Media;

using ZenneLin;
using WeldaRa;
using static WeldaRa.CalvevoFR;

namespace CR_WA
{
    /// <summary>
    /// プログラムのメインフォームクラスマネージャ
    /// </summary>
    public partial class FormMain : CalteviaForm
    {
        /// <summary>誤操作防止のデバッグ画面の初期表示透明度設定値</summary>
        private double DEBUG_FORM_OPACITY = 0.9;

        /// <summary>ソフトのバージョン表記</summary>
        private string strSoftWareVersion = "";

        /// <summary>バーコードプレフィックス</summary>
        public string BarcodeStrings = "";

        /// <summary>シリアル番号</summary>
        public string BarcodeStringsSerialNumber = "";

        /// <summary>個別識別情報(Spec ID)</summary>
        public string BarcodeStringsSpecId = "";

        /// <summary>UDP通信のオブジェクト</summary>
        CalvevoUdp calvevoUdp = new CalvevoUdp();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormMain()
        {
            //共通ユーティリティ
            Util = new ZenneLin.CalteviaUtility();

            // Checks the root drive of the current working directory against the limit 500000000.
            // A low result only shows a message box; construction carries on and the form still
            // starts.
            if (!ZenneLin.CalteviaUtility.checkDiskFreeSpace(System.IO.Path.GetPathRoot(Environment.CurrentDirectory), 500000000))
            {
                // The message box is modal, so the constructor waits here until the operator
                // closes it.
                MessageBox.Show("DiskFreeSpace is small! Remain area less than " + 500000000);
            }

            //一度実行しないと項目が表示されないときがあるのでここで実行
            InitializeComponent();

            // Both fields start as None so that the first moveNextState call, for
            // InspectionInitializing, records None as its beforeState rather than a state left
            // from an earlier value.
            smcState.beforeState = stateType.None;
            // nextState is not set here; it is only filled just before each moveNextState call in
            // ExecSequenceProc and is cleared again by that call.
            smcState.curState = stateType.None;

            //標準出力用の共通delegate
            DelegateWriteText = new ZenneLin.CalteviaDelegateWriteText();

            //処理の開始
            SystemInitializing();
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~FormMain()
        {
            //標準出力用の共通delegate
            DelegateWriteText = null;
        }

        /// <summary>
        /// システムの初期化処理
        /// ログ出力先とデバッグ画面の設定
        /// </summary>
        private void SystemInitializing()
        {
            //データログ出力オブジェクトの登録(プログラム全体で一回だけ)
            CalteviaLogWriterRichTextBox mlwrRichTextBoxNGCode = new CalteviaLogWriterRichTextBox(rtbNGCode, this);
            // The NG code box is registered with ERROR priority and the detail box with WARN, so
            // the two RichTextBoxes receive different levels of the same shared logger's output.
            mlwrRichTextBoxNGCode.Priority = CalteviaLogWriter.LogLevel.ERROR;
            // Writers are added to the program-wide logger, not owned by this form, so they stay
            // registered for as long as that logger keeps them.
            Program.clsLogger.AddWriter(mlwrRichTextBoxNGCode);
            CalteviaLogWriterRichTextBox mlwrRichTextBoxLogDetails = new CalteviaLogWriterRichTextBox(rtbLogDetails, this);
            mlwrRichTextBoxLogDetails.Priority = CalteviaLogWriter.LogLevel.WARN;
            Program.clsLogger.AddWriter(mlwrRichTextBoxLogDetails);

            //タイトルだけに反映すればいいが意味のある値をいれておく
            SetScreenTestResult(CalvevoDefine.TestResult.OK, false);


            //デバッグ出力画面の初期化
            //プログラムスタート時にはデバック用の表示は見えない状態でOwnerの設定を行っておく
            Program.clsDebug.Opacity = 0;
            // Setting the owner ties the debug form to this main form under WinForms owner rules,
            // so it is minimized and closed along with it and stays in front of it.
            Program.clsDebug.Owner = this;
            // Showing the form once at zero opacity and hiding it right away creates it while
            // nothing appears on screen; later code can then show it without a first-time visible
            // flash.
            Program.clsDebug.Visible = true;
            Program.clsDebug.Hide();
        }

        /// <summary>
        /// テスト項目の順次実行をするメイン処理
        /// </summary>
        private void ExecSequenceProc()
        {
            // Initializing
            smcState.nextState = stateType.InspectionInitializing;
            // Every step in this method follows one pattern: set nextState, call moveNextState to
            // run the state at once, then call checkProcessResult to decide whether to continue. A
            // false result at any level skips all deeper steps and falls through to the closing
            // code after the nested blocks.
            moveNextState(ref smcState);

            // Serial Number
            if (checkProcessResult(checkProcessResultType.Normal) == true)
            {
                // The serial number is checked before anything touches the device, so a bad serial
                // stops the run before any connection or logging work.
                smcState.nextState = stateType.Inspection_Result_CheckSerialNumber;
                moveNextState(ref smcState);

                //DUT Connection
                if (checkProcessResult(checkProcessResultType.Normal) == true)
                {
                    // The device connection is checked after the serial number and before the
                    // serial number is written, so the write only happens to a connected device.
                    smcState.nextState = stateType.Inspection_Result_CheckDUTConnection;
                    moveNextState(ref smcState);

                    // Serial Number
                    if (checkProcessResult(checkProcessResultType.Normal) == true)
                    {
                        // Writing the serial number comes only after both the serial check and the
                        // connection check returned true.
                        smcState.nextState = stateType.Inspection_Result_WriteSerialNumber;
                        moveNextState(ref smcState);

                        //Start Sumamry Log
                        if (checkProcessResult(checkProcessResultType.Normal) == true)
                        {
                            // The summary log is started here; later failures that carry an NGCode
                            // close it through the Inspection_Result_WriteInspectionLogOKNG state,
                            // either at the end of the chain or from checkProcessResult.
                            smcState.nextState = stateType.Inspection_Result_WriteInspectionLogStart;
                            moveNextState(ref smcState);

                            // Mic Stability Check
                            if (checkProcessResult(checkProcessResultType.Normal) == true)
                            {
                                // Mic stability is measured before any calibration tone is played,
                                // so this step runs with no sound output from this method.
                                smcState.nextState = stateType.Inspection_Sound_CheckMicStability;
                                moveNextState(ref smcState);

                                // The Inspection_Sound_During type has no case in
                                // checkProcessResult's switch, so a failure here gets only the
                                // shared cleanup: speaker release and, with an NGCode, the final
                                // log state.
                                if (checkProcessResult(checkProcessResultType.Inspection_Sound_During) == true)
                                {
                                    // Mic Calibration
                                    bool isSoundSettingOK = false;
                                    // When sound play is disabled, isSoundSettingOK stays false
                                    // and no SpeakerSettingUtil is created here, so the later
                                    // stop-and-finalize block after the mic sensitivity step is
                                    // skipped.
                                    if (inspectProperty.MicInspectionIsSoundPlay)
                                    {
                                        // Speaker settings
                                        speakerSettingUtil = new SpeakerSettingUtil();

                                        // Up to three attempts are made. The three calls in the
                                        // condition short-circuit: init, save the previous speaker
                                        // volume, then start playback, and a false from any one
                                        // fails the attempt.
                                        int retry = 0;
                                        for (retry = 0; retry < 3; retry++)
                                        {
                                            // Example: if the first attempt fails at
                                            // playSoundForSpeakerCalibAndInspect and the second
                                            // succeeds, playback is stopped and finalized once,
                                            // the loop waits 500 ms, and on the second pass
                                            // isSoundSettingOK becomes true and the loop breaks.
                                            if (speakerSettingUtil.initSettingForSpeakerVolume(inspectProperty.MicInspectionSoundResourcePath, inspectProperty.SelectSpeakerforMicInspectDeviceID)
                                                && speakerSettingUtil.savePrevSpeakerVolume()
                                                && speakerSettingUtil.playSoundForSpeakerCalibAndInspect(inspectProperty.MicInspectionVolumeLeft, inspectProperty.MicInspectionVolumeRight))
                                            {
                                                // On success playback is left running; it must keep
                                                // going through the Wi-Fi and calibration steps
                                                // until it is stopped after the mic sensitivity step
                                                // or by checkProcessResult.
                                                isSoundSettingOK = true;
                                            }
                                            else
                                            {
                                                // A failed attempt is fully undone before the next
                                                // one: looping playback is stopped if it started,
                                                // then finalizeSettingForSpeakerVolume is called on
                                                // the same object that the next attempt initializes
                                                // again.
                                                isSoundSettingOK = false;
                                                if (speakerSettingUtil.isSoundPlayLooping)
                                                {
                                                    speakerSettingUtil.stopSoundForSpeakerCalibAndInspect();
                                                }
                                                speakerSettingUtil.finalizeSettingForSpeakerVolume();
                                                // The 500 ms pause also runs after the third failed
                                                // attempt, before the loop ends and the error is
                                                // raised.
                                                Thread.Sleep(500);
                                            }
                                            if (isSoundSettingOK)
                                            {
                                                break;
                                            }
                                        }
                                        // After three failed attempts the mic calibration result
                                        // is recorded as NG and the sequence moves straight to
                                        // InspectionExiting. Execution still continues in this
                                        // method, so the NG count then makes every later
                                        // checkProcessResult call return false.
                                        if (!isSoundSettingOK)
                                        {
                                            // Error code 11 and the comment go through the shared
                                            // sequence error reporter; the NG result and the move
                                            // to InspectionExiting come right after it.
                                            CalvevoErrorCodeFR.SequenceError(11, comment: "Failed to play sound.");
                                            sequenceResultManager.setResult(stateType.Inspection_Sound_CheckMicCalibration, ResultType.NG);
                                            smcState.nextState = stateType.InspectionExiting;
                                            moveNextState(ref smcState);
                                        }
                                        // These header values are written whether playback
                                        // succeeded or not, because this code is outside the
                                        // success check.
                                        SummaryCsv.Header["Mic Inspect Speaker Volume Left(%)"] = inspectProperty.MicInspectionVolumeLeft.ToString();
                                        SummaryCsv.Header["Mic Inspect Speaker Volume Right(%)"] = inspectProperty.MicInspectionVolumeRight.ToString();
                                        // Waits the configured number of milliseconds after
                                        // playback starts and before the next measurement; a value
                                        // of 0 means no wait.
                                        Thread.Sleep(inspectProperty.MicInspectionWaitingMsecAfterSoundPlay);
                                    }
                                    // Wifi 2.4GHz
                                    if (checkProcessResult(checkProcessResultType.Normal) == true)
                                    {
                                        // Module information is read with a Normal check, because
                                        // no connection is open yet and no disconnect is needed on
                                        // failure.
                                        smcState.nextState = stateType.Inspection_Wifi24GHz_GetModuleInfo;
                                        moveNextState(ref smcState);

                                        // Connect C1
                                        if (checkProcessResult(checkProcessResultType.Normal) == true)
                                        {
                                            // From here until the matching disconnect, checks use
                                            // Inspection_Wifi24GHz_C1_During. On a failure
                                            // checkProcessResult runs the C1 disconnect state
                                            // itself, so the link is not left open when the chain
                                            // is abandoned.
                                            smcState.nextState = stateType.Inspection_Wifi24GHz_C1_Wifi24GHzConnect;
                                            moveNextState(ref smcState);

                                            if (checkProcessResult(checkProcessResultType.Inspection_Wifi24GHz_C1_During) == true)
                                            {
                                                // Check RSSI Rx
                                                smcState.nextState = stateType.Inspection_Wifi24GHz_C1_RSSIRx;
                                                // The four C1 measurements run in a fixed order:
                                                // RSSI receive, UDP error rate receive, RSSI
                                                // transmit, UDP error rate transmit. Each one runs
                                                // only if every earlier one passed.
                                                moveNextState(ref smcState);
                                                if (checkProcessResult(checkProcessResultType.Inspection_Wifi24GHz_C1_During) == true)
                                                {
                                                    // Check UDP Error Rx
                                                    smcState.nextState = stateType.Inspection_Wifi24GHz_C1_UDPErrorRateRx;
                                                    moveNextState(ref smcState);
                                                    if (checkProcessResult(checkProcessResultType.Inspection_Wifi24GHz_C1_During) == true)
                                                    {
                                                        // Check RSSI Tx
                                                        smcState.nextState = stateType.Inspection_Wifi24GHz_C1_RSSITx;
                                                        moveNextState(ref smcState);
                                                        if (checkProcessResult(checkProcessResultType.Inspection_Wifi24GHz_C1_During) == true)
                                                        {
                                                            // Check UDP Error Tx
                                                            smcState.nextState = stateType.Inspection_Wifi24GHz_C1_UDPErrorRateTx;
                                                            moveNextState(ref smcState);
                                                            if (checkProcessResult(checkProcessResultType.Inspection_Wifi24GHz_C1_During) == true)
                                                            {
                                                                // This is the normal C1 disconnect after all four
                                                                // measurements. It is checked with Normal, so a
                                                                // failure here does not trigger a second C1
                                                                // disconnect from checkProcessResult.
                                                                smcState.nextState = stateType.Inspection_Wifi24GHz_C1_Wifi24GHzDisconnect;
                                                                moveNextState(ref smcState);
                                                                if (checkProcessResult(checkProcessResultType.Normal) == true)
                                                                {
                                                                    // Connect C2
                                                                    smcState.nextState = stateType.Inspection_Wifi24GHz_C2_Wifi24GHzConnect;
                                                                    // C2 repeats the C1 pattern with its own During
                                                                    // type, so a failure inside C2 disconnects C2 and
                                                                    // not C1, which is already closed.
                                                                    moveNextState(ref smcState);

                                                                    if (checkProcessResult(checkProcessResultType.Inspection_Wifi24GHz_C2_During) == true)
                                                                    {
                                                                        // Check RSSI Rx
                                                                        smcState.nextState = stateType.Inspection_Wifi24GHz_C2_RSSIRx;
                                                                        moveNextState(ref smcState);
                                                                        if (checkProcessResult(checkProcessResultType.Inspection_Wifi24GHz_C2_During) == true)
                                                                        {
                                                                            // Check UDP Error Rx
                                                                            smcState.nextState = stateType.Inspection_Wifi24GHz_C2_UDPErrorRateRx;
                                                                            moveNextState(ref smcState);
                                                                            if (checkProcessResult(checkProcessResultType.Inspection_Wifi24GHz_C2_During) == true)
                                                                            {
                                                                                // Check RSSI Tx
                                                                                smcState.nextState = stateType.Inspection_Wifi24GHz_C2_RSSITx;
                                                                                moveNextState(ref smcState);
                                                                                if (checkProcessResult(checkProcessResultType.Inspection_Wifi24GHz_C2_During) == true)
                                                                                {
                                                                                    // Check UDP Error Tx
                                                                                    smcState.nextState = stateType.Inspection_Wifi24GHz_C2_UDPErrorRateTx;
                                                                                    moveNextState(ref smcState);
                                                                                    if (checkProcessResult(checkProcessResultType.Inspection_Wifi24GHz_C2_During) == true)
                                                                                    {
                                                                                        // This is the normal C2 disconnect, checked with
                                                                                        // Normal for the same reason as C1.
                                                                                        smcState.nextState = stateType.Inspection_Wifi24GHz_C2_Wifi24GHzDisconnect;
                                                                                        moveNextState(ref smcState);
                                                                                        if (checkProcessResult(checkProcessResultType.Normal) == true)
                                                                                        {
                                                                                            // Connect C3
                                                                                            smcState.nextState = stateType.Inspection_Wifi24GHz_C3_Wifi24GHzConnect;
                                                                                            // C3 is the last of the three Wi-Fi connections,
                                                                                            // with the same connect, four measurements and
                                                                                            // disconnect, and its own During type for cleanup.
                                                                                            moveNextState(ref smcState);
                                                                                            if (checkProcessResult(checkProcessResultType.Inspection_Wifi24GHz_C3_During) == true)
                                                                                            {
                                                                                                // Check RSSI Rx
                                                                                                smcState.nextState = stateType.Inspection_Wifi24GHz_C3_RSSIRx;
                                                                                                moveNextState(ref smcState);
                                                                                                if (checkProcessResult(checkProcessResultType.Inspection_Wifi24GHz_C3_During) == true)
                                                                                                {
                                                                                                    // Check UDP Error Rx
                                                                                                    smcState.nextState = stateType.Inspection_Wifi24GHz_C3_UDPErrorRateRx;
                                                                                                    moveNextState(ref smcState);
                                                                                                    if (checkProcessResult(checkProcessResultType.Inspection_Wifi24GHz_C3_During) == true)
                                                                                                    {
                                                                                                        // Check RSSI Tx
                                                                                                        smcState.nextState = stateType.Inspection_Wifi24GHz_C3_RSSITx;
                                                                                                        moveNextState(ref smcState);
                                                                                                        if (checkProcessResult(checkProcessResultType.Inspection_Wifi24GHz_C3_During) == true)
                                                                                                        {
                                                                                                            // Check UDP Error Tx
                                                                                                            smcState.nextState = stateType.Inspection_Wifi24GHz_C3_UDPErrorRateTx;
                                                                                                            moveNextState(ref smcState);
                                                                                                            if (checkProcessResult(checkProcessResultType.Inspection_Wifi24GHz_C3_During) == true)
                                                                                                            {
                                                                                                                // Wifi 2.4GHz Disconnect
                                                                                                                smcState.nextState = stateType.Inspection_Wifi24GHz_C3_Wifi24GHzDisconnect;
                                                                                                                // After this disconnect no Wi-Fi link opened by this
                                                                                                                // method stays open, so later failures need no Wi-Fi
                                                                                                                // cleanup and use Sound, RFU or Normal types.
                                                                                                                moveNextState(ref smcState);
                                                                                                                if (checkProcessResult(checkProcessResultType.Normal) == true)
                                                                                                                {
                                                                                                                    // Mic Calibration
                                                                                                                    smcState.nextState = stateType.Inspection_Sound_CheckMicCalibration;
                                                                                                                    // Mic calibration runs after all Wi-Fi steps while
                                                                                                                    // the tone started before the Wi-Fi block, if
                                                                                                                    // enabled, is still playing.
                                                                                                                    moveNextState(ref smcState);
                                                                                                                    if (checkProcessResult(checkProcessResultType.Inspection_Sound_During) == true)
                                                                                                                    {
                                                                                                                        // Check RFU
                                                                                                                        smcState.nextState = stateType.Inspection_RFU_RSSIRx;
                                                                                                                        // The Inspection_RFU_During type has no case in
                                                                                                                        // checkProcessResult's switch, so an RFU failure
                                                                                                                        // gets the same cleanup as a Normal check.
                                                                                                                        moveNextState(ref smcState);
                                                                                                                        if (checkProcessResult(checkProcessResultType.Inspection_RFU_During) == true)
                                                                                                                        {
                                                                                                                            // Mic Sensitivity
                                                                                                                            smcState.nextState = stateType.Inspection_Sound_CheckMicSensitivity;
                                                                                                                            // Mic sensitivity is the last step that runs while
                                                                                                                            // the calibration tone may still be playing.
                                                                                                                            moveNextState(ref smcState);
                                                                                                                            if (checkProcessResult(checkProcessResultType.Inspection_Sound_During) == true)
                                                                                                                            {
                                                                                                                                // Playback is stopped and the speaker settings are
                                                                                                                                // finalized before the speaker-out step. Setting the
                                                                                                                                // field to null keeps checkProcessResult from
                                                                                                                                // stopping and finalizing the same object again if a
                                                                                                                                // later check fails.
                                                                                                                                if (isSoundSettingOK)
                                                                                                                                {
                                                                                                                                    if (speakerSettingUtil.isSoundPlayLooping)
                                                                                                                                    {
                                                                                                                                        speakerSettingUtil.stopSoundForSpeakerCalibAndInspect();
                                                                                                                                    }
                                                                                                                                    speakerSettingUtil.finalizeSettingForSpeakerVolume();
                                                                                                                                    speakerSettingUtil = null;
                                                                                                                                }
                                                                                                                                // Speaker Out
                                                                                                                                smcState.nextState = stateType.Inspection_Sound_CheckSpeakerOut;
                                                                                                                                // Speaker output is checked only after the
                                                                                                                                // calibration tone has been released above.
                                                                                                                                moveNextState(ref smcState);

                                                                                                                                if (checkProcessResult(checkProcessResultType.Inspection_Sound_During) == true)
                                                                                                                                {
                                                                                                                                    //List & Registry the inspection items to SummaryLog.csv
                                                                                                                                    smcState.nextState = stateType.Inspection_Result_CheckInspectionItems;
                                                                                                                                    moveNextState(ref smcState);
                                                                                                                                    if (checkProcessResult(checkProcessResultType.Normal) == true)
                                                                                                                                    {
                                                                                                                                        //Registry the inspection items
                                                                                                                                        smcState.nextState = stateType.Inspection_Result_RegistryInspectionItems;
                                                                                                                                        moveNextState(ref smcState);

                                                                                                                                        if (checkProcessResult(checkProcessResultType.Normal) == true)
                                                                                                                                        {
                                                                                                                                            //End Sumamry Log
                                                                                                                                            smcState.nextState = stateType.Inspection_Result_WriteInspectionLogOKNG;
                                                                                                                                            // The final summary log state runs here only when
                                                                                                                                            // every earlier step passed the checks; failures
                                                                                                                                            // that carry an NGCode reach this same state through
                                                                                                                                            // checkProcessResult instead.
                                                                                                                                            moveNextState(ref smcState);
                                                                                                                                            // This check passes the
                                                                                                                                            // Inspection_Result_WriteInspectionLogOKNG type so
                                                                                                                                            // that, with an NGCode present, checkProcessResult
                                                                                                                                            // does not run the final log state a second time;
                                                                                                                                            // its return value is not used.
                                                                                                                                            checkProcessResult(checkProcessResultType.Inspection_Result_WriteInspectionLogOKNG);
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reset reflection buffer
            F2USBCommand comBuffer = new F2USBCommand(CalvevoDefine.F2USBCommandMode.WRITE, CalvevoDefine.EnumSPIAccessControlRegister.cmdMode_SDRAM_ACCESS, 1, "01");
            // The closing code runs on every path out of the nested chain, pass or fail. The same
            // register is written three times in order, with the values "01", "00" and "01" and a
            // count of 1.
            CommunicationResultF2USB cResultBuffer = comFR.SendCommandToF2UsbWithRetry(comBuffer);
            if (!cResultBuffer.totalResult)
            {
                // A failed write is reported with error code 1 and its RSC value but does not stop
                // the remaining writes or the exit states below.
                CalvevoErrorCodeFR.SequenceError(1, comment: "RSC = " + cResultBuffer.RSC);
            }
            comBuffer = new F2USBCommand(CalvevoDefine.F2USBCommandMode.WRITE, CalvevoDefine.EnumSPIAccessControlRegister.cmdMode_SDRAM_ACCESS, 1, "00");
            // The second write reuses both local variables; each result is checked before it is
            // overwritten by the next send.
            cResultBuffer = comFR.SendCommandToF2UsbWithRetry(comBuffer);
            if (!cResultBuffer.totalResult)
            {
                CalvevoErrorCodeFR.SequenceError(1, comment: "RSC = " + cResultBuffer.RSC);
            }
            comBuffer = new F2USBCommand(CalvevoDefine.F2USBCommandMode.WRITE, CalvevoDefine.EnumSPIAccessControlRegister.cmdMode_SDRAM_ACCESS, 1, "01");
            // The third write restores the value "01" used by the first, so the register ends with
            // that value even if the middle write failed.
            cResultBuffer = comFR.SendCommandToF2UsbWithRetry(comBuffer);
            if (!cResultBuffer.totalResult)
            {
                CalvevoErrorCodeFR.SequenceError(1, comment: "RSC = " + cResultBuffer.RSC);
            }

            //Exit
            smcState.nextState = stateType.InspectionExiting;
            moveNextState(ref smcState);

            // The end marker is logged after the exit state and before InspectionEnd, so it
            // follows any output written while the exit state ran.
            Program.clsLogger.Write("Inspection End." + Environment.NewLine);

            smcState.nextState = stateType.InspectionEnd;
            // InspectionEnd is always the last state of a run; after moveNextState, beforeState
            // holds InspectionExiting and nextState is None.
            moveNextState(ref smcState);
        }

        /// <summary>
        /// 異常があった場合、処理をExitに遷移させる
        /// </summary>
        /// <returns>異常がない場合True</returns>
        private bool checkProcessResult(checkProcessResultType type)
        {
            // Any of three conditions turns the result false: a pending stop request, any NG
            // result, or an NGCode result while the NG setting returns false. With the NG setting
            // true, NGCode results alone do not stop the chain.
            bool bRes = true;

            //Stop入力があったとき
            if (smcState.nextState == stateType.InspectionExiting)
            {
                // moveNextState always leaves nextState as None, so this is only true when
                // something sets nextState to InspectionExiting while or after a step runs. The
                // flag keeps the stop visible after the cleanup moves below overwrite nextState.
                sequenceResultManager.IsStopSequence = true;
                bRes = false;
            }

            // The NG count covers all results recorded so far, so after the first NG every later
            // check in the chain also fails.
            if (sequenceResultManager.Count(ResultType.NG) > 0)
            {
                // An NG from any earlier step is enough here; the check does not look at which
                // step recorded it.
                bRes = false;
            }
            //NGCodeが存在し、NG設定が無効ならば止める
            if (sequenceResultManager.Count(ResultType.NGCode) > 0 && Program.clsMngApp.application.NGSetting.get() == false)
            {
                bRes = false;
            }

            if (bRes == false)
            {
                // Only the three Wi-Fi During types have cleanup here, each running the disconnect
                // for its own connection. Normal, Sound, RFU and the final log type fall through
                // with no case.
                switch (type)
                {
                    case checkProcessResultType.Inspection_Wifi24GHz_C1_During:
                        //2.4GHz_Trx_Inspection 
                        smcState.nextState = stateType.Inspection_Wifi24GHz_C1_Wifi24GHzDisconnect;
                        // Running the disconnect here replaces any pending stop request in
                        // nextState; the run still reaches InspectionExiting through the closing
                        // code of ExecSequenceProc.
                        moveNextState(ref smcState);
                        break;
                    case checkProcessResultType.Inspection_Wifi24GHz_C2_During:
                        //2.4GHz_Trx_Inspection 
                        smcState.nextState = stateType.Inspection_Wifi24GHz_C2_Wifi24GHzDisconnect;
                        moveNextState(ref smcState);
                        break;
                    case checkProcessResultType.Inspection_Wifi24GHz_C3_During:
                        //2.4GHz_Trx_Inspection 
                        smcState.nextState = stateType.Inspection_Wifi24GHz_C3_Wifi24GHzDisconnect;
                        moveNextState(ref smcState);
                        break;
                }

                // If exist, to kill the sound-playing thread for Calib
                if (speakerSettingUtil != null)
                {
                    // This covers a failure at any point while the calibration tone is playing,
                    // from the mic stability check through the mic sensitivity check. Looping
                    // playback is stopped first, then settings are finalized, then the field is
                    // cleared, so a later call does nothing.
                    if (speakerSettingUtil.isSoundPlayLooping)
                    {
                        speakerSettingUtil.stopSoundForSpeakerCalibAndInspect();
                    }
                    speakerSettingUtil.finalizeSettingForSpeakerVolume();
                    speakerSettingUtil = null;
                }

                //すでにNG登録後なら再ループしない。
                if (sequenceResultManager.Count(ResultType.NGCode) > 0 && type != checkProcessResultType.Inspection_Result_WriteInspectionLogOKNG)
                {
                    //End Sumamry Log
                    smcState.nextState = stateType.Inspection_Result_WriteInspectionLogOKNG;
                    // The final log state runs from here only when an NGCode exists and the caller
                    // is not the final log check itself. Example: a C2 RSSI failure with an NGCode
                    // disconnects C2, releases the speaker, then runs this state. A failure with
                    // only NG results or a stop request does not reach this state from here.
                    moveNextState(ref smcState);
                }

            }

            // The result only tells the caller whether to go deeper; any cleanup for the failure
            // has already run by the time this returns.
            return bRes;
        }

        /// <summary>
        /// 処理クラスのEntry関数、Do関数、Exit関数を呼び出す。
        /// </summary>
        /// <param name="cProcess">呼び出したい処理クラスのインスタンス</param>
        private void callProcess(ZenneLin.clsProcess cProcess)
        {
            // A null process is skipped without error; otherwise Entry, Do and Exit are called in
            // that order on the same instance.
            if (cProcess != null)
            {
                cProcess.Entry();
                cProcess.Do();
                cProcess.Exit();
            }
        }

        /// <summary>
        /// 状態遷移を行う。
        /// </summary>
        /// <param name="smtStateManage">処理状況構造体のインスタンス</param>
        private void moveNextState(ref stateManageType smtStateManage)
        {
            // beforeState must be copied before curState is overwritten, or the previous state
            // would be lost.
            smtStateManage.beforeState = smtStateManage.curState;
            smtStateManage.curState = smtStateManage.nextState;
            // Clearing nextState is what lets checkProcessResult treat a later InspectionExiting
            // value as a new stop request, not as the state just run.
            smtStateManage.nextState = stateType.None;

            // stateProc runs the new state before moveNextState returns, so the next
            // checkProcessResult call sees any results that state recorded.
            stateProc(smtStateManage.curState);
        }
    }
}
