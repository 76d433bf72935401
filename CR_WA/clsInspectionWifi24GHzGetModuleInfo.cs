/*
 * Runs an inspection step that asks the board, over the F2USB command channel, for its Wi-Fi MAC
 * address, module ID, firmware type, firmware version and region, in that order. Each query runs
 * only while sequenceResult is still OK, so the first failure sets NG or COMMUNICATION_ERROR,
 * records a sequence error and skips every later query. Each successful response is shown on its
 * label and stored in the SummaryCsv header under a "CTR" key. The MAC address is requested only
 * when inspectProperty.MacAddress is empty, and a fetched value is kept there. The final result is
 * then written to lblResult.
 */
using System;
using System.Windows.Forms;
using WeldaRa;
using static WeldaRa.CalvevoFR;
using static WeldaRa.CalvevoDefine;

namespace CR_WA
{
    /// <summary>
    /// Inspection step built on clsProcessCR_WA, which supplies comFR, sequenceResult, the labels
    /// and the error location used here.
    /// </summary>
    public class clsInspectionWifi24GHzGetModuleInfo : clsProcessCR_WA
    {
        #region パブリック変数

        /// <summary>
        /// Labels that show the five responses; the class never assigns them, so the caller sets
        /// them before Do runs.
        /// </summary>
        public Label lblTop_MacAddress;
        public Label lblTop_ModuleID;
        public Label lblTop_FWType;
        public Label lblTop_FWVer;
        public Label lblTop_Region;

        #endregion

        #region パブリックメソッド

