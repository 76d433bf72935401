/*
 * Asks the controller for its serial number when none is known yet and stores it in the inspection
 * properties and the summary CSV header. If the sequence is still OK, it writes the registry data
 * to a file in the configured directory, named from the PC ID and that serial number. The result
 * label is updated after both steps.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using WeldaRa;

namespace CR_WA
{
    public class clsInspectionResultRegistryInspectionItems : clsProcessCR_WA
    {
        /// <summary>
        /// 処理を実行する
        /// </summary>
        /// <returns>true:正常終了 false:異常終了</returns>
        public override bool Do()
        {
            Logger.WriteWithDateTime(CalvevoUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            //***
            // Execute serial number
            if (this.sequenceResult == ResultType.STEP_OK && this.inspectProperty.SerialNo == "")
            {
                CalvevoFR.F2USBCommand command0;
                CalvevoFR.CommunicationResultF2USB result0;

                command0 = new CalvevoFR.F2USBCommand(CalvevoDefine.EnumFRCommand.PC_GET_CTR_SERIAL_NUMBER, "");
                result0 = comFR.SendCommandWithRetry(command0);
                if (result0.totalResult == false)
                {
                    // A COM_NG status marks the step STEP_OUT. Any other failed result marks it
                    // STEP_NG. Both cases report a sequence error and skip the file write below.
                    this.sequenceResult = (result0.RSC == CalvevoDefine.EnumResultStatusCode.COM_NG) ? ResultType.STEP_OUT : ResultType.STEP_NG;
                    CalvevoErrorCodeFR.SequenceError((int)SEQUENCE_STEP.A_REGISTRYINSPECTION, (int)GENERAL_SUBITEM.SEND_COMMAND, 0, 0, "RSC = " + result0.RSC);

                }
                else
                {
                    this.inspectProperty.SerialNo = result0.responseArgument;
                    SummaryCsv.Header["Serial Number"] = result0.responseArgument;
                }
            }

            //***
            // Write local file
            if (this.sequenceResult == ResultType.STEP_OK)
            {
                // The directory is created first so the write below has a target.
                if (System.IO.Directory.Exists(ConfigurationSettings.AppSettings["RegistryDataDirPath"]) == false)
                {
                    System.IO.Directory.CreateDirectory(ConfigurationSettings.AppSettings["RegistryDataDirPath"]);
                }

                // The file name needs the serial number, which is why this runs only when the
                // sequence is still OK.
                string registryFileName = CalvevoUtility.generateRegistryFileName(SummaryCsv.Header["PC ID"], this.inspectProperty.SerialNo);
                Program.clsMng.write(ConfigurationSettings.AppSettings["RegistryDataDirPath"] + "/" + registryFileName, Program.clsMng.registry);
            }
            //***

            // Write result
            CalvevoUtility.WriteResultToResultLabel2(DelegeteWriteText, this.ownControl, this.lblResult, this.sequenceResult, "-");
            return false;
        }
    }
}
