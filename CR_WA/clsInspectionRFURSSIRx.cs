/*
 * Runs one Wi-Fi receive signal-strength check and reports it on the result label. Each stage runs
 * only while sequenceResult is still PASS. First the AP controller gets the SSID and must be
 * connected, then receives a channel and rate setting. Next the device is sent a receive-mode
 * command, the SSID name and the channel. An active-scan command returns an RSSI reading as hex,
 * which is checked against the min/max thresholds. The scan is retried with an RF-resource release
 * between attempts. A final release is sent when isRunProcess is true.
 */
using System;

using WeldaRa;
using System.Configuration;
using System.Xml.Linq;

using CalvevoFR = WeldaRa.CalvevoFR;
using EnumFRCommand = WeldaRa.CalvevoDefine.EnumFRCommand;
using EnumResultStatusCode = WeldaRa.CalvevoDefine.EnumResultStatusCode;

namespace CR_WA
{
    /// <summary>
    /// The public fields are inputs that must be set before Do is called.
    /// </summary>
    public class clsInspectionRFURSSIRx: clsProcessCR_WA
	{
        //--- entry user define variables ---

        public double RFU_RSSIRx_Thresh_Min; //[dB] 
        /// <summary>
        /// Both bounds are inclusive: a reading equal to the min or the max passes.
        /// </summary>
        public double RFU_RSSIRx_Thresh_Max;  //[dB]
        /// <summary>
        /// Number of extra attempts; the scan loop runs InspectRetry_num + 1 times, so 0 means a
        /// single attempt.
        /// </summary>
        public int InspectRetry_num;

        /// <summary>
        /// Sent to the AP controller as a number and to the device in hexadecimal.
        /// </summary>
        public int connectChannel;
        /// <summary>
        /// Indexes Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Rate and is also passed to
        /// IndividualSetting as the only element of an int array.
        /// </summary>
        public int connectRateIndex;

        public ZenneLin.MioApController clsApController;

