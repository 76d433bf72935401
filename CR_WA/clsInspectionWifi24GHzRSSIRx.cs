/*
 * Measures Wi-Fi 2.4 GHz receive performance for the channel slot chosen by Wifi24GHz_C: it checks
 * its preconditions, puts the device into RX RSSI mode with a timeout, and then runs Rx test
 * attempts. In each attempt the device is started through comFR, calvevoUdp sends UDP packets, and
 * the device's "received#total" reply is polled for and turned into an error-rate percentage.
 * After a successful Rx test it reads the RSSI, checks it against the min/max thresholds, and
 * stores it in the summary CSV and registry. Each stage runs only while sequenceResult is SUCCESS.
 * Failures become NG_COMPARE or ERROR, with error codes chosen by Wifi24GHz_C.
 */
using System;
using System.Configuration;
using System.Globalization;

using WeldaRa;
using static WeldaRa.CalvevoFR;

namespace CR_WA
{
    public class clsInspectionWifi24GHzRSSIRx : clsProcessCR_WA
    {
        //----- ユーザー変数

        public WeldaRa.CalvevoUdp calvevoUdp;
        /// <summary>
        /// The number of UDP packets sent per Rx test; zero is refused before any command is sent.
        /// </summary>
        public int UDPErrorRateRx_Packets_num;
        /// <summary>
        /// The bounds are inclusive: an RSSI exactly equal to Min or Max passes.
        /// </summary>
        public double RSSIRx_Thresh_Min;
        public double RSSIRx_Thresh_Max;
        /// <summary>
        /// Here this is only checked against zero, which fails the sequence with ERROR.
        /// </summary>
        public int connectChannel;
        public int connectRateIndex;

        /// <summary>
        /// Selects the error-code group, inspectProperty field, CSV column and registry entry (1, 2
        /// or 3). With any other value the result is still set, but no sequence error is reported
        /// and no measurement is stored.
        /// </summary>
        public int Wifi24GHz_C;
        /// <summary>
        /// The number of extra attempts: both loops run InspectRetry_num + 1 times at most, so 2
        /// gives 3 attempts.
        /// </summary>
        public int InspectRetry_num;

        //----- プロセス

