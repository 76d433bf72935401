/*
 * Sends the disconnect command to the device. When isInspectionWifi24GHzFinalize is set and the
 * disconnect succeeded, it then sends the finalize command. Each command runs only while
 * sequenceResult is STEP_OK, so a failure before this step or in the disconnect skips everything
 * after it. Wifi24GHz_C chooses which of the three Wi-Fi step codes a failure is recorded under.
 * Unlike the result steps, Do returns true exactly when sequenceResult ends as STEP_OK.
 */
using System;
using System.Windows.Forms;
using WeldaRa;

namespace CR_WA
{
    /// <summary>
    /// Disconnects the device from the test access point. When isInspectionWifi24GHzFinalize is
    /// set, it also ends the Wi-Fi test session.
    /// </summary>
    public class clsInspectionWifi24GHzWifi24GHzDisconnect: clsProcessCR_WA
    {
        /// <summary>
        /// The flag for execute inspectinon finalize.
        /// </summary>
        public bool isInspectionWifi24GHzFinalize;

        /// <summary>
        /// Execute CH(interface type).
        /// </summary>
        public int Wifi24GHz_C;

        /// <summary>
        /// To execute a process.
        /// </summary>
        /// <returns>true:OK, false:NG</returns>
        public override bool Do()
        {
            // The title is logged on every call, even when an earlier step failed and no command
            // will be sent.
            Logger.WriteWithDateTime(CalvevoUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);
 
            //***
            // Execute Wifi24GHz_DisconnectToAPforTP
            if (this.sequenceResult == ResultType.STEP_OK)
            {
                // When the step is entered with a failed sequenceResult, no disconnect is sent and
                // isSuccessATH_Connect keeps its value.
                CalvevoFR.F2USBCommand command0;
                CalvevoFR.CommunicationResultF2USB result0;

                command0 = new CalvevoFR.F2USBCommand(CalvevoDefine.EnumFRCommand.PC_WIFI_DISCONNECT_FROM_AP_TP, "");
                result0 = comFR.SendCommandWithRetry(command0);
                if (result0.totalResult == false)
                {
                    // COM_NG maps to STEP_OUT and any other status code to STEP_NG. Only COM_NG
                    // passes the response length as error detail.
                    this.sequenceResult = (result0.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? ResultType.STEP_OUT : ResultType.STEP_NG;
                    // Wifi24GHz_C must be 1, 2 or 3 for an error record to be written. Any other
                    // value still sets sequenceResult but records no SequenceError.
                    if (this.Wifi24GHz_C == 1)
                        CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.A_WIFI_24_GHZ_1, (int)WIFI_24GHZ_SUBITEM.DELETE_AP_INFOMATION, (result0.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? (int)CalvevoFR.SequenceStatus.DATA_IS_NOT_NULL : (int)CalvevoFR.SequenceStatus.NONE,
                             (result0.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? result0.responseArgument.Length : 0, "RSC = " + result0.RSC);
                    else if (this.Wifi24GHz_C == 2)
                        CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.A_WIFI_24_GHZ_2, (int)WIFI_24GHZ_SUBITEM.DELETE_AP_INFOMATION, (result0.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? (int)CalvevoFR.SequenceStatus.DATA_IS_NOT_NULL : (int)CalvevoFR.SequenceStatus.NONE,
                             (result0.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? result0.responseArgument.Length : 0, "RSC = " + result0.RSC);
                    else if (this.Wifi24GHz_C == 3)
                        CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.A_WIFI_24_GHZ_3, (int)WIFI_24GHZ_SUBITEM.DELETE_AP_INFOMATION, (result0.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? (int)CalvevoFR.SequenceStatus.DATA_IS_NOT_NULL : (int)CalvevoFR.SequenceStatus.NONE,
                             (result0.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? result0.responseArgument.Length : 0, "RSC = " + result0.RSC);
                }
                else
                {
                    // The connect flag is cleared only after a confirmed disconnect. If the
                    // command fails, the flag keeps its previous value.
                    this.inspectProperty.isSuccessATH_Connect = false;
                }
            }
            
            //finalize
            if (this.isInspectionWifi24GHzFinalize == true && this.sequenceResult == ResultType.STEP_OK)
            {
                CalvevoFR.F2USBCommand command1;
                CalvevoFR.CommunicationResultF2USB result1;

                // Finalize is sent only after a disconnect that succeeded in this same call,
                // because a failed disconnect leaves sequenceResult off STEP_OK.
                command1 = new CalvevoFR.F2USBCommand(CalvevoDefine.EnumFRCommand.PC_TE_TEST_FINALIZE, "");
                result1 = comFR.SendCommandWithRetry(command1);
                if (result1.totalResult == false)
                {
                    this.sequenceResult = (result1.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? ResultType.STEP_OUT : ResultType.STEP_NG;
                    // Finalize failures use the same channel-to-step-code mapping with the
                    // TEST_TE_FINALIZE subitem, so a channel value outside 1 to 3 again leaves no
                    // error record.
                    if (this.Wifi24GHz_C == 1)
                        CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.A_WIFI_24_GHZ_1, (int)WIFI_24GHZ_SUBITEM.TEST_TE_FINALIZE, (result1.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? (int)CalvevoFR.SequenceStatus.DATA_IS_NOT_NULL : (int)CalvevoFR.SequenceStatus.NONE,
                             (result1.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? result1.responseArgument.Length : 0, "RSC = " + result1.RSC);
                    else if (this.Wifi24GHz_C == 2)
                        CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.A_WIFI_24_GHZ_2, (int)WIFI_24GHZ_SUBITEM.TEST_TE_FINALIZE, (result1.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? (int)CalvevoFR.SequenceStatus.DATA_IS_NOT_NULL : (int)CalvevoFR.SequenceStatus.NONE,
                             (result1.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? result1.responseArgument.Length : 0, "RSC = " + result1.RSC);
                    else if (this.Wifi24GHz_C == 3)
                        CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.A_WIFI_24_GHZ_3, (int)WIFI_24GHZ_SUBITEM.TEST_TE_FINALIZE, (result1.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? (int)CalvevoFR.SequenceStatus.DATA_IS_NOT_NULL : (int)CalvevoFR.SequenceStatus.NONE,
                             (result1.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? result1.responseArgument.Length : 0, "RSC = " + result1.RSC);
                }
            }
           

            // Write result
            CalvevoUtility.WriteResultToResultLabel2(DelegeteWriteText, this.ownControl, this.lblResult, this.sequenceResult, "-");
            // The return value mirrors sequenceResult: true means every command sent here
            // succeeded and no earlier step had failed.
            return (this.sequenceResult == ResultType.STEP_OK);
        }
    }
}
