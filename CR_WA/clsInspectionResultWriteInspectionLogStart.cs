/*
 * Writes an inspection-start timestamp to the device and then closes that write, using two F2USB
 * commands sent through comFR. Check mode skips both commands and returns at once, writing a "-"
 * label only when isRunProcess is true. The close command is sent only if the start command
 * succeeded, because each step runs only while sequenceResult is still SUCCESS. A failed command
 * turns the result into NG_COMPARE or ERROR and reports a sequence error, then the final result is
 * written to lblResult. Do returns false on every path.
 */
using System;

using WeldaRa;

namespace CR_WA
{
    public class clsInspectionResultWriteInspectionLogStart : clsProcessCR_WA
    {
        //----- プロセス

        public override bool Do()
        {
            //----- シーケンス名を表示

            Logger.WriteWithDateTime(WeldaRa.CalvevoUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            //----- 測定結果 : チェックモードの場合は作業ログを新規作成しない

            if (this.inspectProperty.isCheckMode == true)
            {
                // The label is written only for an enabled process, but the early return below
                // happens in check mode either way.
                if (this.isRunProcess == true)
                {
                    WeldaRa.CalvevoUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult,
                        "-");

                    Logger.WriteWithDateTime("Now processing check mode. So this sequence." + Environment.NewLine);
                }
                // Neither start nor close is sent in check mode, so no new work log is begun on
                // the device.
                return false;
            }

            if (this.sequenceResult == WeldaRa.ResultType.SUCCESS)
            {
                System.DateTime now = System.DateTime.Now;
                // The text has a four-digit year, two-digit month and day, a '#' separator, then
                // 24-hour hour and minute; it is passed as the command argument.
                string sTyme = now.ToString("yyyy/MM/dd#HH:mm");

                WeldaRa.CalvevoFR.F2USBCommand sendCommand = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.NTD_CMD_FN_EEPROM_WRITE_INSPECTOR_START, sTyme);
                WeldaRa.CalvevoFR.CommunicationResultF2USB communicationResult = this.comFR.SendCommandWithRetry(sendCommand);
                if (communicationResult.totalResult == false)
                {
                    // Only RSC_ERROR_SOURCE counts as a comparison failure (NG_COMPARE); any other
                    // failing status is ERROR. The block number and response argument length are
                    // passed only in that case, and 0 otherwise.
                    this.sequenceResult = communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? WeldaRa.ResultType.NG_COMPARE : WeldaRa.ResultType.ERROR;
                    WeldaRa.CalvevoErrorCodeFR.SequenceError(3, 0,
                        communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? (int)CalvevoDefine.EnumBlockNuumber.ATH_COMMAND : 0,
                        communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? communicationResult.responseArgument.Length : 0,
                        "RSC = " + communicationResult.RSC);
                }
            }


            // This is still SUCCESS only if the start command succeeded, so a failed start also
            // skips the close.
            if (this.sequenceResult == WeldaRa.ResultType.SUCCESS)
            {
                // The close command takes an empty argument.
                WeldaRa.CalvevoFR.F2USBCommand sendCommand = new WeldaRa.CalvevoFR.F2USBCommand(WeldaRa.CalvevoDefine.EnumFRCommand.NTD_CMD_FN_EEPROM_WRITE_INSPECTOR_CLOSE, "");
                WeldaRa.CalvevoFR.CommunicationResultF2USB communicationResult = this.comFR.SendCommandWithRetry(sendCommand);
                if (communicationResult.totalResult == false)
                {
                    this.sequenceResult = communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? WeldaRa.ResultType.NG_COMPARE : WeldaRa.ResultType.ERROR;
                    WeldaRa.CalvevoErrorCodeFR.SequenceError(3, 1,
                        communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? (int)CalvevoDefine.EnumBlockNuumber.ATH_COMMAND : 0,
                        communicationResult.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERROR_SOURCE ? communicationResult.responseArgument.Length : 0,
                        "RSC = " + communicationResult.RSC);
                }
            }

            //----- ラベル出力

            WeldaRa.CalvevoUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, "-");

            //-----
            return false;
        }
    }
}