        public override bool Do()
        {
            //----- シーケンス名を表示

            Logger.WriteWithDateTime(WeldaRa.CalvevoUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            //----- 実行するプロセスか確認

            if (this.isRunProcess == false)
                return false;

            // Each failed precondition sets ERROR and returns at once, before any device command
            // and without writing the result label.
            if (this.sequenceResult == WeldaRa.ResultType.SUCCESS)
            {
                if (this.calvevoUdp == null)
                {
                    Logger.WriteWithDateTime("[ERROR] calvevoUdp == null" + Environment.NewLine);
                    this.sequenceResult = WeldaRa.ResultType.ERROR;
                    return false;
                }

                if (this.inspectProperty.isSuccessATH_Connect == false)
                {
                    Logger.WriteWithDateTime("[ERROR] isSuccessATH_Connect == false" + Environment.NewLine);
                    this.sequenceResult = WeldaRa.ResultType.ERROR;
                    return false;
                }

                if (this.UDPErrorRateRx_Packets_num == 0)
                {
                    Logger.WriteWithDateTime("[ERROR] UDPErrorRateRx_Packets_num == 0" + Environment.NewLine);
                    this.sequenceResult = WeldaRa.ResultType.ERROR;
                    return false;
                }

                if (this.connectChannel == 0)
                {
                    Logger.WriteWithDateTime("[ERROR] connectChannel == 0" + Environment.NewLine);
                    this.sequenceResult = WeldaRa.ResultType.ERROR;
                    return false;
                }

            }

            int waitTimeOut = 0;

            // This is read even when an earlier check failed. A missing key throws from
            // ReadConfig, and a non-decimal value throws from int.Parse. The value is in seconds,
            // since the polling loop multiplies it by 1000.
            waitTimeOut = int.Parse(ReadConfig("START_RX_TIME_OUT"));
            
            //---------- USBコマンド送信

            if (this.sequenceResult == WeldaRa.ResultType.SUCCESS)
            {
                // Formatted as at least two uppercase hex digits, so 30 becomes "1E" and 300
                // becomes "12C".
                string sTimeOut = waitTimeOut.ToString("X2");

                WeldaRa.CalvevoFR.F2USBCommand sendCommand = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.NTD_CMD_FN_ATH_RX_RSSI, sTimeOut);
                WeldaRa.CalvevoFR.CommunicationResultF2USB communicationResult = this.comFR.SendCommandWithRetry(sendCommand);
                if (communicationResult.totalResult == false)
                {
                    this.sequenceResult = communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? WeldaRa.ResultType.NG_COMPARE : WeldaRa.ResultType.ERROR;

                    if (Wifi24GHz_C == 1)
                        WeldaRa.CalvevoErrorCodeFR.SequenceError(22, 0,
                            communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? (int)CalvevoDefine.EnumBlockNuumber.ATH_COMMAND : 0,
                            communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? communicationResult.responseArgument.Length : 0,
                            "RSC = " + communicationResult.RSC);
                    else if (Wifi24GHz_C == 2)
                        WeldaRa.CalvevoErrorCodeFR.SequenceError(32, 0,
                            communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? (int)CalvevoDefine.EnumBlockNuumber.ATH_COMMAND : 0,
                            communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? communicationResult.responseArgument.Length : 0,
                            "RSC = " + communicationResult.RSC);
                    else if (Wifi24GHz_C == 3)
                        WeldaRa.CalvevoErrorCodeFR.SequenceError(42, 0,
                            communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? (int)CalvevoDefine.EnumBlockNuumber.ATH_COMMAND : 0,
                            communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? communicationResult.responseArgument.Length : 0,
                            "RSC = " + communicationResult.RSC);
                }
            }

            // These config reads also happen whatever sequenceResult is, so a missing
            // PACKET_LENGTH throws even after a failure.
            int packetLength = 0;

            string strPacketLen = "";
            string destMAC = "";

            string valueset = this.UDPErrorRateRx_Packets_num.ToString("X");

            strPacketLen = ReadConfig("PACKET_LENGTH");

            // PACKET_LENGTH is hexadecimal, so "400" gives 1024 bytes.
            packetLength = int.Parse(strPacketLen, NumberStyles.HexNumber);

            //---------- シーケンシャル開始 TestRx

            if (sequenceResult == ResultType.SUCCESS)
            {

                double udpErrorRateRx = 0.0;

                // An attempt ending in ERROR repeats the whole start/send/poll cycle; the SUCCESS
                // assignment below lets a later attempt recover from an ERROR.
                for (int retryTCol = 0; retryTCol <= this.InspectRetry_num; retryTCol++)
                {
                    Logger.WriteWithDateTime("Rx Test #" + retryTCol.ToString() + "/" + this.InspectRetry_num.ToString() + Environment.NewLine);

                    //----- USBコマンド送信

                    WeldaRa.CalvevoFR.F2USBCommand sendCommand = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.NTD_CMD_FN_ATH_START_RX_TEST, "");
                    // The returned command string is kept so the polled reply can later be checked
                    // against it by CheckForSuccessfulCommunication.
                    string strSendCommand = this.comFR.SendCommandForRxTest(sendCommand, inspectProperty.COMMAND_LOOP_WAIT, inspectProperty.CALLBACK_TIME_OUT);

                    // ATH_STARTRXTEST_WAIT_TIME を取得し待機
                    int startRxTestWaitime = int.Parse(ConfigurationSettings.AppSettings["ATH_STARTRXTEST_WAIT_TIME"]);
                    System.Threading.Thread.Sleep(startRxTestWaitime);

                    //----- UDP送信

                    Logger.WriteWithDateTime("CTR Rx Packet Num     = " + UDPErrorRateRx_Packets_num.ToString() + Environment.NewLine);
                    Logger.WriteWithDateTime("CTR Rx Packet Length  = " + packetLength.ToString() + Environment.NewLine);

                    // The host sends the packets only after the device has been told to start
                    // receiving and the wait above has passed.
                    this.calvevoUdp.StartTx(UDPErrorRateRx_Packets_num, packetLength);

                    System.Threading.Thread.Sleep(inspectProperty.COMMAND_WAIT);
                    Logger.WriteWithDateTime("-- Thread.Sleep (ms) : " + inspectProperty.COMMAND_WAIT.ToString() + Environment.NewLine);

                    {
                        // Seconds are turned into milliseconds, so START_RX_TIME_OUT 30 allows
                        // about 30000 ms of polling.
                        int waitTimeMS = waitTimeOut * 1000;

                        string resultStartRxTestSte = "";
                        // TickCount is in milliseconds; the int subtraction below still gives the
                        // elapsed time across one wraparound.
                        int tickBase = Environment.TickCount;

                        // Each pass sends the end packet, reads any ASCII reply and sleeps. The
                        // loop stops on the first non-empty reply or when the timeout passes,
                        // leaving an empty string on timeout.
                        while (resultStartRxTestSte.Length == 0)
                        {
                            // The end packet is sent again on every pass until the device answers.
                            calvevoUdp.SendEndPacketForCTRRxTestExit(1);

                            resultStartRxTestSte = comFR.GetReceivedAsciiData(inspectProperty.COMMAND_LOOP_WAIT, inspectProperty.CALLBACK_TIME_OUT);

                            System.Threading.Thread.Sleep(inspectProperty.COMMAND_LOOP_WAIT);

                            //----- カウント - time out

                            if (Environment.TickCount - tickBase > waitTimeMS)
                            {
                                break;
                            }
                        }

                        Logger.WriteWithDateTime("Start Rx Test Received = " + resultStartRxTestSte + Environment.NewLine);

                        //----- USBコマンド送信の結果

                        WeldaRa.CalvevoFR.CommunicationResultF2USB communicationResult = new CommunicationResultF2USB();
                        // The reply was collected by polling, not by SendCommandWithRetry, so the
                        // result object is built by hand and filled in below.
                        communicationResult.response = resultStartRxTestSte;

                        System.Threading.Thread.Sleep(inspectProperty.COMMAND_WAIT);

                        //----- 返答を判定

                        if (communicationResult.response != "")
                        {
                            // A non-empty reply is logged, checked against the sent command to set
                            // its status fields, and its argument is extracted.
                            WeldaRa.CalvevoUtility.WriteColorResponseCommandFR(resultStartRxTestSte, Logger, WeldaRa.CalvevoDefine.ComLogModeAll);
                            WeldaRa.CalvevoFRUtil.CheckForSuccessfulCommunication(resultStartRxTestSte, strSendCommand, ref communicationResult);
                            communicationResult.responseArgument = WeldaRa.CalvevoFRUtil.GetArgumentByResponse(resultStartRxTestSte);
                            string responseResult = WeldaRa.CalvevoFRUtil.GenerateStringFromResult(communicationResult);
                            Logger.WriteWithDateTime("ResponseResult = " + responseResult + Environment.NewLine);
                        }
                        else
                        {
                            Logger.WriteWithDateTime("ResponseResult = Received Timeout Error!!" + Environment.NewLine);
                        }

                        // After a timeout, nothing has been parsed into communicationResult, so
                        // this judges the bare object.
                        communicationResult.totalResult = WeldaRa.CalvevoFRUtil.getTotalResult(communicationResult);

                        // An argument with '#' after its first character counts as success
                        // whatever getTotalResult decided.
                        if (communicationResult.responseArgument.IndexOf("#") > 0)
                        {
                            communicationResult.totalResult = true;
                        }

                        // The failure classification matches the other commands: RSC_ERROR_SOURCE
                        // becomes NG_COMPARE, and anything else becomes ERROR.
                        if (communicationResult.totalResult == false)
                        {
                            this.sequenceResult = communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? WeldaRa.ResultType.NG_COMPARE : WeldaRa.ResultType.ERROR;

                            if (Wifi24GHz_C == 1)
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(23, 0,
                                    communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? (int)CalvevoDefine.EnumBlockNuumber.ATH_COMMAND : 0,
                                    communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? communicationResult.responseArgument.Length : 0,
                                    "RSC = " + communicationResult.RSC);
                            else if (Wifi24GHz_C == 2)
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(33, 0,
                                    communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? (int)CalvevoDefine.EnumBlockNuumber.ATH_COMMAND : 0,
                                    communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? communicationResult.responseArgument.Length : 0,
                                    "RSC = " + communicationResult.RSC);
                            else if (Wifi24GHz_C == 3)
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(43, 0,
                                    communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? (int)CalvevoDefine.EnumBlockNuumber.ATH_COMMAND : 0,
                                    communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? communicationResult.responseArgument.Length : 0,
                                    "RSC = " + communicationResult.RSC);


                        }
                        else
                        {
                            this.sequenceResult = WeldaRa.ResultType.SUCCESS;
                            string rxResult = communicationResult.responseArgument;
                            string[] rxResultStr;

                            if (rxResult.IndexOf("#") >= 0)
                            {
                                // The reply is "received#total", so "950#1000" gives (1000 - 950)
                                // / 1000 * 100 = 5.0 percent.
                                rxResultStr = rxResult.Split('#');

                                Logger.WriteWithDateTime("Rx Recevied Packet num = " + rxResultStr[0] + " Total Packet num  = " + rxResultStr[1] + Environment.NewLine);

                                try
                                {
                                    double rxRecevied = double.Parse(rxResultStr[0]);
                                    double rxSend = double.Parse(rxResultStr[1]);

                                    // A total of zero would give NaN or infinity in double
                                    // division, so it is recorded as 0 percent.
                                    if (rxSend > 0)
                                    {
                                        udpErrorRateRx = (rxSend - rxRecevied) / rxSend * 100;
                                    }
                                    else
                                    {
                                        udpErrorRateRx = 0;
                                    }

                                }
                                catch (Exception exc)
                                {
                                    // A number that cannot be parsed is logged and recorded as 0
                                    // percent, and the attempt still counts as SUCCESS.
                                    Logger.WriteWithDateTime("Rx Error Rate Calc Error : " + exc.Message + Environment.NewLine);
                                    udpErrorRateRx = 0;
                                }

                                //----- 測定結果

                                if (Wifi24GHz_C == 1)
                                    this.inspectProperty.rxErrorRate_C1 = udpErrorRateRx;
                                else if (Wifi24GHz_C == 2)
                                    this.inspectProperty.rxErrorRate_C2 = udpErrorRateRx;
                                else if (Wifi24GHz_C == 3)
                                    this.inspectProperty.rxErrorRate_C3 = udpErrorRateRx;

                                //----- サマリcsv

                                if (Wifi24GHz_C == 1)
                                    SummaryCsv.Header["Wifi24GHz C1 UDPErrorRateRx"] = udpErrorRateRx.ToString("0.00");
                                else if (Wifi24GHz_C == 2)
                                    SummaryCsv.Header["Wifi24GHz C2 UDPErrorRateRx"] = udpErrorRateRx.ToString("0.00");
                                else if (Wifi24GHz_C == 3)
                                    SummaryCsv.Header["Wifi24GHz C3 UDPErrorRateRx"] = udpErrorRateRx.ToString("0.00");
                            }
                        }

                        //---------- ループ for time

                        if (this.sequenceResult == WeldaRa.ResultType.SUCCESS || this.sequenceResult == WeldaRa.ResultType.NG_COMPARE)
                        {
                            // SUCCESS and NG_COMPARE are final, so only ERROR leads to another
                            // attempt.
                            break;
                        }
                    }

                }
            }