        /// <summary>
        /// Returns false on both of its return paths; the outcome is carried in sequenceResult and
        /// the result label.
        /// </summary>
        override public bool Do()
        {
            //--- header out ----
            Logger.WriteWithDateTime(CalvevoUtility.createSeqTitle(this.sequenceTitle, this.ErrorLocation) + System.Environment.NewLine);

            // A missing controller returns at once, skipping both the result-label update and the
            // final RF-resource release.
            if ((sequenceResult == ResultType.PASS) && (clsApController == null))
            {
                Logger.WriteWithDateTime("[ERROR] clsApController == null" + System.Environment.NewLine);
                sequenceResult = ResultType.FAIL;
                return false;
            }

            //FRに対し、SSID設定を入力
            if (sequenceResult == ResultType.PASS)
            {
                clsApController.setSsidName(Program.clsMngApp.application.AP_SSID.get());

                // The connection check runs after the SSID is set; failure is reported as error
                // 50/0.
                if (false == clsApController.isConnected())
                {
                    string text = "[ERROR] Can not connected ap.";
                    sequenceResult = ResultType.FAIL;

                    CalvevoErrorCodeFR.SequenceError(50, 0, 0, 0, text);
                }
                else
                {
                    Logger.WriteWithDateTime("Set SSID Name = " + Program.clsMngApp.application.AP_SSID.get() + Environment.NewLine);
                }
            }

            if (sequenceResult == ResultType.PASS)
            {
                Logger.WriteWithDateTime("connectChannel = " + connectChannel + " connectRateIndex = " + connectRateIndex + Environment.NewLine);

                // The second argument is true only when the rate at connectRateIndex equals the
                // default rate.
                if (false == clsApController.IndividualSetting(connectChannel, Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Rate[connectRateIndex] == Define.INSPECTION_WIFI24GHZ_WIFI24GHZCONNECT_RATE_DEFAULT, new int[] { connectRateIndex }))
                {
                    Logger.WriteWithDateTime("IndividualSetting NG" + Environment.NewLine);
                    sequenceResult = ResultType.FAIL;
                }
                else
                {
                    Logger.WriteWithDateTime("IndividualSetting OK" + Environment.NewLine);
                }
            }

            if (sequenceResult == ResultType.PASS)
            {
                CalvevoFR.F2USBCommand commandF2USB = new CalvevoFR.F2USBCommand(EnumFRCommand.ExecCWWIFIReceive, "");
                CalvevoFR.CommunicationResultF2USB resultComms = comFR.SendCommandWithRetry(commandF2USB);

                if (false == resultComms.totalResult)
                {
                    //FAIL Update
                    sequenceResult = (resultComms.RSC == EnumResultStatusCode.ERROR) ? ResultType.FAIL_M : ResultType.FAIL;
                    CalvevoErrorCodeFR.SequenceError(50, 1, resultComms.RSC == EnumResultStatusCode.ERROR ? 9 : 0, resultComms.RSC == EnumResultStatusCode.ERROR ? resultComms.responseArgument.Length : 0, "RSC = " + resultComms.RSC);
                }

            }

            if (sequenceResult == ResultType.PASS)
            {

                string SSID_str = Program.clsMngApp.application.AP_SSID.get();
                CalvevoFR.F2USBCommand commandF2USB = new CalvevoFR.F2USBCommand(EnumFRCommand.SET_SSID_NAME_TOCR, SSID_str);
                CalvevoFR.CommunicationResultF2USB resultComms = comFR.SendCommandWithRetry(commandF2USB);

                if (false == resultComms.totalResult)
                {
                    //FAIL Update
                    sequenceResult = (resultComms.RSC == EnumResultStatusCode.ERROR) ? ResultType.FAIL_M : ResultType.FAIL;
                    CalvevoErrorCodeFR.SequenceError(50, 2, resultComms.RSC == EnumResultStatusCode.ERROR ? 9 : 0, resultComms.RSC == EnumResultStatusCode.ERROR ? resultComms.responseArgument.Length : 0, "RSC = " + resultComms.RSC);
                }
            }


            if (sequenceResult == ResultType.PASS)
            {
                // Formats the channel as uppercase hex without padding; for example, 11 becomes
                // "B" and 6 stays "6".
                string Channel_Hex = string.Format("{0,0:X}", connectChannel);

                CalvevoFR.F2USBCommand commandF2USB = new CalvevoFR.F2USBCommand(EnumFRCommand.SET_CHANNEL_OF_SSID_TOCR, Channel_Hex);
                CalvevoFR.CommunicationResultF2USB resultComms = comFR.SendCommandWithRetry(commandF2USB);

                if (false == resultComms.totalResult)
                {
                    //FAIL Update
                    sequenceResult = (resultComms.RSC == EnumResultStatusCode.ERROR) ? ResultType.FAIL_M : ResultType.FAIL;
                    CalvevoErrorCodeFR.SequenceError(50, 3, resultComms.RSC == EnumResultStatusCode.ERROR ? 9 : 0, resultComms.RSC == EnumResultStatusCode.ERROR ? resultComms.responseArgument.Length : 0, "RSC = " + resultComms.RSC);
                }
            }


            //リトライを実施する
            string RSSI_Value_str = "";
            bool is_inspect_ok = false;

            if (sequenceResult == ResultType.PASS)
            {
                for (int i = 0; i <= this.InspectRetry_num; i++)
                {
                    // The scan wait is read from app settings on every attempt and passed to the
                    // longer SendCommandWithRetry overload with the inspection's loop-wait,
                    // callback-timeout and retry-limit values.
                    int ScnArgTime_value = Convert.ToInt32(ConfigurationSettings.AppSettings["MP_StartActiveScan_WAIT_RECEIVED_FROM_CTR"]);
                    CalvevoFR.F2USBCommand commandF2USB = new CalvevoFR.F2USBCommand(EnumFRCommand.MP_StartActiveScan, "");

                    CalvevoFR.CommunicationResultF2USB resultComms = comFR.SendCommandWithRetry(commandF2USB
                        , inspectProperty.COMMAND_LOOP_WAIT, inspectProperty.CALLBACK_TIME_OUT, ScnArgTime_value, inspectProperty.CommandRetryLimit);

                    // A communication failure here does not stop the loop. The next attempt still
                    // runs, and an in-range reading there resets the result to PASS.
                    if (false == resultComms.totalResult)
                    {
                        //FAIL Update
                        sequenceResult = (resultComms.RSC == EnumResultStatusCode.ERROR) ? ResultType.FAIL_M : ResultType.FAIL;
                        CalvevoErrorCodeFR.SequenceError(50, 4, resultComms.RSC == EnumResultStatusCode.ERROR ? 9 : 0, resultComms.RSC == EnumResultStatusCode.ERROR ? resultComms.responseArgument.Length : 0, "RSC = " + resultComms.RSC);
                    }
                    else
                    {
                        string RSSIRx_str = resultComms.responseArgument;
                        // Parsed as base-16 Int32, so an eight-digit value is read as two's
                        // complement. For example, "FFFFFFC4" becomes -60, while "C4" becomes 196.
                        double RSSIRx_value = Convert.ToInt32(RSSIRx_str, 16);

                        // Written on every successful attempt, so the last reading taken is the
                        // one kept.
                        Program.clsMng.registry.WifiRFU_RSSI_Rx.set(RSSIRx_value);

                        // An out-of-range reading sets FAIL_M, and a later in-range attempt restores
                        // PASS and breaks the loop.
                        if (RSSIRx_value < this.RFU_RSSIRx_Thresh_Min)
                        {
                            string Body = "[NG] RSSI min threshold over. Diff with threshold min = " + (RSSIRx_value - this.RFU_RSSIRx_Thresh_Min).ToString();
                            sequenceResult = ResultType.FAIL_M;
                            // Both the low and the high case are reported with the same error code
                            // 50/5.
                            CalvevoErrorCodeFR.SequenceError(50, 5, resultComms.RSC == EnumResultStatusCode.ERROR ? 9 : 0, resultComms.RSC == EnumResultStatusCode.ERROR ? resultComms.responseArgument.Length : 0, "RSC = " + resultComms.RSC);
                        }
                        else if (RSSIRx_value > this.RFU_RSSIRx_Thresh_Max)
                        {
                            string Body = "[NG] RSSI max threshold over. Diff with threshold max = " + (this.RFU_RSSIRx_Thresh_Max - RSSIRx_value).ToString();
                            sequenceResult = ResultType.FAIL_M;
                            CalvevoErrorCodeFR.SequenceError(50, 5, resultComms.RSC == EnumResultStatusCode.ERROR ? 9 : 0, resultComms.RSC == EnumResultStatusCode.ERROR ? resultComms.responseArgument.Length : 0, "RSC = " + resultComms.RSC);
                        }
                        else
                        {
                            sequenceResult = ResultType.PASS;
                            is_inspect_ok = true;
                        }

                        // The label text and the summary CSV column are overwritten on each
                        // attempt, so they show the final attempt's value, for example "-60 dB".
                        RSSI_Value_str = RSSIRx_value.ToString() + " dB";

                        SummaryCsv.Header["RFU RSSIRx"] = RSSIRx_value.ToString();

                        if (is_inspect_ok)
                        {
                            break;
                        }
                    }

                    // The release is sent between attempts only, not after the last one. A failed
                    // release sets a failure, but the loop still goes on.
                    if ((i + 1) <= this.InspectRetry_num)
                    {
                        CalvevoFR.F2USBCommand commandF2USB2 = new CalvevoFR.F2USBCommand(EnumFRCommand.EXIT_RfResource, "");
                        CalvevoFR.CommunicationResultF2USB resultComms2 = comFR.SendCommandWithRetry(commandF2USB2);
                        if (false == resultComms2.totalResult)
                        {
                            //FAIL Update
                            sequenceResult = (resultComms2.RSC == EnumResultStatusCode.ERROR) ? ResultType.FAIL_M : ResultType.FAIL;
                            CalvevoErrorCodeFR.SequenceError(50, 6, resultComms2.RSC == EnumResultStatusCode.ERROR ? 9 : 0, resultComms2.RSC == EnumResultStatusCode.ERROR ? resultComms2.responseArgument.Length : 0, "RSC = " + resultComms2.RSC);
                        }
                    }
                }
            }


            // When the flag is set, this release runs after the scan stage whatever its outcome; a
            // failure reuses sub-code 6 from the in-loop release.
            if (this.isRunProcess == true)
            {
                CalvevoFR.F2USBCommand commandF2USB = new CalvevoFR.F2USBCommand(EnumFRCommand.EXIT_RfResource, "");
                CalvevoFR.CommunicationResultF2USB resultComms = comFR.SendCommandWithRetry(commandF2USB);
                if (false == resultComms.totalResult)
                {
                    //FAIL Update
                    sequenceResult = (resultComms.RSC == EnumResultStatusCode.ERROR) ? ResultType.FAIL_M : ResultType.FAIL;
                    CalvevoErrorCodeFR.SequenceError(50, 6, resultComms.RSC == EnumResultStatusCode.ERROR ? 9 : 0, resultComms.RSC == EnumResultStatusCode.ERROR ? resultComms.responseArgument.Length : 0, "RSC = " + resultComms.RSC);
                }
            }            

            // Shows "-" when no reading was ever parsed, for example when an earlier stage failed.
            CalvevoUtility.WriteResultToResultLabel2(this.DelegeteWriteText, this.ownControl, lblResult, this.sequenceResult, (RSSI_Value_str == "") ? "-" : RSSI_Value_str);
            return false;
        }

    }
}
