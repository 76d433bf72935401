/*
 * Drives a USB board through a polled command-and-callback cycle, and builds raw register reads
 * and writes and checksummed text-frame exchanges on top of it. Each exchange clears the event
 * flag, issues a command, then calls waitF2UsbCallBack, which pumps Windows messages until the
 * flag rises or a deadline passes and classifies the first header byte. GetReceivedAsciiData
 * gathers reply text by reading a byte count and then that many bytes. The PNG path instead copies
 * binary blocks into a caller-sized buffer with ASCII mode off. Retry wrappers repeat whole
 * exchanges, and the short overloads take timings and retry count from the public fields.
 */
using System;
using System.Windows.Forms;


namespace WeldaRa
{
    /// <summary>
    /// 富士通用通信クラス
    /// </summary>
    public class CalvevoCommunicateFR : CalvevoFR
    {
        /// <summary>
        /// Every send method writes to this logger with no null check, so it has to be assigned
        /// before the first command is sent.
        /// </summary>
        public CalvevoLogger Logger;

        /// <summary>
        /// These timing fields are not set in this class and start at zero unless the caller
        /// assigns them; the overloads without timing parameters pass them straight through.
        /// </summary>
        public int COMMAND_LOOP_WAIT;                    // コマンド送信後のループ時の幅(msec)
        public int CALLBACK_TIME_OUT;                  // OnRecieveイベント タイムアウト （msec)
        public int COMMAND_WAIT;                         // コマンド間のウエイトタイム（msec）

        public int WAIT_RECEIVED_FROM_CTR;              // CTRからの受信待ち
        public bool isRetryWhenRscFail;               // RSCでエラーの場合リトライするかどうか
        /// <summary>
        /// A value of zero or less makes the retry overloads send nothing and return a default
        /// result.
        /// </summary>
        public int CommandRetryLimit;                    // commandRetryのリトライの制限値