        /// <summary>
        /// 基板情報を取得する検査シーケンスを実行する。
        /// </summary>
        /// <returns>検査シーケンスを多重起動する場合はtrue</returns>
        public override bool Do()
        {
            // Logs the step title before any command is sent.
            Logger.WriteWithDateTime(CalvevoUtility.createSeqTitle(sequenceTitle, ErrorLocation) + Environment.NewLine);

            // --------------------------------------------------
            // IDを取得する。
            // --------------------------------------------------
            if (sequenceResult == ResultType.OK)
            {
                // A MAC address already in inspectProperty is reused without sending a command. In
                // that branch only the label is updated, and the CTR MacAddress header is not set
                // here.
                if (inspectProperty.MacAddress == "")
                {
                    // WiFiMacアドレス問い合わせ
                    F2USBCommand fc = new F2USBCommand(EnumFRCommand.BASE_WIFI_MACADDRESS_READ_REQ, "");
                    CommunicationResultF2USB res = comFR.SendCommandWithRetry(fc);

                    // On failure the response text is not shown or stored, and because
                    // sequenceResult leaves OK, the remaining four queries are skipped.
                    if (!res.totalResult)
                    {
                        // Only the RSC BASE_UCOM_FUNC_ID_NG counts as an NG result. Any other
                        // failure is treated as a communication error.
                        sequenceResult = (res.RSC == EnumResultStatusCode.BASE_UCOM_FUNC_ID_NG ? ResultType.NG : ResultType.COMMUNICATION_ERROR);
                        // The second argument gives the step index: 0 for MAC, 1 for module ID, 2
                        // for firmware type, 3 for firmware version, 4 for region. For example, if
                        // the region query fails with BASE_UCOM_FUNC_ID_NG and a 5-character
                        // response, the call is SequenceError(20, 4, 9, 5, ...) and the result
                        // becomes NG. Any other RSC gives SequenceError(20, 4, 0, 0, ...).
                        CalvevoErrorCodeFR.SequenceError(20, 0, (res.RSC == EnumResultStatusCode.BASE_UCOM_FUNC_ID_NG ? 9 : 0),
                            (res.RSC == EnumResultStatusCode.BASE_UCOM_FUNC_ID_NG ? res.responseArgument.Length : 0), "RSC = " + res.RSC);
                    }
                    else
                    {
                        // レスポンスをラベルに出力する。
                        DelegeteWriteText.writeText(res.responseArgument, ownControl, lblTop_MacAddress);

                        // SNヘッダのCTR MacAddressにレスポンスを設定する。
                        SummaryCsv.Header["CTR MacAddress"] = res.responseArgument;
                        // Caching the address makes a later run take the branch without a command.
                        inspectProperty.MacAddress = res.responseArgument;
                    }
                }
                else
                {
                    DelegeteWriteText.writeText(inspectProperty.MacAddress, ownControl, lblTop_MacAddress);
                }
            }

            // This query is reached only if the MAC step succeeded or was skipped because of the
            // cached address.
            if (sequenceResult == ResultType.OK)
            {
                // モジュールID問い合わせ
                F2USBCommand fc = new F2USBCommand(EnumFRCommand.BASE_MODULEID_VERSION_READ_REQ, "");
                CommunicationResultF2USB res = comFR.SendCommandWithRetry(fc);

                if (!res.totalResult)
                {
                    sequenceResult = (res.RSC == EnumResultStatusCode.BASE_UCOM_FUNC_ID_NG ? ResultType.NG : ResultType.COMMUNICATION_ERROR);
                    CalvevoErrorCodeFR.SequenceError(20, 1, (res.RSC == EnumResultStatusCode.BASE_UCOM_FUNC_ID_NG ? 9 : 0),
                        (res.RSC == EnumResultStatusCode.BASE_UCOM_FUNC_ID_NG ? res.responseArgument.Length : 0), "RSC = " + res.RSC);
                }
                else
                {
                    // レスポンスをラベルに出力する。
                    DelegeteWriteText.writeText(res.responseArgument, ownControl, lblTop_ModuleID);

                    // SNヘッダのCTR ModuleIDにレスポンスを設定する。
                    SummaryCsv.Header["CTR ModuleID"] = res.responseArgument;
                }
            }

            // The firmware type query follows the same pattern with step index 2 and the
            // lblTop_FWType label.
            if (sequenceResult == ResultType.OK)
            {
                // ファームタイプ問い合わせ
                F2USBCommand fc = new F2USBCommand(EnumFRCommand.BASE_FW_TYPE_READ_REQ, "");
                CommunicationResultF2USB res = comFR.SendCommandWithRetry(fc);

                if (!res.totalResult)
                {
                    sequenceResult = (res.RSC == EnumResultStatusCode.BASE_UCOM_FUNC_ID_NG ? ResultType.NG : ResultType.COMMUNICATION_ERROR);
                    CalvevoErrorCodeFR.SequenceError(20, 2, (res.RSC == EnumResultStatusCode.BASE_UCOM_FUNC_ID_NG ? 9 : 0),
                        (res.RSC == EnumResultStatusCode.BASE_UCOM_FUNC_ID_NG ? res.responseArgument.Length : 0), "RSC = " + res.RSC);
                }
                else
                {
                    // レスポンスをラベルに出力する。
                    DelegeteWriteText.writeText(res.responseArgument, ownControl, lblTop_FWType);

                    // SNヘッダのCTR FirmwareTypeにレスポンスを設定する。
                    SummaryCsv.Header["CTR FirmwareType"] = res.responseArgument;
                }
            }

            // The firmware version query uses step index 3, the lblTop_FWVer label and the CTR
            // FirmwareVersion key.
            if (sequenceResult == ResultType.OK)
            {
                // ファームウエア問い合わせ
                F2USBCommand fc = new F2USBCommand(EnumFRCommand.BASE_FW_VER_READ_REQ, "");
                CommunicationResultF2USB res = comFR.SendCommandWithRetry(fc);

                if (!res.totalResult)
                {
                    sequenceResult = (res.RSC == EnumResultStatusCode.BASE_UCOM_FUNC_ID_NG ? ResultType.NG : ResultType.COMMUNICATION_ERROR);
                    CalvevoErrorCodeFR.SequenceError(20, 3, (res.RSC == EnumResultStatusCode.BASE_UCOM_FUNC_ID_NG ? 9 : 0),
                        (res.RSC == EnumResultStatusCode.BASE_UCOM_FUNC_ID_NG ? res.responseArgument.Length : 0), "RSC = " + res.RSC);
                }
                else
                {
                    // レスポンスをラベルに出力する。
                    DelegeteWriteText.writeText(res.responseArgument, ownControl, lblTop_FWVer);

                    // SNヘッダのCTR FirmwareVersionにレスポンスを設定する。
                    SummaryCsv.Header["CTR FirmwareVersion"] = res.responseArgument;
                }
            }

            // The region query is the last one and uses step index 4. Once it succeeds, every
            // header for this step is filled.
            if (sequenceResult == ResultType.OK)
            {
                // リージョン問い合わせ
                F2USBCommand fc = new F2USBCommand(EnumFRCommand.BASE_REGION_READ_REQ, "");
                CommunicationResultF2USB res = comFR.SendCommandWithRetry(fc);

                if (!res.totalResult)
                {
                    sequenceResult = (res.RSC == EnumResultStatusCode.BASE_UCOM_FUNC_ID_NG ? ResultType.NG : ResultType.COMMUNICATION_ERROR);
                    CalvevoErrorCodeFR.SequenceError(20, 4, (res.RSC == EnumResultStatusCode.BASE_UCOM_FUNC_ID_NG ? 9 : 0),
                        (res.RSC == EnumResultStatusCode.BASE_UCOM_FUNC_ID_NG ? res.responseArgument.Length : 0), "RSC = " + res.RSC);
                }
                else
                {
                    // レスポンスをラベルに出力する。
                    DelegeteWriteText.writeText(res.responseArgument, ownControl, lblTop_Region);

                    // SNヘッダのCTR Regionにレスポンスを設定する。
                    SummaryCsv.Header["CTR Region"] = res.responseArgument;
                }
            }

            // --------------------------------------------------
            // 終了処理
            // --------------------------------------------------
            CalvevoUtility.WriteResultToResultLabel2(DelegeteWriteText, ownControl, lblResult, sequenceResult, "-");

            // Returns false on every path, including failures. The outcome is reported only
            // through sequenceResult and the result label.
            return false;
        }
        #endregion
    }
}
