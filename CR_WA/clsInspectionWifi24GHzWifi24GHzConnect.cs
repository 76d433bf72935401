/*
 * Configures a device over a USB command link for a 2.4 GHz wireless check, associates it with an
 * access point, confirms the link, and prepares a UDP endpoint for later data exchange. Do runs a
 * fixed chain of steps, each gated on sequenceResult still being Normal. When
 * isInspectionWifi24GHzInitialize is set, antenna and network address steps run before the
 * connection and host address and port steps run after the UDP setup. Device commands go through
 * comFR.SendCommandWithRetry, AP work goes through clsApController, and calvevoUdp takes its
 * address, port and timing from application and config settings. Callers must assign
 * clsApController, calvevoUdp, connectChannel, connectRateIndex and Wifi24GHz_C before Do runs,
 * because no step sets them.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Configuration;

namespace CR_WA
{
    /// <summary>
    /// Wifi2.4GHz接続シーケンス
    /// </summary>
    public class clsInspectionWifi24GHzWifi24GHzConnect : clsProcessCR_WA
    {
        /// <summary>UDP通信オブジェクト</summary>
        public WeldaRa.CalvevoUdp calvevoUdp;
        /// <summary>AP制御クラス</summary>
        public ZenneLin.MioApController clsApController;
        /// <summary>接続チャネル</summary>
        public int connectChannel;
        /// <summary>接続レートインデックス</summary>
        public int connectRateIndex;
        /// <summary>初期化有無</summary>
        public bool isInspectionWifi24GHzInitialize;
        /// <summary>Wifi設定で使用するC</summary>
        public int Wifi24GHz_C;

        /// <summary>
        /// 実行
        /// </summary>
        /// <returns>次動作可能か</returns>
        public override bool Do()
        {
            // Every step below runs only while sequenceResult is still Normal, so the first
            // failure skips all later steps. The result label is still updated at the end.
            Logger.WriteWithDateTime(WeldaRa.CalvevoUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            //事前チェック
            if (sequenceResult == WeldaRa.ResultType.Normal)
            {
                // Both controllers are checked before any command goes out, because later steps
                // call them without further null checks.
                if(clsApController == null)
                {
                    // The log line names the missing reference, since either null gives the same
                    // Error result and the same early return.
                    Logger.WriteWithDateTime("[ERROR] clsApController == null" + Environment.NewLine);
                    // Error is stored as well as returned, so code that reads sequenceResult after
                    // Do sees the failure and not a leftover Normal.
                    sequenceResult = WeldaRa.ResultType.Error;
                    // This early return skips the result label update at the end of Do. Every
                    // later failure instead falls through to that update, so only these two null
                    // cases leave the label unchanged.
                    return false;
                }
                // calvevoUdp is first used only in the UDP parameter step. Checking it here means
                // no device or AP command is sent during a run that could not reach that step.
                if(calvevoUdp == null)
                {
                    // The message differs from the one above only in the field name, so the log
                    // shows which of the two checks failed.
                    Logger.WriteWithDateTime("[ERROR] calvevoUdp == null" + Environment.NewLine);
                    sequenceResult = WeldaRa.ResultType.Error;
                    // As above, returning here leaves the result label untouched.
                    return false;
                }
            }

            //Wifi2.4GHz単体確認シーケンス初期化設定
            if (isInspectionWifi24GHzInitialize)
            {
                //AP送信アンテナ設定
                if (sequenceResult == WeldaRa.ResultType.Normal)
                {
                    // The antenna command takes no argument, so an empty string is passed.
                    string cmdArg = "";
                    // Every failure below uses the same error code layout. The first value is 21,
                    // 31 or 41 for Wifi24GHz_C 1, 2 or 3, and the second is the step index (0
                    // here). The third is 9 on NG_RECEIVE and 0 otherwise, and the fourth is the
                    // response length on NG_RECEIVE and 0 otherwise.
                    WeldaRa.CalvevoFR.F2USBCommand cmd = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.ATH_SetTxAntenna, cmdArg);
                    // SendCommandWithRetry returns one result object. Its totalResult, RSC and
                    // responseArgument fields drive every check that follows in this step.
                    WeldaRa.CalvevoFR.CommunicationResultF2USB result = comFR.SendCommandWithRetry(cmd);

                    // Only totalResult decides success. RSC is read only after a failure, to
                    // choose between UnMatch and Error and to fill in the error code.
                    if (result.totalResult == false)
                    {
                        // NG_RECEIVE means a reply came back but did not match, so it counts as
                        // UnMatch; any other status counts as Error.
                        sequenceResult = (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? WeldaRa.ResultType.UnMatch : WeldaRa.ResultType.Error;
                        // If Wifi24GHz_C is not 1, 2 or 3, no error code is recorded, but
                        // sequenceResult still holds the failure.
                        switch (Wifi24GHz_C)
                        {
                            case 1:
                                // responseArgument is read only for its Length, and only when RSC
                                // is NG_RECEIVE. For any other status both the third and fourth
                                // values are passed as 0.
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(21, 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                                break;
                            // Worked example: with Wifi24GHz_C = 2 and an NG_RECEIVE reply of 5
                            // characters, this case records (31, 0, 9, 5) with the text "RSC =
                            // NG_RECEIVE".
                            case 2:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(31, 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                                break;
                            case 3:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(41, 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                                break;
                        }
                    }
                }

                //SSID名称設定
                if (sequenceResult == WeldaRa.ResultType.Normal)
                {
                    // The same SSID is later set on the AP side, so both ends must read the same
                    // AP_SSID setting.
                    string cmdArg = Program.clsMngApp.application.AP_SSID.get();
                    // The SSID text goes to the device exactly as the setting returns it. This
                    // step does no trimming, length check or validation.
                    WeldaRa.CalvevoFR.F2USBCommand cmd = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.ATH_SetSSID, cmdArg);
                    WeldaRa.CalvevoFR.CommunicationResultF2USB result = comFR.SendCommandWithRetry(cmd);

                    if (result.totalResult == false)
                    {
                        sequenceResult = (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? WeldaRa.ResultType.UnMatch : WeldaRa.ResultType.Error;
                        // Step index 1 marks a failed SSID command. Indices rise by one per step
                        // in the order the steps run, up to 9.
                        switch (Wifi24GHz_C)
                        {
                            case 1:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(21, 1, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                                break;
                            case 2:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(31, 1, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                                break;
                            case 3:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(41, 1, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                                break;
                        }
                    }
                }

                //IPアドレス設定
                if (sequenceResult == WeldaRa.ResultType.Normal)
                {
                    // CTR_IP_ADDRESS is also the address the UDP receiver and sender open on
                    // further down. Changing it here alone would split the two.
                    string cmdArg = Program.clsMngApp.application.CTR_IP_ADDRESS.get();
                    // The device is given CTR_IP_ADDRESS as its own address. Failures here use
                    // step index 2.
                    WeldaRa.CalvevoFR.F2USBCommand cmd = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.ATH_SetIPAddress, cmdArg);
                    WeldaRa.CalvevoFR.CommunicationResultF2USB result = comFR.SendCommandWithRetry(cmd);

                    if (result.totalResult == false)
                    {
                        sequenceResult = (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? WeldaRa.ResultType.UnMatch : WeldaRa.ResultType.Error;

                        switch (Wifi24GHz_C)
                        {
                            case 1:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(21, 2, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                                break;
                            case 2:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(31, 2, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                                break;
                            case 3:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(41, 2, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                                break;
                        }
                    }
                }

                //サブネットマスク設定
                if (sequenceResult == WeldaRa.ResultType.Normal)
                {
                    // The subnet mask is fixed to a /24 network, so CTR_IP_ADDRESS and
                    // AP_IP_ADDRESS are expected to share their first three octets.
                    string cmdArg = "255.255.255.0";
                    // The mask is a literal and not a setting, so a network of another size needs
                    // this string changed.
                    WeldaRa.CalvevoFR.F2USBCommand cmd = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.ATH_SetSubMask, cmdArg);
                    WeldaRa.CalvevoFR.CommunicationResultF2USB result = comFR.SendCommandWithRetry(cmd);

                    if (result.totalResult == false)
                    {
                        sequenceResult = (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? WeldaRa.ResultType.UnMatch : WeldaRa.ResultType.Error;
                        // Subnet mask failures use step index 3, with the same third and fourth
                        // value rules as the steps above.
                        switch (Wifi24GHz_C)
                        {
                            case 1:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(21, 3, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                                break;
                            case 2:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(31, 3, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                                break;
                            case 3:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(41, 3, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                                break;
                        }
                    }
                }

                //ゲートウェイIPアドレス設定
                if (sequenceResult == WeldaRa.ResultType.Normal)
                {
                    // The AP address is used as the gateway for the device.
                    string cmdArg = Program.clsMngApp.application.AP_IP_ADDRESS.get();
                    // Gateway failures use step index 4. This is the last of the initialise steps
                    // that run before the AP is contacted.
                    WeldaRa.CalvevoFR.F2USBCommand cmd = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.ATH_SetGatewayIPAddr, cmdArg);
                    WeldaRa.CalvevoFR.CommunicationResultF2USB result = comFR.SendCommandWithRetry(cmd);

                    if (result.totalResult == false)
                    {
                        sequenceResult = (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? WeldaRa.ResultType.UnMatch : WeldaRa.ResultType.Error;
                        switch (Wifi24GHz_C)
                        {
                            case 1:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(21, 4, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                                break;
                            case 2:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(31, 4, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                                break;
                            case 3:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(41, 4, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                                break;
                        }
                    }
                }
            }

            //AP側にSSID名を設定し、接続を確認する
            if (sequenceResult == WeldaRa.ResultType.Normal)
            {
                // The SSID is set on the AP before isConnected is asked, so the check applies to
                // the new name.
                clsApController.setSsidName(Program.clsMngApp.application.AP_SSID.get());

                // isConnected is called once here, with no loop or wait around it. A false result
                // always fails the run with Error, never UnMatch, because there is no device reply
                // to classify.
                if (!clsApController.isConnected())
                {
                    // The same message text goes both into the error code record and into the log
                    // below.
                    string errorMessage = "[ERROR] Can not connected ap." ;

                    sequenceResult = WeldaRa.ResultType.Error;
                    // This failure has no response to measure, so the third and fourth values are
                    // both 0 and step index 5 marks it.
                    switch (Wifi24GHz_C)
                    {
                        case 1:
                            WeldaRa.CalvevoErrorCodeFR.SequenceError(21, 5, 0, 0, errorMessage);
                            break;
                        case 2:
                            WeldaRa.CalvevoErrorCodeFR.SequenceError(31, 5, 0, 0, errorMessage);
                            break;
                        case 3:
                            WeldaRa.CalvevoErrorCodeFR.SequenceError(41, 5, 0, 0, errorMessage);
                            break ;
                    }
                    Logger.WriteWithDateTime(errorMessage + Environment.NewLine);
                }
                else
                {
                    // On success the SSID is logged by reading AP_SSID again, not from a stored
                    // copy.
                    Logger.WriteWithDateTime("Set SSID Name = " + Program.clsMngApp.application.AP_SSID.get() + Environment.NewLine);
                }
            }
            
            // チャンネル・レート設定
            if (sequenceResult == WeldaRa.ResultType.Normal)
            {
                // The call below passes connectChannel, a flag, and a one-element array holding
                // connectRateIndex. The flag is true when the rate table entry at connectRateIndex
                // equals INSPECTION_WIFI24GHZ_WIFI24GHZCONNECT_RATE_DEFAULT. connectRateIndex must
                // be a valid index into Inspection_Wifi24GHz_Wifi24GHzConnect_Rate, or the lookup
                // throws before the AP is called.
                Logger.WriteWithDateTime("connectChannel = " + connectChannel + " connectRateIndex = " + connectRateIndex + Environment.NewLine);
                //AP側Ch・Rate設定
                if (clsApController.IndividualSetting(connectChannel, (Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Rate[connectRateIndex] == Define.INSPECTION_WIFI24GHZ_WIFI24GHZCONNECT_RATE_DEFAULT) , new int[] { connectRateIndex }))
                {
                    // The OK and NG log lines are the only record of this step's outcome apart
                    // from sequenceResult.
                    Logger.WriteWithDateTime("IndividualSetting OK" + Environment.NewLine);
                }
                else
                {
                    // An IndividualSetting failure sets Error, but unlike the device command steps
                    // it records no error code through SequenceError. Only this log line and the
                    // result label show it.
                    Logger.WriteWithDateTime("IndividualSetting NG" + Environment.NewLine);
                    sequenceResult = WeldaRa.ResultType.Error;
                }
            }

            //アンテナ切替直後は数秒接続しない期間が存在する為、その待機を入れる
            if (sequenceResult == WeldaRa.ResultType.Normal)
            {
                // AP_TYPE 0 and 1 choose different wait times from app settings. Any other type
                // waits nothing.
                int apType = Program.clsMngApp.application.AP_TYPE.get(0);
                // apType 0 reads the key ending in _NEW and apType 1 the key ending in _OLD.
                // Thread.Sleep blocks the thread running Do for the whole wait, so a long value
                // stalls the sequence and anything else sharing that thread.
                if (apType == 0)
                {
                    // The setting must hold an integer in milliseconds; int.Parse throws if it is
                    // missing or not numeric.
                    Thread.Sleep(int.Parse(ConfigurationSettings.AppSettings["WAIT_TIME_AFTER_CISCO_ANNTENA_CHANGE_NEW"]));            //初期化設定により、アンテナを切り替えた事の待機時間
                }
                else if (apType == 1)
                {
                    // Example: a setting of 5000 pauses this thread for 5000 ms before ATH_Connect
                    // is first sent.
                    Thread.Sleep(int.Parse(ConfigurationSettings.AppSettings["WAIT_TIME_AFTER_CISCO_ANNTENA_CHANGE_OLD"]));            //初期化設定により、アンテナを切り替えた事の待機時間
                }
            }
            
            // マスタ無線機に接続コマンド送信
            if (sequenceResult == WeldaRa.ResultType.Normal)
            {
                // ATH_Connect is retried up to RETRY_NUM_ATH_CONNECT times on top of the retries
                // inside SendCommandWithRetry. For example, 3 here means up to 3 full retry
                // rounds.
                int retryCount = int.Parse(ConfigurationSettings.AppSettings["RETRY_NUM_ATH_CONNECT"]);     //ATH_Connectリトライ回数
                // If the retry count is 0 or less, the loop never runs. The failure is then judged
                // from this empty result.
                WeldaRa.CalvevoFR.CommunicationResultF2USB result = new WeldaRa.CalvevoFR.CommunicationResultF2USB();
                // The loop counts outer rounds only. Any retries inside SendCommandWithRetry are
                // added within each round.
                for (int cnt = 0; cnt < retryCount; cnt++)
                {
                    string cmdArg = "";
                    // Each round builds a fresh ATH_Connect command with an empty argument.
                    WeldaRa.CalvevoFR.F2USBCommand cmd = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.ATH_Connect, cmdArg);
                    // result is overwritten on every round. After the loop it holds either the
                    // successful reply or the last failed one.
                    result = comFR.SendCommandWithRetry(cmd);
                    // The first success ends the loop, so no further ATH_Connect is sent once the
                    // device reports a connection.
                    if (result.totalResult)
                    {
                        // Success is recorded in inspectProperty so that other steps can see the
                        // connect result.
                        inspectProperty.isSuccessATH_Connect = true;
                        sequenceResult = WeldaRa.ResultType.Normal;
                        break;
                    }
                }

                // Only the result of the last attempt decides between UnMatch and Error and
                // supplies the reported response length.
                if (inspectProperty.isSuccessATH_Connect == false)
                {
                    // Example: with three rounds where the last returns NG_RECEIVE, sequenceResult
                    // becomes UnMatch even if the earlier rounds failed with other statuses.
                    sequenceResult = (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? WeldaRa.ResultType.UnMatch : WeldaRa.ResultType.Error;

                    // Connect failures use step index 6. The fourth value is the length of the
                    // last reply on NG_RECEIVE, as with the single-shot steps.
                    switch (Wifi24GHz_C)
                    {
                        case 1:
                            WeldaRa.CalvevoErrorCodeFR.SequenceError(21, 6, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                            break;
                        case 2:
                            WeldaRa.CalvevoErrorCodeFR.SequenceError(31, 6, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                            break;
                        case 3:
                            WeldaRa.CalvevoErrorCodeFR.SequenceError(41, 6, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                            break;
                    }
                }
            }

            // チャンネル取得（マスター無線機接続済かつ、AP正常検索できた場合のみ）
            if (sequenceResult == WeldaRa.ResultType.Normal)
            {
                // ATH_GetChannel takes no argument. Its reply text is parsed as a decimal integer
                // below.
                string cmdArg = "";
                // The channel the device reports must equal connectChannel, which was set on the
                // AP above.
                WeldaRa.CalvevoFR.F2USBCommand cmd = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.ATH_GetChannel, cmdArg);
                WeldaRa.CalvevoFR.CommunicationResultF2USB result = comFR.SendCommandWithRetry(cmd);

                // A failed command here uses step index 7. A reply that cannot be parsed, or a
                // channel mismatch, is handled in the else branch instead.
                if (result.totalResult == false)
                {
                    sequenceResult = (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? WeldaRa.ResultType.UnMatch : WeldaRa.ResultType.Error;
                    switch (Wifi24GHz_C)
                    {
                        case 1:
                            WeldaRa.CalvevoErrorCodeFR.SequenceError(21, 7, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                            break;
                        case 2:
                            WeldaRa.CalvevoErrorCodeFR.SequenceError(31, 7, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                            break;
                        case 3:
                            WeldaRa.CalvevoErrorCodeFR.SequenceError(41, 7, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                            break;
                    }
                }
                else
                {
                    // channel starts at 0 and TryParse also sets it to 0 on failure. Either way
                    // the comparison below sees a defined value, though it runs only after a
                    // successful parse.
                    int channel = 0;
                    // A reply that is not an integer is an Error. The mismatch check below is then
                    // skipped because sequenceResult is no longer Normal.
                    if (int.TryParse(result.responseArgument, out channel) == false)
                    {
                        // A parse failure is only logged, with the raw reply. No error code is
                        // recorded for it.
                        Logger.WriteWithDateTime("[ERROR] Can not try parse ATH_GetChannel. result.responseArgument = " + result.responseArgument + Environment.NewLine);
                        sequenceResult = WeldaRa.ResultType.Error;
                    }

                    // Example: with connectChannel = 6, a reply of "11" parses to 11 and fails
                    // this check, which leads to UnMatch. A reply of "6" passes.
                    if (sequenceResult == WeldaRa.ResultType.Normal && channel != connectChannel)
                    {
                        // The message holds both channel numbers, so the log and the error record
                        // show what differed.
                        string errorMessage = "[NG] connectChannel and ATH_GetChannel do not match. connectChannel = " + connectChannel + " channel = " + channel; 
                        Logger.WriteWithDateTime(errorMessage + Environment.NewLine);
                        // A channel mismatch counts as UnMatch, with step index 8.
                        sequenceResult = WeldaRa.ResultType.UnMatch;
                        switch (Wifi24GHz_C)
                        {
                            case 1:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(21, 8, 0, 0, errorMessage);
                                break;
                            case 2:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(31, 8, 0, 0, errorMessage);
                                break;
                            case 3:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(41, 8, 0, 0, errorMessage);
                                break;
                        }
                    }
                }
            }

            // リンクステータス取得（マスター無線機接続済かつ、AP正常検索できた場合のみ）
            if (sequenceResult == WeldaRa.ResultType.Normal)
            {
                // ATH_GetLinkStatus takes no argument. It runs only after a successful connect and
                // a matching channel.
                string cmdArg = "";
                WeldaRa.CalvevoFR.F2USBCommand cmd = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.ATH_GetLinkStatus, cmdArg);
                // The link status is only logged; its content is not checked.
                WeldaRa.CalvevoFR.CommunicationResultF2USB result = comFR.SendCommandWithRetry(cmd);

                // Link status failures use step index 9 with a third value of 0, or 9 on
                // NG_RECEIVE.
                if (result.totalResult == false)
                {
                    sequenceResult = (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? WeldaRa.ResultType.UnMatch : WeldaRa.ResultType.Error;
                    switch (Wifi24GHz_C)
                    {
                        case 1:
                            WeldaRa.CalvevoErrorCodeFR.SequenceError(21, 9, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                            break;
                        case 2:
                            WeldaRa.CalvevoErrorCodeFR.SequenceError(31, 9, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                            break;
                        case 3:
                            WeldaRa.CalvevoErrorCodeFR.SequenceError(41, 9, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 0, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                            break;
                    }
                }
                else
                {
                    // On success the raw reply text is written to the log unchanged.
                    Logger.WriteWithDateTime("ATH_GetLinkStatus = " + result.responseArgument + Environment.NewLine);
                }
            }

            // IPアドレス取得
            if (sequenceResult == WeldaRa.ResultType.Normal)
            {
                // ATH_GetIPAddress also takes no argument. Its reply is logged as received and is
                // not compared with CTR_IP_ADDRESS.
                string cmdArg = "";
                WeldaRa.CalvevoFR.F2USBCommand cmd = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.ATH_GetIPAddress, cmdArg);
                // This step, host IP and UDP port all share step index 9. They are told apart by
                // the third value, which is 1, 2 or 3 here (0 is link status), and 9 on NG_RECEIVE
                // for all of them.
                WeldaRa.CalvevoFR.CommunicationResultF2USB result = comFR.SendCommandWithRetry(cmd);

                if (result.totalResult == false)
                {
                    sequenceResult = (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? WeldaRa.ResultType.UnMatch : WeldaRa.ResultType.Error;

                    switch (Wifi24GHz_C)
                    {
                        case 1:
                            WeldaRa.CalvevoErrorCodeFR.SequenceError(21, 9, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 1, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                            break;
                        case 2:
                            WeldaRa.CalvevoErrorCodeFR.SequenceError(31, 9, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 1, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                            break;
                        case 3:
                            WeldaRa.CalvevoErrorCodeFR.SequenceError(41, 9, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 1, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                            break;
                    }
                }
                else
                {
                    // Like the link status, the address the device reports is for the log only.
                    Logger.WriteWithDateTime("ATH_GetIPAddress = " + result.responseArgument + Environment.NewLine);
                }
            }

            //UDP通信のパラメータを登録
            if (sequenceResult == WeldaRa.ResultType.Normal)
            {
                // The receiver and sender both open on the device address and port read here.
                // EZN_SetUDPPortNum below sends the same port to the device.
                int fr_udpsocket_port = Program.clsMngApp.application.UDP_SOCKET_PORT.get(0);                                    //UDP 通信用ソケット番号
                string ctr_ip_adress = Program.clsMngApp.application.CTR_IP_ADDRESS.get();                                                    //FR 側に設定した IP ADDRESS
                // The log line shows the pair in address:port form inside square brackets.
                Logger.WriteWithDateTime("Set FR IP Adress [" + ctr_ip_adress + ":" + fr_udpsocket_port + "] to UDP Sender & Receiver." + Environment.NewLine);
                // OpenReceiver reports failure through its return value. A false result sets
                // Error, which stops every step gated on Normal after this block.
                if (!calvevoUdp.OpenReceiver(ctr_ip_adress, fr_udpsocket_port))
                {
                    Logger.WriteWithDateTime("[ERROR] Can not open the UDP receiver on port " + fr_udpsocket_port + Environment.NewLine);
                    sequenceResult = WeldaRa.ResultType.Error;
                }
                // The timeouts are set after OpenReceiver and before OpenSender, in the order
                // shown.
                calvevoUdp.ReceiveProcessTimeout = 30000L;       //受信プロセスと送信プロセスを切り替えるのに要する時間
                // 12582912 bytes is 12 MiB (12 × 1024 × 1024).
                calvevoUdp.ReceiveBufferSize = 12582912;                //受信用バッファにパケットを溜められる最大量 [Byte]
                // These three receive values are fixed in code, while the packet wait and count
                // values below come from app settings.
                calvevoUdp.ReceiveTimeout = 5000;                       //受信プロセスでレスポンスが返ってくるまで待つタイムアウト値
                calvevoUdp.OpenSender(ctr_ip_adress, fr_udpsocket_port);
                // Each of these app settings must exist and hold an integer; int.Parse throws
                // otherwise.
                calvevoUdp.CTR_START_PACKET_SEND_LOOP_WAIT = int.Parse(ConfigurationSettings.AppSettings["CTR_START_PACKET_SEND_LOOP_WAIT"]);   //受信用プロセス開始指示信号用パケット送信ループ間の待機時間
                // Each packet kind (start, data, end) gets a wait between sends in a loop, set in
                // these three lines. It also gets a wait just before sending, set in the next
                // three.
                calvevoUdp.CTR_DATA_PACKET_SEND_LOOP_WAIT = int.Parse(ConfigurationSettings.AppSettings["CTR_DATA_PACKET_SEND_LOOP_WAIT"]);       //送信データ用パケット送信ループ間の待機時間
                calvevoUdp.CTR_END_PACKET_SEND_LOOP_WAIT = int.Parse(ConfigurationSettings.AppSettings["CTR_END_PACKET_SEND_LOOP_WAIT"]);         //送信停止信号用パケット送信ループ間の待機時間
                // The BEFORE_ values are separate from the LOOP_WAIT values above. One is applied
                // just before a kind's packets go out, the other between repeated sends of that
                // kind.
                calvevoUdp.CTR_BEFORE_START_PACKET_SEND_WAIT = int.Parse(ConfigurationSettings.AppSettings["CTR_BEFORE_START_PACKET_SEND_WAIT"]);//受信用プロセス開始指示信号用パケット送信直前の待機時間
                calvevoUdp.CTR_BEFORE_DATA_PACKET_SEND_WAIT = int.Parse(ConfigurationSettings.AppSettings["CTR_BEFORE_DATA_PACKET_SEND_WAIT"]);   //送信データ用パケット送信直前の待機時間
                calvevoUdp.CTR_BEFORE_END_PACKET_SEND_WAIT = int.Parse(ConfigurationSettings.AppSettings["CTR_BEFORE_END_PACKET_SEND_WAIT"]);     //送信停止信号用パケット送信直前の待機時間
                // Only the start and end packets have a send count. The data packet count is not
                // set in this method.
                calvevoUdp.CTR_START_PACKET_SEND_NUM = int.Parse(ConfigurationSettings.AppSettings["CTR_START_PACKET_SEND_NUM"]);                 //受信用プロセス開始指示信号用パケットの送信回数
                calvevoUdp.CTR_END_PACKET_SEND_NUM = int.Parse(ConfigurationSettings.AppSettings["CTR_END_PACKET_SEND_NUM"]);                     //送信停止信号用パケットの送信回数
            }

            //Wifi2.4GHz単体確認シーケンス初期化設定
            if (isInspectionWifi24GHzInitialize)
            {
                //FRのIPアドレス設定
                if (sequenceResult == WeldaRa.ResultType.Normal)
                {
                    // The host address given to the device is the PC's own address, so the device
                    // knows where to send its UDP packets.
                    string cmdArg = Program.clsMngApp.application.PC_IP_ADDRESS.get();
                    // The device is told PC_IP_ADDRESS as its host. This command runs only in the
                    // initialise branch and only after the UDP endpoint has been prepared.
                    WeldaRa.CalvevoFR.F2USBCommand cmd = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.EZN_SetHostIPAddr, cmdArg);
                    WeldaRa.CalvevoFR.CommunicationResultF2USB result = comFR.SendCommandWithRetry(cmd);

                    // Host address failures use step index 9 with a third value of 2, or 9 on
                    // NG_RECEIVE.
                    if (result.totalResult == false)
                    {
                        sequenceResult = (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? WeldaRa.ResultType.UnMatch : WeldaRa.ResultType.Error;
                        switch (Wifi24GHz_C)
                        {
                            case 1:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(21, 9, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 2, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                                break ;
                            case 2:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(31, 9, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 2, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                                break;
                            case 3:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(41, 9, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 2, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                                break;
                        }
                    }
                }

                //FRのUDPポート設定
                if (sequenceResult == WeldaRa.ResultType.Normal)
                {
                    // The port is read again from UDP_SOCKET_PORT, so the device and the UDP
                    // endpoint above get the same number.
                    int fr_udpsocket_port = Program.clsMngApp.application.UDP_SOCKET_PORT.get(0);
                    // The port is sent as uppercase hex, padded to at least 3 digits. For example,
                    // 256 becomes "100", 4660 becomes "1234" and 10 becomes "00A".
                    string cmdArg = string.Format("{0,0:X3}", fr_udpsocket_port);
                    WeldaRa.CalvevoFR.F2USBCommand cmd = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.EZN_SetUDPPortNum, cmdArg);
                    WeldaRa.CalvevoFR.CommunicationResultF2USB result = comFR.SendCommandWithRetry(cmd);

                    // UDP port failures use step index 9 with a third value of 3, or 9 on
                    // NG_RECEIVE. This is the last device command in Do.
                    if (result.totalResult == false)
                    {
                        sequenceResult = (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? WeldaRa.ResultType.UnMatch : WeldaRa.ResultType.Error;
                        switch (Wifi24GHz_C)
                        {
                            case 1:
                                // Worked example: with Wifi24GHz_C = 1 and a failure status other
                                // than NG_RECEIVE, this case records (21, 9, 3, 0).
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(21, 9, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 3, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                                break;
                            case 2:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(31, 9, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 3, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                                break;
                            case 3:
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(41, 9, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? 9 : 3, (result.RSC == WeldaRa.CalvevoDefine.EnumResultStatusCode.NG_RECEIVE) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                                break;
                        }
                    }
                }
            }

            //表示更新
            WeldaRa.CalvevoUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, "-");

            // Do always returns false; the outcome is carried only in sequenceResult.
            return false;
        }

    }
}
