/*
 * Defines four inspection sequence steps, each overriding Do() from clsProcessCR_WA and sharing
 * its inherited state (sequenceResult, inspectProperty, comFR, Logger, the result label). The
 * connection check sends a chain of F2USB commands through comFR.SendCommandWithRetry. Each
 * command is gated on sequenceResult still being Incomplete, so once a step sets Failed or Error
 * the remaining commands are skipped. Values the device returns go into inspectProperty and
 * SummaryCsv.Header. The log step writes the OK or NG verdict to the device unless check mode is
 * active, the initializing step does nothing, and the exiting step only logs. All four Do()
 * methods return false.
 */
namespace CR_WA
{
    using System;
    using WeldaRa;
    using static WeldaRa.CalvevoDefine;
    using static WeldaRa.CalvevoFR;

    public class clsInspectionResultCheckDUTConnection : clsProcessCR_WA
    {
        public clsInspectionResultCheckDUTConnection()
        {
        }

        public override bool Do()
        {

            Logger.WriteWithDateTime(CalvevoUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            // A disabled parameter sets Error at once, so every later block, each guarded by
            // Incomplete, is skipped and only the label is written.
            if (sequenceResult == ResultType.Incomplete && !(inspectProperty.Inspection_Result_CheckDUTConnection_IsEnableParameter))
            {
                Logger.WriteWithDateTime("[ERROR] Is Not Enable Parameter." + Environment.NewLine);
                sequenceResult = ResultType.Error;
            }

            if (sequenceResult == ResultType.Incomplete)
            {
                // The test mode string is checked before isCheckMode, so check mode only matters
                // when the mode is none of the three names. If nothing matches, gpioMode stays
                // empty and the argument starts with "#".
                string gpioMode = "";
                if (Program.clsMng.sequence.testMode.get() == "LINE")
                {
                    gpioMode = "0";
                }
                else if (Program.clsMng.sequence.testMode.get() == "QC")
                {
                    gpioMode = "1";
                }
                else if (Program.clsMng.sequence.testMode.get() == "REGISTRY")
                {
                    gpioMode = "5";
                }
                else if (inspectProperty.isCheckMode == true)
                {
                    gpioMode = "5";
                }

                // ==== Computer Name ====
                string compName = Environment.MachineName;
                // Only the last six characters of the machine name are kept, e.g. "ABCDEFGH12"
                // (length 10) becomes Substring(4) = "EFGH12", giving an argument such as
                // "0#EFGH12".
                if (compName.Length > 6)
                {
                    compName = compName.Substring(compName.Length - 6);
                }

                F2USBCommand command = new F2USBCommand(
                    EnumFRCommand.ENUM_FR_COMMAND_SETT_WRI_PARING,
                    gpioMode + "#" + compName);

                CommunicationResultF2USB ret = comFR.SendCommandWithRetry(command);
                if (ret.totalResult == false)
                {
                    // This failure records an error code but leaves sequenceResult unchanged, so
                    // the pairing check below still runs. The third and fourth arguments are 9 and
                    // the response length when RSC is RES_OK, otherwise 0 and 0.
                    CalvevoErrorCodeFR.SequenceError(1, 1, ret.RSC == EnumResultStatusCode.RES_OK ? 9 : 0, ret.RSC == EnumResultStatusCode.RES_OK ? (int)ret.responseArgument.Length : 0, "RSC = " + ret.RSC);
                }

            }

            if (sequenceResult == ResultType.Incomplete)
            {
                F2USBCommand command = new F2USBCommand(
                    EnumFRCommand.ENUM_FR_COMMAND_COMM_PARING_CHECK,
                    "");

                CommunicationResultF2USB ret = comFR.SendCommandWithRetry(command);
                if (ret.totalResult == false)
                {
                    // A false totalResult with RSC equal to RES_OK is classed as Failed, and any
                    // other RSC as Error. The same rule is used by every later command.
                    sequenceResult = ((ret.RSC == EnumResultStatusCode.RES_OK) ? ResultType.Failed : ResultType.Error);
                    CalvevoErrorCodeFR.SequenceError(1, 2, ret.RSC == EnumResultStatusCode.RES_OK ? 9 : 0, ret.RSC == EnumResultStatusCode.RES_OK ? (int)ret.responseArgument.Length : 0, "RSC = " + ret.RSC);
                }
                else
                {
                    // The returned text is stored as testerVersion, which the next block compares
                    // against the configured value.
                    inspectProperty.testerVersion = ret.responseArgument;
                    SummaryCsv.Header["Tester Version"] = ret.responseArgument;
                }
            }

            // Exact, case-sensitive string equality between the configured value and the version
            // read above. Any difference sets Failed with error code (1, 3).
            if (sequenceResult == ResultType.Incomplete && inspectProperty.Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh != inspectProperty.testerVersion)
            {
                string error = "[NG] Unmatch Serial Number. testerVersion = [" + inspectProperty.testerVersion +
                                                   "] TESTER_VersionThresh = [" + inspectProperty.Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh + "]";
                CalvevoErrorCodeFR.SequenceError(1, 3, 0, 0, error);
                sequenceResult = ResultType.Failed;
            }


            if (sequenceResult == ResultType.Incomplete)
            {
                // The gain is converted to a step count and truncated toward zero by the int cast.
                // For example, 20.5 gives (10.0 * 2) = 20, formatted as "14", and 11.2 gives 1.4,
                // which becomes 1 ("01"). Gains from 10.5 to 138.0 map to 0x00 through 0xFF.
                int AmpGain = (int)((inspectProperty.Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain - 10.5) * 2);
                string gainAsHex = string.Format("{0,2:X2}", AmpGain);

                // The argument has the form "type#rate#hex", using the numeric values of sampling
                // type and rate, e.g. "1#2#14".
                string arg = inspectProperty.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType.ToString()
                    + "#" + inspectProperty.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate.ToString()
                    + "#" + gainAsHex;

                // The summary gets the names produced from the enum casts of the numeric settings,
                // while the gain is logged in its original unconverted form.
                SummaryCsv.Header["AUDIO_Init MicSamplingType"] = Define.getNameFR_AUDIO_SamplingType((Define.FR_AUDIO_SamplingType)inspectProperty.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingType);
                SummaryCsv.Header["AUDIO_Init MicSamplingRate"] = Define.getNameFR_AUDIO_SamplingRate((Define.FR_AUDIO_SamplingRate)inspectProperty.Inspection_Result_CheckDUTConnection_AUDIOInitMicSamplingRate);
                SummaryCsv.Header["AUDIO_Init Micampgain"] = inspectProperty.Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.ToString();
                
                F2USBCommand command = new F2USBCommand(
                EnumFRCommand.ENUM_FR_COMMAND_AUDIO_STO_INIT,
                 arg);

                CommunicationResultF2USB ret = comFR.SendCommandWithRetry(command);
                if (ret.totalResult == false)
                {
                        sequenceResult = ((ret.RSC == EnumResultStatusCode.RES_OK) ? ResultType.Failed : ResultType.Error);
                    CalvevoErrorCodeFR.SequenceError(1, 4, ret.RSC == EnumResultStatusCode.RES_OK ? 9 : 0, ret.RSC == EnumResultStatusCode.RES_OK ? ret.responseArgument.Length : 0, "RSC = " + ret.RSC);
                }

            }

            // The shipping data is read only when no serial number is set yet. A non-empty
            // SerialNo skips this command entirely.
            if (sequenceResult == ResultType.Incomplete && inspectProperty.SerialNo == "")
            {
                F2USBCommand command = new F2USBCommand(
                    EnumFRCommand.ENUM_FR_COMMAND_SHIPPING_READ,
                     "");

                CommunicationResultF2USB ret = comFR.SendCommandWithRetry(command);
                if (ret.totalResult == false)
                {
                    sequenceResult = ((ret.RSC == EnumResultStatusCode.RES_OK) ? ResultType.Failed : ResultType.Error);
                    // Unlike the other commands, the error code here always passes 0 and 0,
                    // whatever the RSC.
                    CalvevoErrorCodeFR.SequenceError(1, 7, 0, 0, "RSC = " + ret.RSC);
                }
                else
                {
                    inspectProperty.SerialNo = ret.responseArgument;
                    SummaryCsv.Header["Serial Number"] = ret.responseArgument;
                }
            }

            // The label shows whatever state sequenceResult reached. It still shows Incomplete if
            // every command succeeded.
            CalvevoUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, "-");
            return false;
        }
    }