            //--------------------ATH RSSI Rx測定


            string strRSSI = "";
            // The text written to the result label, or "-" when it stays empty.
            string resultLogString = "";

            // RSSI is read only after the Rx test succeeded.
            if (this.sequenceResult == WeldaRa.ResultType.SUCCESS )
            {
                Logger.WriteWithDateTime("Get CTR RSSI Value after CTR TestRx." + Environment.NewLine);

                WeldaRa.CalvevoFR.F2USBCommand sendCommand = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.NTD_CMD_FN_ATH_GET_RSSI, "");
                WeldaRa.CalvevoFR.CommunicationResultF2USB communicationResult = this.comFR.SendCommandWithRetry(sendCommand);
                if (communicationResult.totalResult == false)
                {
                    this.sequenceResult = communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? WeldaRa.ResultType.NG_COMPARE : WeldaRa.ResultType.ERROR;

                    if (Wifi24GHz_C == 1)
                        WeldaRa.CalvevoErrorCodeFR.SequenceError(22, 2,
                            communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? (int)CalvevoDefine.EnumBlockNuumber.ATH_COMMAND : 0,
                            communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? communicationResult.responseArgument.Length : 0,
                            "RSC = " + communicationResult.RSC);
                    else if (Wifi24GHz_C == 2)
                        WeldaRa.CalvevoErrorCodeFR.SequenceError(32, 2,
                            communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? (int)CalvevoDefine.EnumBlockNuumber.ATH_COMMAND : 0,
                            communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? communicationResult.responseArgument.Length : 0,
                            "RSC = " + communicationResult.RSC);
                    else if (Wifi24GHz_C == 3)
                        WeldaRa.CalvevoErrorCodeFR.SequenceError(42, 2,
                            communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? (int)CalvevoDefine.EnumBlockNuumber.ATH_COMMAND : 0,
                            communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? communicationResult.responseArgument.Length : 0,
                            "RSC = " + communicationResult.RSC);
                }
                else
                {
                    Logger.WriteWithDateTime("result.responseArgument = " + communicationResult.responseArgument + Environment.NewLine);
                    // The RSSI text is the raw response argument and is parsed as a double below.
                    strRSSI = communicationResult.responseArgument;
                }

