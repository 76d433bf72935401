/*
 * Decides, before the inspection sequence, whether a unit runs in check mode or normal shipping
 * inspection. Do pulses a one-time reset over the F2 USB link and reads the serial number from the
 * device when none is held yet. It then looks the serial up in a master file and, if the serial is
 * listed, finds its registry file. Each later step runs only while the inherited sequenceResult is
 * still UNKNOWN, and findings are stored in inspectProperty and the SummaryCsv header.
 */
using System;
using ZenneLin;
using WeldaRa;
using System.Configuration;

/// <summary>
/// シーケンスに前に、シリアル番号からチェックするか出荷検査するかの判断です。
/// リセット
/// ビジー解除
/// シリアル番号の取得
/// シリアル番号から判定
/// </summary>
namespace CR_WA
{
    public class clsInspectionResultCheckSerialNumber : clsProcessCR_WA
    {
        public override bool Do()
        {
            Logger.WriteWithDateTime(CalvevoUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            //リセット
            CalvevoFR.F2USBCommand OneTimeResetRequest = new CalvevoFR.F2USBCommand(CalvevoDefine.F2USBCommandMode.WRITE,
                                                                    CalvevoDefine.EnumSPIAccessControlRegister.ONE_TIME_RESET,
                                                                    1, "01");     // SSIZE unused.
            // The reset register is written 01, then 00, then 01. A failed write sets NG and logs
            // error 1 with the status code but does not stop the following writes, so all three
            // are sent even when Entry marked the step SKIP.
            CalvevoFR.CommunicationResultF2USB OneTimeResetResult = comFR.SendCommandToF2UsbWithRetry(OneTimeResetRequest);
            if (false == OneTimeResetResult.totalResult)
            {
                sequenceResult = ResultType.NG;
                CalvevoErrorCodeFR.SequenceError(1, 0, 0, 0, "RSC = " + OneTimeResetResult.RSC);
            }

            //ビジー解除
            CalvevoFR.F2USBCommand OneTimeResetRequest2 = new CalvevoFR.F2USBCommand(CalvevoDefine.F2USBCommandMode.WRITE,
                                                                    CalvevoDefine.EnumSPIAccessControlRegister.ONE_TIME_RESET,
                                                                    1, "00");     // SSIZE unused.
            CalvevoFR.CommunicationResultF2USB OneTimeResetResult2 = comFR.SendCommandToF2UsbWithRetry(OneTimeResetRequest2);
            if (false == OneTimeResetResult2.totalResult)
            {
                sequenceResult = ResultType.NG;
                CalvevoErrorCodeFR.SequenceError(1, 0, 0, 0, "RSC = " + OneTimeResetResult2.RSC);
            }

            //リセット
            CalvevoFR.F2USBCommand OneTimeResetRequest3 = new CalvevoFR.F2USBCommand(CalvevoDefine.F2USBCommandMode.WRITE,
                                                                    CalvevoDefine.EnumSPIAccessControlRegister.ONE_TIME_RESET,
                                                                    1, "01");     // SSIZE unused.
            CalvevoFR.CommunicationResultF2USB OneTimeResetResult3 = comFR.SendCommandToF2UsbWithRetry(OneTimeResetRequest3);
            if (false == OneTimeResetResult3.totalResult)
            {
                sequenceResult = ResultType.NG;
                CalvevoErrorCodeFR.SequenceError(1, 0, 0, 0, "RSC = " + OneTimeResetResult3.RSC);
            }

            // Runs only while no reset failure or skip has changed the result set by Entry, so any
            // NG above bypasses both the serial read and the mode decision.
            if (sequenceResult == ResultType.UNKNOWN)
            {
                // A serial already held is reused, and the device is queried only when the serial
                // is the empty string. A null serial is not equal to "" and goes straight to the
                // master check.
                if (inspectProperty.SerialNo == "")
                {
                    CalvevoFR.F2USBCommand getSerialNumCommand = new CalvevoFR.F2USBCommand(CalvevoDefine.EnumFRCommand.MT_RESPONCE_SERIAL_IN, "");
                    CalvevoFR.CommunicationResultF2USB GetSerialNumResult = comFR.SendCommandWithRetry(getSerialNumCommand);
                    if (false == GetSerialNumResult.totalResult)
                    {
                        // A status of NG_OK maps to ERROR_OK and any other failure maps to NG.
                        // Either way the result leaves UNKNOWN, so the mode decision below is
                        // skipped.
                        sequenceResult = (GetSerialNumResult.RSC == CalvevoDefine.EnumResultStatusCode.NG_OK) ? ResultType.ERROR_OK : ResultType.NG;
                        CalvevoErrorCodeFR.SequenceError(5, 0, 0, 0, "RSC = " + GetSerialNumResult.RSC);
                    }
                    else
                    {
                        // The response argument becomes both the serial for this inspection and
                        // the Serial Number column of the summary CSV.
                        inspectProperty.SerialNo = GetSerialNumResult.responseArgument;
                        SummaryCsv.Header["Serial Number"] = GetSerialNumResult.responseArgument;
                    }
                }
            }

            if (sequenceResult == ResultType.UNKNOWN)
            {
                bool isValid;
                // The master file path comes from the SerialMasterFileForCheckMode app setting,
                // and a true return selects the check-mode branch.
                if (CalvevoUtility.IsCheckBarcode(inspectProperty.SerialNo, System.Configuration.ConfigurationSettings.AppSettings["SerialMasterFileForCheckMode"], true, out isValid))
                {
                    // The file name combines the PC ID header with the serial and is searched for
                    // under the RegistryDataDirPath setting.
                    string RegistryFileName = CalvevoUtility.generateRegistryFileName(SummaryCsv.Header["PC ID"], inspectProperty.SerialNo);
                    string refPath = CalvevoUtility.findRegistryFile(System.Configuration.ConfigurationSettings.AppSettings["RegistryDataDirPath"], RegistryFileName);

                    // A listed serial with no registry file falls back to normal inspection and
                    // sets ERROR_OK with error 5-2.
                    if (refPath == null)
                    {
                        inspectProperty.isCheckMode = false;
                        sequenceResult = ResultType.ERROR_OK;
                        CalvevoErrorCodeFR.SequenceError(5, 2, 0, 0, "Cannot find RegistryFile.");
                    }
                    else
                    {
                        inspectProperty.isCheckMode = true;
                        inspectProperty.referenceRegistryFilePath = refPath;
                        SummaryCsv.Header["Test Mode Information"] = "CHECK";
                        Logger.WriteWithDateTime("This serial number is included in Serial Msater. Serialnumber = " + inspectProperty.SerialNo + Environment.NewLine);
                    }
                }
                else
                {
                    // Unlisted serials stay in normal inspection and leave sequenceResult at
                    // UNKNOWN.
                    inspectProperty.isCheckMode = false;
                    Logger.WriteWithDateTime("This serial number isn't included in Serial Msater. Serialnumber = " + inspectProperty.SerialNo + Environment.NewLine);
                }
            }

            // 検査結果
            CalvevoUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, "-");

            // Returns false, which means no error under the base-class convention, so outcomes
            // reach callers only through sequenceResult and the result label.
            return (false);
        }

    }
}
