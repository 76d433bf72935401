/*
 * Writes the scanned serial number into the device, reads it back, and requires an exact match. It
 * can also read a label value and a platform code, each switched on by app settings. In check mode
 * Do returns before any command. Otherwise an empty inspectProperty.SerialNo sets STEP_NG before
 * anything is sent. The write, read-back, comparison and label read each run only while
 * sequenceResult is STEP_OK, so the first failure stops the ones after it. Read-back values go
 * into SummaryCsv.Header, and the label and the platform's target id also go into inspectProperty.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using WeldaRa;

namespace CR_WA
{
    /// <summary>
    /// Writes the scanned serial number to the device, then reads it back and compares it.
    /// Optionally it also reads the label and platform, depending on app settings. In check mode
    /// nothing is sent to the device.
    /// </summary>
    public class clsInspectionResultWriteSerialNumber : clsProcessCR_WA
    {
        /// <summary>
        /// 処理を実行する
        /// </summary>
        /// <returns>true:正常終了 false:異常終了</returns>
        public override bool Do()
        {
            // The title is logged before the check-mode test, so it appears on every call.
            Logger.WriteWithDateTime(CalvevoUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            //***
            // Check mode
            if (this.inspectProperty.isCheckMode == true)
            {
                // The result label is only written when isRunProcess is set. Either way, check
                // mode returns before any command is sent.
                if (this.isRunProcess == true)
                {
                    // In check mode sequenceResult is shown as it arrived; this step neither sets
                    // nor clears it.
                    CalvevoUtility.WriteResultToResultLabel2(DelegeteWriteText, this.ownControl, this.lblResult, this.sequenceResult, "-");
                    Logger.WriteWithDateTime("Now processing check mode. So this sequence." + Environment.NewLine);
                }
                return false;
            }

            //***
            // Judge Serial Number is empty.
            if (this.sequenceResult == ResultType.STEP_OK && this.inspectProperty.SerialNo == "")
            {
                // An empty serial only writes this log line. No SequenceError is recorded, unlike
                // the command failures below.
                Logger.WriteWithDateTime("[ERROR] SerialNo is Empty. Please inspect [Scan Serial Number]." + Environment.NewLine);
                // STEP_NG here blocks the write, the read-back, the comparison and the label read.
                // It does not block the platform read, which depends only on its app setting.
                this.sequenceResult = ResultType.STEP_NG;
            }

            //***
            // Execute CTR_SetSerialNumber
            CalvevoFR.F2USBCommand command;
            CalvevoFR.CommunicationResultF2USB result;
            if (this.sequenceResult == ResultType.STEP_OK)
            {
                // A failed command gives STEP_OUT on COM_NG and STEP_NG for any other status code.
                // Only COM_NG passes the response length into the error record.
                command = new CalvevoFR.F2USBCommand(CalvevoDefine.EnumFRCommand.PC_SET_CTR_SERIAL_NUMBER, this.inspectProperty.SerialNo);
                // The serial is passed as the command argument exactly as scanned, with no
                // trimming or case change.
                result = comFR.SendCommandWithRetry(command);
                if (result.totalResult == false)
                {
                    this.sequenceResult = (result.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? ResultType.STEP_OUT : ResultType.STEP_NG;
                    CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.S_CTR_SETSERIALNUMBER, (int)GENERAL_SUBITEM.SEND_COMMAND, (result.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? (int)CalvevoFR.SequenceStatus.DATA_IS_NOT_NULL : (int)CalvevoFR.SequenceStatus.NONE,
                       (result.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                }
                else
                {
                    // DO NOTHING
                }
            }

            //***
            // Execute CTR_GetSerialNumber
            string OriginalSerialNumber = "";
            // The read-back runs only after a successful write. OriginalSerialNumber stays empty
            // otherwise, but every later check is also gated on STEP_OK.
            if (this.sequenceResult == ResultType.STEP_OK)
            {
                // The read-back sends an empty argument and takes the device's serial from
                // responseArgument, which is compared below with the value just written.
                command = new CalvevoFR.F2USBCommand(CalvevoDefine.EnumFRCommand.PC_GET_CTR_SERIAL_NUMBER, "");
                result = comFR.SendCommandWithRetry(command);
                if (result.totalResult == false)
                {
                    this.sequenceResult = (result.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? ResultType.STEP_OUT : ResultType.STEP_NG;
                    // Read-back failures use the same S_CTR_SETSERIALNUMBER step code as the
                    // write. The GET_SERIAL_NUMBER subitem is what tells them apart.
                    CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.S_CTR_SETSERIALNUMBER, (int)SERIAL_NUMBER_SUBITEM.GET_SERIAL_NUMBER, (result.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? (int)CalvevoFR.SequenceStatus.DATA_IS_NOT_NULL : (int)CalvevoFR.SequenceStatus.NONE,
                        (result.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                }
                else
                {
                    OriginalSerialNumber = result.responseArgument;
                    // Only the read-back value goes into the CSV. inspectProperty.SerialNo keeps
                    // the scanned value.
                    SummaryCsv.Header["CTR SerialNumber"] = result.responseArgument;
                }
            }

            //***
            string result_message;
            if (this.sequenceResult == ResultType.STEP_OK)
            {
                // The comparison is exact and case-sensitive. A mismatch is STEP_OUT rather than
                // STEP_NG.
                if (this.inspectProperty.SerialNo != OriginalSerialNumber)
                {
                    // Both strings are shown in brackets, so a difference in spaces is visible in
                    // the error record. For example, a scan of "AB12 " against a reply of "AB12"
                    // fails.
                    result_message = "[NG] Unmatch Serial Number. Scan Serial No = [" + this.inspectProperty.SerialNo + "] getSerialNumber = [" + OriginalSerialNumber + "]";
                    CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.S_CTR_SETSERIALNUMBER, (int)FW_SUBITEM.NO_REWRITE, 0, 0, result_message);
                    this.sequenceResult = ResultType.STEP_OUT;
                }
            }

            //***
            if (Convert.ToInt32(ConfigurationSettings.AppSettings["IsExecute_CTR_GetEMSLabel"]) == 1)
            {
                // Convert.ToInt32 returns 0 for a missing setting, so the label read runs only
                // when IsExecute_CTR_GetEMSLabel is present and equals 1. Text that is not a
                // number throws FormatException.
                if (this.sequenceResult == ResultType.STEP_OK)
                {
                    command = new CalvevoFR.F2USBCommand(CalvevoDefine.EnumFRCommand.PC_GET_CTR_EMS_LABEL, "");
                    result = comFR.SendCommandWithRetry(command);
                    if (result.totalResult == false)
                    {
                        this.sequenceResult = (result.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? ResultType.STEP_OUT : ResultType.STEP_NG;
                        // Label and platform read failures are also filed under
                        // S_CTR_SETSERIALNUMBER, so only the subitem separates them from the
                        // serial errors.
                        CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.S_CTR_SETSERIALNUMBER, (int)SERIAL_NUMBER_SUBITEM.GET_EMS_LABEL, (result.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? (int)CalvevoFR.SequenceStatus.DATA_IS_NOT_NULL : (int)CalvevoFR.SequenceStatus.NONE,
                            (result.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                    }
                    else
                    {
                        // The label reply is kept in inspectProperty.EMSSerialNo as well as in the
                        // summary column.
                        this.inspectProperty.EMSSerialNo = result.responseArgument;
                        SummaryCsv.Header["EMS Serial No"] = result.responseArgument;
                    }
                }
            }

            //***
            if (Convert.ToInt32(ConfigurationSettings.AppSettings["IsExecute_CTR_GetPlatform"]) == 1)
            {
                // This block checks only IsExecute_CTR_GetPlatform, not sequenceResult. The
                // platform command is therefore sent even after an earlier failure in this step,
                // with the same rule that a missing setting counts as 0 and switches it off.
                command = new CalvevoFR.F2USBCommand(CalvevoDefine.EnumFRCommand.PC_GET_PLATFORM, "");
                result = comFR.SendCommandWithRetry(command);
                if (result.totalResult == false)
                {
                    // A failed platform read replaces whatever sequenceResult held, including an
                    // earlier STEP_OUT, with STEP_OUT or STEP_NG by the same COM_NG rule. A
                    // successful read leaves sequenceResult untouched.
                    this.sequenceResult = (result.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? ResultType.STEP_OUT : ResultType.STEP_NG;
                    CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.S_CTR_SETSERIALNUMBER, (int)SERIAL_NUMBER_SUBITEM.GET_PLATFORM, (result.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? (int)CalvevoFR.SequenceStatus.DATA_IS_NOT_NULL : (int)CalvevoFR.SequenceStatus.NONE,
                        (result.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? result.responseArgument.Length : 0, "RSC = " + result.RSC);
                }
                else
                {
                    // Responses other than "01" to "09" leave platformName as "UNDEFINE" and
                    // targetId as 0. A matching response whose app setting is missing or non-hex
                    // makes int.Parse throw.
                    string platformName = "UNDEFINE";
                    int targetId = 0;

                    // The response string must match exactly: "1" or "0A" fall through to the
                    // defaults. The TargetId settings are parsed as hex, so a value of "1F" gives
                    // 31.
                    if (result.responseArgument == "01")
                    {
                        // A missing PlatformName setting for a matched reply leaves platformName
                        // null rather than "UNDEFINE", because AppSettings returns null for an
                        // absent key.
                        platformName = System.Configuration.ConfigurationSettings.AppSettings["CTR_GETPLATFORM_To_PlatformName_0x01"];
                        targetId = int.Parse(System.Configuration.ConfigurationSettings.AppSettings["CTR_GETPLATFORM_To_TargetId_0x01"], System.Globalization.NumberStyles.HexNumber);
                    }
                    else if (result.responseArgument == "02")
                    {
                        platformName = System.Configuration.ConfigurationSettings.AppSettings["CTR_GETPLATFORM_To_PlatformName_0x02"];
                        targetId = int.Parse(System.Configuration.ConfigurationSettings.AppSettings["CTR_GETPLATFORM_To_TargetId_0x02"], System.Globalization.NumberStyles.HexNumber);
                    }
                    else if (result.responseArgument == "03")
                    {
                        platformName = System.Configuration.ConfigurationSettings.AppSettings["CTR_GETPLATFORM_To_PlatformName_0x03"];
                        targetId = int.Parse(System.Configuration.ConfigurationSettings.AppSettings["CTR_GETPLATFORM_To_TargetId_0x03"], System.Globalization.NumberStyles.HexNumber);
                    }
                    else if (result.responseArgument == "04")
                    {
                        platformName = System.Configuration.ConfigurationSettings.AppSettings["CTR_GETPLATFORM_To_PlatformName_0x04"];
                        targetId = int.Parse(System.Configuration.ConfigurationSettings.AppSettings["CTR_GETPLATFORM_To_TargetId_0x04"], System.Globalization.NumberStyles.HexNumber);
                    }
                    else if (result.responseArgument == "05")
                    {
                        platformName = System.Configuration.ConfigurationSettings.AppSettings["CTR_GETPLATFORM_To_PlatformName_0x05"];
                        targetId = int.Parse(System.Configuration.ConfigurationSettings.AppSettings["CTR_GETPLATFORM_To_TargetId_0x05"], System.Globalization.NumberStyles.HexNumber);
                    }
                    else if (result.responseArgument == "06")
                    {
                        platformName = System.Configuration.ConfigurationSettings.AppSettings["CTR_GETPLATFORM_To_PlatformName_0x06"];
                        targetId = int.Parse(System.Configuration.ConfigurationSettings.AppSettings["CTR_GETPLATFORM_To_TargetId_0x06"], System.Globalization.NumberStyles.HexNumber);
                    }
                    else if (result.responseArgument == "07")
                    {
                        platformName = System.Configuration.ConfigurationSettings.AppSettings["CTR_GETPLATFORM_To_PlatformName_0x07"];
                        targetId = int.Parse(System.Configuration.ConfigurationSettings.AppSettings["CTR_GETPLATFORM_To_TargetId_0x07"], System.Globalization.NumberStyles.HexNumber);
                    }
                    else if (result.responseArgument == "08")
                    {
                        platformName = System.Configuration.ConfigurationSettings.AppSettings["CTR_GETPLATFORM_To_PlatformName_0x08"];
                        targetId = int.Parse(System.Configuration.ConfigurationSettings.AppSettings["CTR_GETPLATFORM_To_TargetId_0x08"], System.Globalization.NumberStyles.HexNumber);
                    }
                    else if (result.responseArgument == "09")
                    {
                        platformName = System.Configuration.ConfigurationSettings.AppSettings["CTR_GETPLATFORM_To_PlatformName_0x09"];
                        targetId = int.Parse(System.Configuration.ConfigurationSettings.AppSettings["CTR_GETPLATFORM_To_TargetId_0x09"], System.Globalization.NumberStyles.HexNumber);
                    }

                    // The platform name goes only into the summary CSV. The numeric id goes only
                    // into inspectProperty.targetIdOfCTRPlatform, where an unmapped reply leaves
                    // 0.
                    SummaryCsv.Header["Platform"] = platformName;
                    this.inspectProperty.targetIdOfCTRPlatform = targetId;
                }
            }

            //***
            CalvevoUtility.WriteResultToResultLabel2(DelegeteWriteText, this.ownControl, this.lblResult, this.sequenceResult, "-");
            // Do returns false on every path, so the step's outcome is carried by sequenceResult
            // and the result label.
            return false;
        }
    }
}