        /// <summary>
        /// Bit flags: the ComLogModeOther bit gates the ResponseResult lines in SendCommand and the
        /// PNG variant, and the whole value goes to the colored response log. The sent frame is
        /// always logged with ComLogModeAll, whatever this field holds.
        /// </summary>
        public int comLogMode = CalvevoDefine.ComLogModeAll;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CalvevoCommunicateFR()
        {
            // メンバの初期化
            InitMemberParam();
            // ASCII mode is the default state; the PNG reader switches it off while copying binary
            // blocks and sets it back to true when it finishes.
            m_flag_UseAscii = true;

            //-----------------
            // ライティングボード起動
            // 指定ボードNo F2Usb.cs のG_Num_Board を参照
            ResetF2UsbRiseEventFlag();
            // The event flag is cleared before the board is created, the same clear-then-act order
            // used before every command.
            UsbCreate();
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~CalvevoCommunicateFR()
        {
        }

        /// <summary>
        /// F2USBの処理を破棄する
        /// </summary>
        public void DisposeFR()
        {
            // ライティングボード解放
            // 指定ボードNo F2Usb.cs のG_Num_Board を参照
            ResetF2UsbRiseEventFlag();
            // Teardown mirrors construction: clear the flag, delete the board, pause COMMAND_WAIT
            // milliseconds, then call Dispose.
            UsbDelete();
           
            System.Threading.Thread.Sleep(COMMAND_WAIT);

            Dispose();
        }

        /// <summary>
        /// F2UsbにコマンドIDを送信する(Liteシリーズ用）
        /// </summary>
        /// <param name="_cmd"></param>
        /// <param name="_loopWait"></param>
        /// <param name="_timeOut"></param>
        /// <returns></returns>
        public CommunicationResultF2USB SendCommandToF2Usb(F2USBCommand _cmd, int _loopWait, int _timeOut)
        {
            // Starts with default fields; receivedType, response and totalResult are filled below.
            CommunicationResultF2USB ret = new CommunicationResultF2USB();

            // Register and read length reach Command_Issue as strings from the hex helper with
            // width 6; the register value is the hash code of _cmd.register.
            String register = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex(_cmd.register.GetHashCode(), 6);
            String readLength = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex(_cmd.readLength,6);

            // 送信コマンドログ出力

            Logger.WriteWithDateTime(CalvevoUtility.createCommandTitle(_cmd.commandMode.ToString() + ":" + _cmd.register.ToString()) + Environment.NewLine);

            // G_callbackTimeFlag１の初期化
            ResetF2UsbRiseEventFlag();

            // コマンド送信
            Command_Issue(getCommandModeID(_cmd.commandMode), register, readLength, 0);

            // 送信データがない場合
            if (_cmd.sendArgument == "") {
                // コールバック待ちを行う。引数はコマンドループのウエイトタイムと、送信タイムアウト
                ret.receivedType = this.waitF2USBReceviedType(_loopWait, _timeOut, F2USB_RECEIVED_TYPE.ReceivedDataHeader);
            } else {
                // Reaching this branch means sendArgument is non-empty: the data follows the
                // command with the same mode letter, and the wait targets WriteComplete instead of
                // a data header.
                Logger.WriteWithDateTime("SendData = [" + _cmd.sendArgument + "]" + Environment.NewLine);
                // ライトの場合はデータを送信する
                Data_Issue(getCommandModeID(_cmd.commandMode), _cmd.sendArgument, 0);

                // コールバック待ちを行う。引数はコマンドループのウエイトタイムと、送信タイムアウト
                ret.receivedType = this.waitF2USBReceviedType(_loopWait, _timeOut, F2USB_RECEIVED_TYPE.WriteComplete);
            }

            // リードの場合、データの受信待ち
            if (_cmd.readLength > 0) {
                // コマンドループのウエイトタイムと、受信タイムアウト
                ret.response = this.GetReceivedAsciiData(_loopWait, _timeOut);
            }

            // 総合リザルト
            if ((_cmd.commandMode == CalvevoDefine.F2USBCommandMode.F2USB_READ && ret.receivedType == F2USB_RECEIVED_TYPE.ReceivedDataHeader) ||
                (_cmd.commandMode == CalvevoDefine.F2USBCommandMode.F2USB_WRITE && ret.receivedType == F2USB_RECEIVED_TYPE.WriteComplete)) {
                    // Success depends only on the callback type matching the mode: READ needs a
                    // data header and WRITE needs write completion. DOWNLOAD and UPLOAD never
                    // reach true here, and the text read into response is not inspected.
                    ret.totalResult = true;
            } else {
                ret.totalResult = false;
            }

            /// デバッグ用ログ
            Logger.WriteWithDateTime("ResponseResult = [" + ret.receivedType.ToString() + "]" + Environment.NewLine);          

            // 受信終了 コマンド間の余裕を持たせる
            System.Threading.Thread.Sleep(COMMAND_WAIT);

            // The COMMAND_WAIT pause has already run, so the caller can issue the next command at
            // once; a write with readLength above zero also carries read text in response.
            return ret;
        }

        /// <summary>
        /// レトライを含む送信を行うコマンド
        /// </summary>
        /// <param name="_cmd"></param>
        /// <param name="_loopWait"></param>
        /// <param name="_timeOut"></param>
        /// <param name="iRetry"></param>
        /// <returns></returns>
        public CommunicationResultF2USB SendCommandToF2UsbWithRetry(F2USBCommand _cmd, int _loopWait, int _timeOut, int iRetry)
        {
            // If iRetry is zero or less, the loop never runs and this default result is returned
            // without anything being sent.
            CommunicationResultF2USB ret = new CommunicationResultF2USB();

            for (int ct = 0; ct < iRetry; ct++) {
                ret = SendCommandToF2Usb(_cmd,_loopWait,_timeOut);

                // The first success ends the loop; otherwise the last attempt's result is
                // returned. With iRetry 3 and results fail, fail, success, two retry lines are
                // logged and the third result comes back.
                if (ret.totalResult) break;

                // The count is 1-based, so the first failed attempt logs "Retry Count = 1".
                Logger.WriteWithDateTime(_cmd.commandMode.ToString() + ":" + _cmd.register.ToString() + " Error. Retry Count = " + (ct+1).ToString() + Environment.NewLine);
            }

            return ret;
        }



        /// <summary>
        /// Uses COMMAND_LOOP_WAIT as the poll interval, CALLBACK_TIME_OUT as the callback timeout
        /// and CommandRetryLimit as the attempt count.
        /// </summary>
        public CommunicationResultF2USB SendCommandToF2UsbWithRetry(F2USBCommand _cmd)
        {
            return SendCommandToF2UsbWithRetry(_cmd, COMMAND_LOOP_WAIT, CALLBACK_TIME_OUT, CommandRetryLimit);
        }


        /// <summary>
        /// Write/Read の ID取得
        /// </summary>
        /// <param name="_commandMode"></param>
        /// <returns></returns>
        private string getCommandModeID(CalvevoDefine.F2USBCommandMode _commandMode)
        {
            // Maps each mode to the one-letter ID that Command_Issue and Data_Issue take as their
            // first argument.
            switch (_commandMode) {
                case CalvevoDefine.F2USBCommandMode.F2USB_READ:
                    return "R";
                case CalvevoDefine.F2USBCommandMode.F2USB_WRITE:
                    return "W";
                case CalvevoDefine.F2USBCommandMode.F2USB_DOWNLOAD:
                    return "D";
                case CalvevoDefine.F2USBCommandMode.F2USB_UPLOAD:
                    return "F";
            }

            // Any other mode yields null, which callers then pass on as the mode argument.
            return null;
        }

        #region -------------------------------富士通コマンド ----------------------------

        /// <summary>
        /// F2USB通信(FRコマンド)
        /// </summary>
        /// <param name="_cmd"></param>
        /// <param name="commandLoopWait"></param>
        /// <param name="callbackTimeout"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public CommunicationResultF2USB SendCommand(
            F2USBCommand _cmd,
            int commandLoopWait,
            int callbackTimeout,
            int timeOut)
        {
            CommunicationResultF2USB ret = new CommunicationResultF2USB();
            String strReceived = "";

            // コマンド名の表示
            String ComandID = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex(_cmd.sendFRCommand.GetHashCode(), 4);
            // Frame layout: the ID (hash code of sendFRCommand through the width-4 hex helper),
            // then the argument's character count through the width-2 helper, then the argument
            // text.
            String SendComandLen = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex(_cmd.sendArgument.Length, 2);
            String SendCommand = ComandID + SendComandLen + _cmd.sendArgument;
            String SendCheckSum = CalvevoCalc.CalcCheckSum(SendCommand).ToUpper();
            // The checksum is computed over ID, length and argument, upper-cased, and placed in
            // front of them.
            String SendCommandAll = SendCheckSum + SendCommand;

            // 送信コマンドログ出力
            Logger.WriteWithDateTime(CalvevoUtility.createCommandTitle(_cmd.sendFRCommand.ToString()) + Environment.NewLine);
            // Sent frames are always logged in full because ComLogModeAll is passed here instead
            // of comLogMode.
            CalvevoUtility.WriteColorSendCommandFR(SendCommandAll, Logger, CalvevoDefine.ComLogModeAll);

            // G_callbackTimeFlag１の初期化
            ResetF2UsbRiseEventFlag();

            // FR通信
            this.SendCommand(SendCommandAll);

            // コールバック待ちを行う。引数はコマンドループのウエイトタイムと、送信タイムアウト
            ret.receivedType = this.waitF2USBReceviedType(commandLoopWait, callbackTimeout, F2USB_RECEIVED_TYPE.WriteComplete);

            // 応答を受信できたか
            strReceived = this.waitReceivedDataFromCTR(commandLoopWait, callbackTimeout, timeOut);
            // response is empty only when waitReceivedDataFromCTR reached timeOut without any
            // text. The write-complete wait above is recorded in receivedType but does not stop
            // the read from being attempted.
            ret.response = strReceived;

            // 受信終了 コマンド間の余裕を持たせる
            System.Threading.Thread.Sleep(COMMAND_WAIT);

            // 何か受信して入れば
            if (ret.response != "") {
                // Response coloring follows comLogMode, unlike the send log above.
                CalvevoUtility.WriteColorResponseCommandFR(strReceived, Logger, comLogMode);

                // 各種条件をチェック
                CalvevoFRUtil.CheckForSuccessfulCommunication(strReceived, ComandID, ref ret);

                // 応答のArgumentを取得
                ret.responseArgument = CalvevoFRUtil.GetArgumentByResponse(strReceived);

                // By now ret carries the status fields set by CheckForSuccessfulCommunication
                // against the sent ID, plus the extracted argument. The log text is built even
                // when the Other bit is off.
                String strText = CalvevoFRUtil.GenerateStringFromResult(ret);
                if ((comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther) {
                    Logger.WriteWithDateTime("ResponseResult = " + strText + Environment.NewLine);
                }
            } else {
                // With an empty response no parsing runs, so the status fields keep their initial
                // values when getTotalResult evaluates them.
                if ((comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther) {
                    Logger.WriteWithDateTime("ResponseResult = Received Timeout Error!!" + Environment.NewLine);
                }
            }

            // totalResult comes from getTotalResult on the filled result, whether or not anything
            // was received.
            ret.totalResult = CalvevoFRUtil.getTotalResult(ret);

            return ret;
        }

        /// <summary>
        /// CTRの表示送信テストをするためだけのコマンド。
        /// </summary>
        /// <param name="_cmd"></param>
        /// <param name="commandLoopWait"></param>
        /// <param name="callbackTimeout"></param>
        /// <returns></returns>
        public string SendCommandForRxTest(
            F2USBCommand _cmd,
            int commandLoopWait,
            int callbackTimeout)
        {
            // コマンド名の表示
            String ComandID = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex(_cmd.sendFRCommand.GetHashCode(), 4);
            String SendComandLen = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex(_cmd.sendArgument.Length, 2);
            String SendCommand = ComandID + SendComandLen + _cmd.sendArgument;
            String SendCheckSum = CalvevoCalc.CalcCheckSum(SendCommand).ToUpper();
            String SendCommandAll = SendCheckSum + SendCommand;

            CommunicationResultF2USB ret = new CommunicationResultF2USB();

            // 送信コマンドログ出力
            Logger.WriteWithDateTime(CalvevoUtility.createCommandTitle(_cmd.sendFRCommand.ToString()) + Environment.NewLine);
            CalvevoUtility.WriteColorSendCommandFR(SendCommandAll, Logger, CalvevoDefine.ComLogModeAll);

            // G_callbackTimeFlag１の初期化
            ResetF2UsbRiseEventFlag();

            // FR通信
            this.SendCommand(SendCommandAll);

            // コールバック待ちを行う。引数はコマンドループのウエイトタイムと、送信タイムアウト
            ret.receivedType = this.waitF2UsbCallBack(commandLoopWait, callbackTimeout);

            // Only the ID string is returned. No particular callback type is awaited and no reply
            // text is read, so the caller gets the ID even when the board never answers.
            return ComandID;
        }




        /// <summary>
        /// F2USB通信(FRコマンド)
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="commandLoopWait"></param>
        /// <param name="callbackTimeout"></param>
        /// <param name="timeOut"></param>
        /// <param name="iRetry"></param>
        /// <returns></returns>
        public CommunicationResultF2USB SendCommandWithRetry(
            F2USBCommand cmd,
            int commandLoopWait,
            int callbackTimeout,
            int timeOut,
            int iRetry)
        {
            // Zero or negative iRetry returns this default result without sending.
            CommunicationResultF2USB ret = new CommunicationResultF2USB();

            for (int ct = 0; ct < iRetry; ct++) {
                ret = SendCommand(cmd, commandLoopWait, callbackTimeout, timeOut);

                if (ret.totalResult) return ret;
                // With isRetryWhenRscFail false, an attempt also ends the loop when checksum,
                // command ID, argument length and RSC all report Success even though totalResult
                // is false. With the flag true, only totalResult ends it early.
                if (!isRetryWhenRscFail && (ret.ResponseCheckSumStatus == CalvevoDefine.EnumResponseCheckSumStatus.Success &&
                    ret.ResponseCommandIDStatus == CalvevoDefine.EnumResponseCommandIDStatus.Success &&
                    ret.ResponseCommandArgumentLengthStatus == CalvevoDefine.EnumResponseCommandArgumentLengthStatus.Success &&
                    ret.RSC == CalvevoDefine.EnumResultStatusCode.Success)) return ret;

                // Each failed attempt is logged with a 1-based count before the next one starts.
                Logger.WriteWithDateTime(cmd.sendFRCommand.ToString() + " Error. Retry Count = " + (ct + 1).ToString() + Environment.NewLine);
            }

            // After iRetry attempts, the last attempt's result is returned whether it succeeded or
            // not.
            return ret;

        }
        /// <summary>
        /// F2USB通信(FRコマンド)
        /// </summary>
        /// <param name="_cmd"></param>
        /// <param name="commandLoopWait"></param>
        /// <param name="callbackTimeout"></param>
        /// <param name="timeOut"></param>
        /// <returns></returns>
        public CommunicationResultF2USB SendCommandForPngReceive(
            F2USBCommand _cmd,
            int commandLoopWait,
            int callbackTimeout,
            int timeOut,
            uint pngSize,
            out byte[] pngDatas)
        {
            CommunicationResultF2USB ret = new CommunicationResultF2USB();
            String strReceived = "";

            // コマンド名の表示
            String ComandID = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex(_cmd.sendFRCommand.GetHashCode(), 4);
            String SendComandLen = CalvevoCalc.ConvertIntegerToStringWithZeroAsHex(_cmd.sendArgument.Length, 2);
            String SendCommand = ComandID + SendComandLen + _cmd.sendArgument;
            String SendCheckSum = CalvevoCalc.CalcCheckSum(SendCommand).ToUpper();
            String SendCommandAll = SendCheckSum + SendCommand;

            // 送信コマンドログ出力
            Logger.WriteWithDateTime(CalvevoUtility.createCommandTitle(_cmd.sendFRCommand.ToString()) + Environment.NewLine);
            CalvevoUtility.WriteColorSendCommandFR(SendCommandAll, Logger, CalvevoDefine.ComLogModeAll);

            // G_callbackTimeFlag１の初期化
            ResetF2UsbRiseEventFlag();

            // FR通信
            this.SendCommand(SendCommandAll);

            // コールバック待ちを行う。引数はコマンドループのウエイトタイムと、送信タイムアウト
            ret.receivedType = this.waitF2USBReceviedType(commandLoopWait, callbackTimeout, F2USB_RECEIVED_TYPE.WriteComplete);

            // 応答を受信できたか
            // 受信完了するまでループ
            outputLog("png =================================================================================================================================================================== start");
            // pngDatas is allocated with pngSize bytes inside this call, so every attempt fills a
            // fresh buffer.
            strReceived = this.waitReceivedDataFromCTRWithArgumentLengthForPng(commandLoopWait, callbackTimeout, timeOut,ComandID,pngSize,out pngDatas);
            outputLog("png =================================================================================================================================================================== end");

            // A receive timeout here produces the non-empty text "Received Timeout Error!!", so
            // the branch below treats it as a response and passes it to the response checks.
            ret.response = strReceived;

            // 受信終了 コマンド間の余裕を持たせる
            System.Threading.Thread.Sleep(COMMAND_WAIT);

            // 何か受信して入れば
            if (ret.response != "") {
                CalvevoUtility.WriteColorResponseCommandFR(strReceived, Logger, comLogMode);

                // 各種条件をチェック
                CalvevoFRUtil.CheckForSuccessfulCommunication(strReceived, ComandID, ref ret);

                // 応答のArgumentを取得
                ret.responseArgument = CalvevoFRUtil.GetArgumentByResponse(strReceived);

                String strText = CalvevoFRUtil.GenerateStringFromResult(ret);
                if ((comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther) {
                    Logger.WriteWithDateTime("ResponseResult = " + strText + Environment.NewLine);
                }
            } else {
                if ((comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther) {
                    Logger.WriteWithDateTime("ResponseResult = Received Timeout Error!!" + Environment.NewLine);
                }
            }

            // totalResult is decided from whatever the checks above recorded, as in SendCommand.
            ret.totalResult = CalvevoFRUtil.getTotalResult(ret);

            return ret;
        }
        /// <summary>
        /// F2USB通信(FRコマンド)
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="commandLoopWait"></param>
        /// <param name="callbackTimeout"></param>
        /// <param name="timeOut"></param>
        /// <param name="iRetry"></param>
        /// <returns></returns>
        public CommunicationResultF2USB SendCommandForPngReceiveWithRetry(
            F2USBCommand cmd,
            int commandLoopWait,
            int callbackTimeout,
            int timeOut,
            int iRetry,
            uint pngSize, out byte[] pngDatas)
        {
            CommunicationResultF2USB ret = new CommunicationResultF2USB();
            // The out parameter must be assigned even when iRetry is zero or less and no attempt
            // runs.
            pngDatas = null;
            for (int ct = 0; ct < iRetry; ct++) {
                ret = SendCommandForPngReceive(cmd, commandLoopWait, callbackTimeout, timeOut,pngSize,out pngDatas);

                if (ret.totalResult) return ret;
                // This early exit looks only at RSC, whereas SendCommandWithRetry also requires
                // checksum, ID and length to succeed.
                if (!isRetryWhenRscFail && ret.RSC == CalvevoDefine.EnumResultStatusCode.Success) return ret;

                Logger.WriteWithDateTime(cmd.sendFRCommand.ToString() + " Error. Retry Count = " + (ct + 1).ToString() + Environment.NewLine);
            }

            // pngDatas holds the buffer from the last attempt.
            return ret;

        }

        /// <summary>
        /// F2USB通信(FRコマンド)
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public CommunicationResultF2USB SendCommandWithRetry(F2USBCommand cmd)
        {
            // Adds WAIT_RECEIVED_FROM_CTR as the overall reply deadline to the loop wait, callback
            // timeout and retry limit fields.
            return SendCommandWithRetry(cmd, COMMAND_LOOP_WAIT,CALLBACK_TIME_OUT,WAIT_RECEIVED_FROM_CTR,CommandRetryLimit);
        }

        /// <summary>
        /// Polls callbacks until the wanted type arrives, or TimeOutError or ReceivedLengthError
        /// appears. A WriteComplete also ends the loop whatever type was wanted, so callers compare
        /// the returned value. Waiting for ReceivedDataHeader and getting OtherResponse then
        /// WriteComplete returns WriteComplete after two polls.
        /// </summary>
        public F2USB_RECEIVED_TYPE waitF2USBReceviedType(int commandLoopWait, int callBackTimeout,F2USB_RECEIVED_TYPE waitReceviedType)
        {
            F2USB_RECEIVED_TYPE rt = F2USB_RECEIVED_TYPE.Non;

            // 受信型を取得
            rt = this.waitF2UsbCallBack(commandLoopWait, callBackTimeout);

            // 目的の受信タイプと、受信種別(write/read)が一致したらループ終了。
            // あるいは、タイムアウト、長さエラーでループ終了
            // callbackが複数回届くかもしれないので、ループを行う。
            while (rt != waitReceviedType && (rt != F2USB_RECEIVED_TYPE.TimeOutError && rt != F2USB_RECEIVED_TYPE.ReceivedLengthError))
            {
                rt = this.waitF2UsbCallBack(commandLoopWait, callBackTimeout);
                // The sleep follows the callback wait, so each repeat costs up to callBackTimeout
                // plus commandLoopWait.
                System.Threading.Thread.Sleep(commandLoopWait);

                // WriteCompleとがあったらループ終了
                if (rt == F2USB_RECEIVED_TYPE.WriteComplete)
                {
                    break;
                }
            }

            return rt;
        }

        /// <summary>
        /// コールバックを待つ（GetCompleteイベント）
        /// </summary>
        /// <returns></returns>
        private F2USB_RECEIVED_TYPE waitF2UsbCallBack(int commandLoopWait,int callBackTimeout)
        {
            int TimeOut = callBackTimeout;  // タイムアウト時間
            int start = System.Environment.TickCount;   // 開始時刻取得 ループ中にグローバル変数G_callbackTimeFlagがONになったら終了

            // Non is only a starting value; the timeout, header-byte and zero-byte paths below
            // each overwrite it.
            F2USB_RECEIVED_TYPE rt = F2USB_RECEIVED_TYPE.Non;

            // DoEvents runs pending Windows messages before the first flag check and on every
            // poll, so a flag set by a handler running on this thread can change while this loop
            // waits.
            System.Windows.Forms.Application.DoEvents();
            while (this.IsF2UsbRiseEvent() == false)
            {
                // メッセージを処理する
                System.Windows.Forms.Application.DoEvents();

                // The deadline is checked after the sleep, so the real wait can pass
                // callBackTimeout by up to one commandLoopWait; with 1000 and 50 it can reach
                // about 1050 ms.
                System.Threading.Thread.Sleep(commandLoopWait);
                // タイムアウトしたら異常終了
                if (System.Environment.TickCount - start > TimeOut)
                {
                    rt = F2USB_RECEIVED_TYPE.TimeOutError;
                    break;
                }
            }

            // Only the first byte of ReceivedHeadByte decides the type. Zero means no header byte
            // arrived and is reported as ReceivedLengthError.
            if (rt != F2USB_RECEIVED_TYPE.TimeOutError)
            {
                // 受信したデータに応じて、メッセージを書き換え
                byte hb = ReceivedHeadByte[0];

                // 受信データ有り
                // 'F'(0x46)…書き込み完了
                // 'D'(0x44)…読み込み完了(データあり)
                if (hb > 0)
                {
                    switch (hb)
                    {
                        case 0x46:
                        {
                            rt = F2USB_RECEIVED_TYPE.WriteComplete;
                            break;
                        }

                        case 0x44:
                        {
                            rt = F2USB_RECEIVED_TYPE.ReceivedDataHeader;
                            break;
                        }

                        // その他の応答
                        default:
                        {
                            // Any non-zero byte other than the two handled above becomes
                            // OtherResponse.
                            rt = F2USB_RECEIVED_TYPE.OtherResponse;
                            break;
                        }
                    }
                }
                else
                {
                    rt = F2USB_RECEIVED_TYPE.ReceivedLengthError;
                }
            }

            // メッセージボックスによって、通知
            RiseMessageReceviedType(rt, false);

            // 受信タイプを返す
            return rt;

        }

        /// <summary>
        /// メッセージボックスを表示（処理終了後の通知）
        /// </summary>
        /// <param name="receviedType"></param>
        private void RiseMessageReceviedType(
            F2USB_RECEIVED_TYPE receviedType, bool riseMessageBox)
        {
            // Maps each received type to a message and icon, but shows a box only when
            // riseMessageBox is true, and the single call here passes false. Non and unlisted
            // types leave an empty message with the Information icon.
            string msg = "";
            MessageBoxIcon boxIcon = MessageBoxIcon.Information;

            switch (receviedType)
            {
                case F2USB_RECEIVED_TYPE.TimeOutError:
                    {
                        msg = "F2USB TimeOut Error.";
                        boxIcon = MessageBoxIcon.Error;
                        break;
                    }
                case F2USB_RECEIVED_TYPE.ReceivedLengthError:
                    {
                        msg = "F2USB Received Length Error.";
                        boxIcon = MessageBoxIcon.Error;
                        break;
                    }
                case F2USB_RECEIVED_TYPE.WriteComplete:
                    {
                        msg = "F2USB Write Complete.";
                        break;
                    }
                case F2USB_RECEIVED_TYPE.ReceivedDataHeader:
                    {
                        msg = "F2USB Received Data Header.";
                        break;
                    }
                case F2USB_RECEIVED_TYPE.OtherResponse:
                    {
                        msg = "F2USB Other Response.";
                        break;
                    }
                default:
                    break;
            }

            if (riseMessageBox)
            {
                MessageBox.Show(msg, "", MessageBoxButtons.OK, boxIcon);
            }

        }
        /// <summary>
        /// デバイスから受信したデータを取得する（ONRECIVEイベント発生後に呼ばれる）
        /// </summary>
        /// <returns>文字列</returns>
        public String waitReceivedDataFromCTR(
            int commandLoopWait,
            int callbackTimeout,
            int timeOut)
        {
            // Polls GetReceivedAsciiData until it returns any text or timeOut milliseconds pass,
            // and returns the empty string on timeout, which SendCommand treats as no reply. Each
            // pass can block inside GetReceivedAsciiData, so the total wait can exceed timeOut.
            int start = Environment.TickCount;  // 送信開始
            String strRet = "";

            // データ受信完了までループ
            while (strRet.Length == 0)
            {
                // Each call replaces strRet rather than appending, and the first non-empty result
                // ends the loop without any length check.
                strRet = GetReceivedAsciiData(commandLoopWait,callbackTimeout);

                // ループ幅のウエイト
                System.Threading.Thread.Sleep(commandLoopWait);

                int currentTime = Environment.TickCount;
                // timeOut[msec]たっても受信が終わらなければ抜ける
                if (currentTime - start > timeOut) break;
            }
            return strRet;
        }


        /// <summary>
        /// デバイスから受信したデータを取得する（ONRECIVEイベント発生後に呼ばれる）
        /// </summary>
        /// <returns>文字列</returns>
        public String waitReceivedDataFromCTRWithArgumentLength(
            int commandLoopWait, int callbackTimeout, int timeOut)
        {
            // Unlike waitReceivedDataFromCTR, this keeps reading until the argument length is
            // reported Success, and returns the text "Received Timeout Error!!" on timeout instead
            // of an empty string.
            long start = Environment.TickCount;  // 送信開始
            int loopCt = 0;
            bool isTimeOut = false;
            string strRet = "";

            // データ受信完了までループ
            CalvevoDefine.EnumResponseCommandArgumentLengthStatus bCommandArgLength =
                CalvevoDefine.EnumResponseCommandArgumentLengthStatus.InComplete;


            while (bCommandArgLength != CalvevoDefine.EnumResponseCommandArgumentLengthStatus.Success)
            {

                // The latest read replaces strRet, so the length check applies to that read alone,
                // not to earlier reads joined together.
                strRet = GetReceivedAsciiData(commandLoopWait, callbackTimeout);
                // 通信チェック
                bCommandArgLength = CalvevoFRUtil.Check_ResponseCommandArgumentLengthStatus(strRet);

                // A fixed 10 ms pause follows each read, not commandLoopWait.
                loopCt++;

                // ループ幅のウエイト
                System.Threading.Thread.Sleep(10);
                // timeOut[msec]たっても受信が終わらなければ抜ける
                if (Environment.TickCount - start > timeOut) {
                    // Reaching the deadline discards whatever was last read; the sentinel text
                    // replaces it below.
                    isTimeOut = true;
                    break;
                }
            }

            if (isTimeOut) strRet = "Received Timeout Error!!";

            return strRet;

        }

        /// <summary>
        /// デバイスから受信したデータを取得する（ONRECIVEイベント発生後に呼ばれる）
        /// </summary>
        /// <returns>文字列</returns>
        public String waitReceivedDataFromCTRWithArgumentLengthForPng(
            int commandLoopWait, int callbackTimeout, int timeOut, string strSendCommandID,uint pngSize , out byte[] pngDatas)
        {
            // Calls the block reader until it returns reply text or timeOut passes. The buffer and
            // write position live here, so blocks copied in earlier calls stay in pngDatas when
            // the next call resumes.
            long start = Environment.TickCount;  // 送信開始
            int loopCt = 0;
            bool isTimeOut = false;
            string strRet = "";
            string strRetTmp = "";
            // The buffer size is fixed by the caller's pngSize, and the block reader refuses any
            // block that would run past it.
            pngDatas = new byte[pngSize];
            uint currentPngDataAddress = 0;

            outputLog(
                "     commandLoopWait = " +commandLoopWait +
                " callbackTimeout = " + callbackTimeout +
                " timeOut = " + timeOut +
                " strSendCommandID = " + strSendCommandID +
                " pngSize = " + pngSize);



            CommunicationResultF2USB ret = new CommunicationResultF2USB();
            // データ受信完了までループ
            do
            {

                outputLog("GetReceivedDataWaiting LoopCt = " + loopCt);

                // currentPngDataAddress is passed by ref so that the next call appends after the
                // bytes already stored.
                strRetTmp = GetReceivedAsciiDataForPng(commandLoopWait, callbackTimeout, pngSize, ref pngDatas,ref currentPngDataAddress);

                if (strRetTmp != "")
                {
                    // Only a non-empty reply ends the loop early; a call that copied data but got
                    // no reply leaves strRet empty, and the loop calls again.
                    strRet = strRetTmp;
                    break;
                }
                loopCt++;

                // ループ幅のウエイト
                System.Threading.Thread.Sleep(1);

                // timeOut[msec]たっても受信が終わらなければ抜ける
            } while (Environment.TickCount - start <= timeOut);
                
            // Timeout is judged by the absence of a reply, not by the clock; the do-while always
            // makes at least one call.
            isTimeOut = (strRet == "");
            outputLog("GetReceivedDataWaiting Total LoopCt = " + loopCt);

                if (isTimeOut) strRet = "Received Timeout Error!!";

            return strRet;

        }


        /// <summary>
        /// デバイスから受信したデータを取得する（ONRECIVEイベント発生後に呼ばれる）
        /// </summary>
        /// <returns>文字列</returns>
        private string GetReceivedAsciiDataForPng(int commandLoopWait, int callBackTimeout,uint pngsize,ref byte[] pngDatas,ref uint currentPngDataAddress)
        {
            // Each pass reads three bytes from register 00000C to get the pending block size, then
            // drains that block in chunks of at most 511 bytes from register 008000 into pngDatas.
            // A block size of zero is the cue to fetch the text reply. Passes repeat until the
            // reply arrives, a callback times out, a block would overflow, or callBackTimeout
            // elapses.
            outputLog("4:GetReceivedAsciiData Start " + 
                "commandLoopWait = " + commandLoopWait +
                " callBackTimeout = " + callBackTimeout + 
                " pngDatas.Length = " + pngDatas.Length +
                " currentPngDataAddress = " + currentPngDataAddress);

            // タイムアウト
            F2USB_RECEIVED_TYPE rtRet = F2USB_RECEIVED_TYPE.Non;

            // 受信コマンド文字列
            string strRet = "";


            // 最初のカウント数
            int start = System.Environment.TickCount;

            uint pngBlockDataSize = 0;
            uint readCount = 0;
            bool isGetLastResponse = false;
            bool isBreak = false;
            uint i = 0;

            // Binary mode is on for block reads. The loop contains no return, so every exit passes
            // the restore to true at the end.
            m_flag_UseAscii = false;

            do
            {
                ResetF2UsbRiseEventFlag();

                Command_Issue("R", "00000C", "000003", 0);   // コマンド送信


                m_flag_COUNT_W = true;

                // データの受信待ちループ
                rtRet = this.waitF2USBReceviedType(commandLoopWait, callBackTimeout, F2USB_RECEIVED_TYPE.ReceivedDataHeader);

                // The size is little-endian in bytes 1 and 2, since the shift binds tighter than
                // the OR; byte 3 is only logged. Bytes 0x34 and 0x02 give 0x0234, which is 564.
                pngBlockDataSize = (uint)((m_readBuffer[1] | m_readBuffer[2] << 8) );

                outputLog("4:COUNT_D0 = " + m_readBuffer[1] +
                          " COUNT_D1 = " + m_readBuffer[2] +
                          " COUNT_D2 = " + m_readBuffer[3] +
                          " COUNT_D_SIZE = " + pngBlockDataSize);
                // A non-header result is only logged; the size computed above from m_readBuffer is
                // used regardless.
                if (rtRet.ToString() != "ReceivedDataHeader")
                {
                    outputLog("4:GetReceivedAsciiData : GET COUNT_W RET = " + rtRet.ToString());
                }

                if(pngBlockDataSize == 0)
                {
                    outputLog("4:COUNT_D_SIZE == 0. will get Response");
                    // ASCII mode is switched on only for this call so the reply is read as text,
                    // then switched off again for further blocks.
                    m_flag_UseAscii = true;
                    strRet = this.GetReceivedAsciiData(commandLoopWait, callBackTimeout);
                    if (strRet != "")
                    {
                        isGetLastResponse = true;
                    }
                    outputLog("4:COUNT_D_SIZE == 0. get Response = " + strRet);
                    m_flag_UseAscii = false;
                }

                // Overflow guard: with pngsize 1000, 600 bytes stored and a 500-byte block, 1100
                // exceeds 1000. The pass ends with nothing copied and an empty string, and the
                // caller polls again.
                if (pngsize < currentPngDataAddress + pngBlockDataSize)
                {
                    outputLog("4: break in GetReceivedAsciiDataForPng. COUNT_D_SIZE over pngsize. pngsize = " + pngsize
                        + "currentPngDataAddress = " + currentPngDataAddress + " COUNT_D_SIZE = " + pngBlockDataSize);
                    isBreak = true;
                    break;
                }

                while (pngBlockDataSize > 0)
                {
                    ResetF2UsbRiseEventFlag();
                    // Chunks are capped at 511 bytes; 564 pending bytes give a 511-byte read, then
                    // a 53-byte read if each read returns in full.
                    if (pngBlockDataSize >= 511)
                    {
                        readCount = 511;
                    }
                    else
                    {
                        readCount = pngBlockDataSize;
                    }
                    // ToString("X06") formats the length as six upper-case hex digits, so 511
                    // becomes "0001FF".
                    Command_Issue("R", "008000", readCount.ToString("X06"), 0);

                    rtRet = this.waitF2USBReceviedType(commandLoopWait, callBackTimeout, F2USB_RECEIVED_TYPE.ReceivedDataHeader);
                    if (rtRet.ToString() != "ReceivedDataHeader")
                    {
                        outputLog("4:GetReceivedAsciiData : FIFO_W_READ RET = " + rtRet.ToString());
                    }
                    // A read that is not a data header, or carries no bytes past the first, ends
                    // the block early; the next pass rereads the size.
                    if (rtRet != F2USB_RECEIVED_TYPE.ReceivedDataHeader || m_readBuffer_Length <= 1)
                    {
                        break;
                    }

                    // Byte 0 of m_readBuffer is skipped and bytes 1 to m_readBuffer_Length-1 are
                    // copied, so the remaining count shrinks by m_readBuffer_Length - 1.
                    for (i = 1; i < m_readBuffer_Length; i++)
                    {
                        pngDatas[currentPngDataAddress] = m_readBuffer[i];
                        currentPngDataAddress++;
                    }
                    pngBlockDataSize = pngBlockDataSize - (m_readBuffer_Length-1);
                    outputLog("4:currentPngBytesAddress = " + currentPngDataAddress +
                        " readSize = " + readCount + " this.m_readBuffer_Length = "
                        + m_readBuffer_Length + " COUNT_D_SIZE = " + pngBlockDataSize);
                }
                // A reply or a timed-out callback ends the pass loop; other failures let it try
                // again until callBackTimeout.
                if (isGetLastResponse || rtRet == F2USB_RECEIVED_TYPE.TimeOutError)
                {
                    outputLog("4: break in GetReceivedAsciiDataForPng. isGetLastResponse = " + isGetLastResponse + " rtRet = " + rtRet);
                    isBreak = true;
                    break;
                }
            } while (System.Environment.TickCount - start <= callBackTimeout);
            // isBreak is false only when the clock ran out, so this logs the timeout case.
            if (!isBreak)
            {
                outputLog("4: break in GetReceivedAsciiDataForPng. Timeout. callBackTimeout = " + callBackTimeout);
            }
            m_flag_UseAscii = true;

            // 文字列として返す
            return strRet;
        }

        /// <summary>
        /// Builds reply text from pairs of reads: three bytes from register 000008, whose second
        /// header byte gives a length, then that many bytes from register 002000, whose text comes
        /// from AsciiReceivedResult. It stops when that header byte reads zero after the data read,
        /// when a callback times out, or after callBackTimeout. It returns "" when no text arrived.
        /// </summary>
        public String GetReceivedAsciiData(int commandWait, int callBackTimeout)
        {
            // タイムアウト
            F2USB_RECEIVED_TYPE rtRet = F2USB_RECEIVED_TYPE.Non;

            // 受信コマンド文字列
            String strRet = "";

            /// 通信のタイムアウトを作る
            // 最初のカウント数
            int start = System.Environment.TickCount;

            do
            {
                // 通信チェック
                ResetF2UsbRiseEventFlag();
                Command_Issue("R", "000008", "000003", 0);   // COUNT_Wを確認


                m_flag_COUNT_W = true;

                // データの受信待ちループ
                rtRet = this.waitF2USBReceviedType(commandWait, callBackTimeout, F2USB_RECEIVED_TYPE.ReceivedDataHeader);

                // COUNT_Wを初期化しておく
                this.ResetF2UsbRiseEventFlag();


                // The length comes from a single header byte, so one pass reads at most 255 bytes;
                // a value of 0x20 gives the read length "000020".
                int read_size = this.ReceivedHeadByte[1];

                Command_Issue("R", "002000" , read_size.ToString("X06"), 0);   // 実際のデータをよみこむ

                // データの受信待ちループ
                rtRet = this.waitF2USBReceviedType(commandWait, callBackTimeout, F2USB_RECEIVED_TYPE.ReceivedDataHeader);

                // The field is cleared right after appending, so the next pass starts from an
                // empty field.
                strRet = strRet + this.AsciiReceivedResult;
                AsciiReceivedResult = ""; 

                // 受信終了判断
                if (this.ReceivedHeadByte[1] == 0 || rtRet == F2USB_RECEIVED_TYPE.TimeOutError) break;

                int now = System.Environment.TickCount;
                // The deadline is checked only at the end of a pass, and each pass holds two
                // callback waits, so the total can exceed callBackTimeout.
                if (now - start > callBackTimeout) break;

            } while (true);

            // 文字列として返す
            return strRet;
        }

        #endregion
    }
}