                bool isSuccessfulRetry = false;

                // Each pass judges the strRSSI read above. An in-range value stops the loop after
                // the first pass. After NG_COMPARE, the later passes take the else branch and set
                // strRSSI to "0", which is the value the log line after the loop shows.
                for (int retryT = 0; retryT <= this.InspectRetry_num; retryT++)
                {
                    if (this.sequenceResult == WeldaRa.ResultType.SUCCESS)
                    {
                        //----- 測定結果

                        double rssi = 0;

                        // Text that cannot be parsed leaves rssi at 0, which is then compared with
                        // the thresholds like a real reading.
                        double.TryParse(strRSSI, out rssi);

                        if (rssi < RSSIRx_Thresh_Min)
                        {
                            // With Min -70 and a reading of -75, the difference logged is -5.
                            resultLogString = "[NG] RSSI min threshold over. Diff with threshold min = " + (rssi - RSSIRx_Thresh_Min).ToString();

                            this.sequenceResult = WeldaRa.ResultType.NG_COMPARE;
                            if (Wifi24GHz_C == 1)
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(22, 3, 0, 0, resultLogString);
                            else if (Wifi24GHz_C == 2)
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(32, 3, 0, 0, resultLogString);
                            else if (Wifi24GHz_C == 3)
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(42, 3, 0, 0, resultLogString);
                        }
                        else if (rssi > RSSIRx_Thresh_Max)
                        {
                            // With Max -30 and a reading of -25, the difference logged is -5.
                            resultLogString = "[NG] RSSI max threshold over. Diff with threshold max = " + (RSSIRx_Thresh_Max - rssi).ToString();

                            this.sequenceResult = WeldaRa.ResultType.NG_COMPARE;
                            if (Wifi24GHz_C == 1)
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(22, 3, 0, 0, resultLogString);
                            else if (Wifi24GHz_C == 2)
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(32, 3, 0, 0, resultLogString);
                            else if (Wifi24GHz_C == 3)
                                WeldaRa.CalvevoErrorCodeFR.SequenceError(42, 3, 0, 0, resultLogString);

                        }
                        else
                        {
                            isSuccessfulRetry = true;
                        }

                        // This replaces any NG text in the label with the reading itself; the NG
                        // text remains only in the sequence error report.
                        resultLogString = strRSSI + " dB";

                        if (Wifi24GHz_C == 1)
                        {
                            SummaryCsv.Header["Wifi24GHz C1 RSSIRx"] = strRSSI;
                            // The registry gets the parsed value even when it failed the
                            // thresholds.
                            Program.clsMng.registry.Wifi24GHz_RSSI_Rx_C1.set(rssi);
                        }
                        else if (Wifi24GHz_C == 2)
                        {
                            SummaryCsv.Header["Wifi24GHz C2 RSSIRx"] = strRSSI;
                            Program.clsMng.registry.Wifi24GHz_RSSI_Rx_C2.set(rssi);
                        }
                        else if (Wifi24GHz_C == 3)
                        {
                            SummaryCsv.Header["Wifi24GHz C3 RSSIRx"] = strRSSI;
                            Program.clsMng.registry.Wifi24GHz_RSSI_Rx_C3.set(rssi);
                        }

                        if (isSuccessfulRetry)
                        {
                            break;
                        }
                    }
                    else
                    {
                        strRSSI = "0";
                    }
                }

                Logger.WriteWithDateTime("CTR RSSI Value = " + strRSSI + Environment.NewLine);
            }


            //----- ラベル出力

            WeldaRa.CalvevoUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult,
                resultLogString != "" ? resultLogString : "-");

            //-----
            return false;
        }

        /// <summary>
        /// A missing key throws an exception that names the key instead of returning null; the
        /// value is returned as raw text for the caller to parse.
        /// </summary>
        private string ReadConfig(string name)
        {
            string setting = ConfigurationManager.AppSettings.Get(name);
            if (setting == null)
                throw new Exception(name + " is not set in App.config");
            return setting;
        }
    }
}