    public class clsInspectionResultWriteInspectionLogOKNG : clsProcessCR_WA
    {
        /// <summary>
        /// InspectResult must be set before Do() runs. Any value other than OK or NG sends no
        /// command.
        /// </summary>
        public TestResult InspectResult;

        public clsInspectionResultWriteInspectionLogOKNG()
        {
        }

        public override bool Do()
        {

            Logger.WriteWithDateTime(CalvevoUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            // In check mode nothing is written to the device. The label and the log note are
            // updated only when isRunProcess is true.
            if (inspectProperty.isCheckMode == true)
            {
                if (isRunProcess)
                {
                    CalvevoUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, "-");
                    Logger.WriteWithDateTime("Now processing check mode. So this sequence." + Environment.NewLine);
                }

                return false;
            }

            if (InspectResult == TestResult.OK)
            {
                if (sequenceResult == ResultType.Incomplete)
                {
                    F2USBCommand command = new F2USBCommand(
                        EnumFRCommand.ENUM_FR_COMMAND_SETT_WRI_INSPECTION_OK,
                        "");

                    CommunicationResultF2USB ret = comFR.SendCommandWithRetry(command);
                    if (ret.totalResult == false)
                    {
                        sequenceResult = ((ret.RSC == EnumResultStatusCode.RES_OK) ? ResultType.Failed : ResultType.Error);
                        // The OK and NG writes share error code (4, 0) and differ only in the
                        // command sent.
                        CalvevoErrorCodeFR.SequenceError(4, 0, ret.RSC == EnumResultStatusCode.RES_OK ? 9 : 0, ret.RSC == EnumResultStatusCode.RES_OK ? (int)ret.responseArgument.Length : 0, "RSC = " + ret.RSC);
                    }
                }
            }
            else if (InspectResult == TestResult.NG)
            {
                if (sequenceResult == ResultType.Incomplete)
                {
                    // The NG write carries CalvevoErrorCodeFR.FirstErrorCode as its argument, so
                    // that value must be set before this step runs.
                    F2USBCommand command = new F2USBCommand(
                        EnumFRCommand.ENUM_FR_COMMAND_SETT_WRI_INSPECTION_NG,
                        CalvevoErrorCodeFR.FirstErrorCode);

                    CommunicationResultF2USB ret = comFR.SendCommandWithRetry(command);
                    if (ret.totalResult == false)
                    {
                        sequenceResult = ((ret.RSC == EnumResultStatusCode.RES_OK) ? ResultType.Failed : ResultType.Error);
                        CalvevoErrorCodeFR.SequenceError(4, 0, ret.RSC == EnumResultStatusCode.RES_OK ? 9 : 0, ret.RSC == EnumResultStatusCode.RES_OK ? (int)ret.responseArgument.Length : 0, "RSC = " + ret.RSC);
                    }
                }

            }

            CalvevoUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, "-");
            return false;
        }
    }

    public class clsInspectionInitializing : clsProcessCR_WA
    {
        /// <summary>
        /// No work is done here. The step only returns false.
        /// </summary>
        public override bool Do()
        {            
            return false;
        }
    }

    public class clsInspectionExiting : clsProcessCR_WA
    {
        public override bool Do()
        {
            // The exit message goes to both the trace output and the dated log.
            writeTrace("Inspection Exiting");
            Logger.WriteWithDateTime("Inspection Exiting" + Environment.NewLine);
            return false;
        }
    }
}
