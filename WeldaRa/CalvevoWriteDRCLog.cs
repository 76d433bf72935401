/*
 * Runs the fixed DRC command sequence that writes one log entry to the device. The steps are: an
 * optional test-mode switch, the ink ribbon command, the log info, the log message, and finally
 * the caller-chosen print or update command. Each step runs only while every earlier step returned
 * OK, so the first failure stops the sequence and decides the result. In that case an error code
 * is recorded for ErrorLocation through CalvevoErrorCode.
 */
using System;

using ZenneLin;
using static WeldaRa.CalvevoDefine;

namespace WeldaRa {
    /// <summary>
    /// DRC時に、WriteLogCommand部分をまとめたクラス（ブロック化）
    /// </summary>    
    public static class CalvevoWriteDRCLog {

        /// <summary>
        /// 成否判定結果
        /// </summary>
        /// <param name="comDRC">通信インスタンス</param>
        /// <param name="Logger">ロガー</param>
        /// <param name="isSetTestMode">TestModeのセットを行うか</param>
        /// <param name="strTestMode">TestMode（空ならDontCare）</param>
        /// <param name="ErrorLocation">エラー個所</param>
        /// <param name="dtNow">日時情報</param>
        /// <param name="strSetLogInfoStatus">LogInfoStatus</param>
        /// <param name="strWriteMessage">Message</param>
        /// <param name="writeLogCmd">PrintCommand or UpdataCommand</param>
        /// <returns>処理成否</returns>
        public static ResultType writeLog(CalvevoCommunicateDRC comDRC, CalvevoLogger Logger,
                              bool isSetTestMode, string strTestMode, int ErrorLocation, DateTime dtNow,
                              string strSetLogInfoStatus, string strWriteMessage, CalvevoDefine.EnumDRCCommand writeLogCmd) {
            // The result stays OK only while every step succeeds. A failed reply whose status code
            // is NG maps to NG, and any other failure (timeout or frame error) maps to ERROR.
            ResultType returnResult = ResultType.OK;
            string testModeSendInfo;
            CalvevoDefine.CommunicationResult logResult;

            string setLogInfoSendInfo;
            CalvevoDefine.CommunicationResult setLogResult;
            CalvevoDefine.CommunicationResult setLogMassageResult;
            CalvevoDefine.CommunicationResult printLogResult;


            if (returnResult == ResultType.OK && isSetTestMode) {

                testModeSendInfo = "";
                // Only these three names map to an argument. Any other text, including an empty
                // one, sends SET_TEST_MODE with an empty argument.
                switch (strTestMode) {
                    case "LINE":
                        testModeSendInfo = "1";
                        break;

                    case "QC":
                        testModeSendInfo = "2";
                        break;

                    case "ACCEPT":
                        testModeSendInfo = "3";
                        break;
                }

                // テストモード切り替え
                logResult = comDRC.SendCommandWithRetry(CalvevoDefine.EnumDRCCommand.SET_TEST_MODE, testModeSendInfo);

                // On failure the status code decides NG or ERROR, and the error is recorded for
                // ErrorLocation before the remaining steps are skipped.
                if (logResult.totalResult == false) {
                    if (logResult.RSC == CalvevoDefine.EnumResultStatusCode.NG) {
                        returnResult = ResultType.NG;
                    } else {
                        returnResult = ResultType.ERROR;
                    }
                    CalvevoErrorCode.SequenceErrorByCommunicationResultDRC(ErrorLocation, logResult);
                }
            }

            //　インクリボン排紙
            if (returnResult == ResultType.OK) {
                // Sent with an empty argument every time a log is written, whether or not the test
                // mode was set.
                logResult = comDRC.SendCommandWithRetry(CalvevoDefine.EnumDRCCommand.SET_INK_RIBBON_BACK, "");
                if (logResult.totalResult == false) {
                    if (logResult.RSC == CalvevoDefine.EnumResultStatusCode.NG) {
                        returnResult = ResultType.NG;
                    } else {
                        returnResult = ResultType.ERROR;
                    }
                    CalvevoErrorCode.SequenceErrorByCommunicationResultDRC(ErrorLocation, logResult);
                }
            }

            //　ログ書き込み情報
            if (returnResult == ResultType.OK) {
                // "/" and ":" in a .NET custom format are the culture's separators. With
                // one-character separators the date and time take 16 characters and the following
                // "#" makes 17. strSetLogInfoStatus can then be at most 10 characters long, for
                // example "2024/01/05#09:30#" plus "OK".
                setLogInfoSendInfo = dtNow.ToString("yyyy/MM/dd#HH:mm") + "#" + strSetLogInfoStatus;
                Logger.WriteWithDateTime("SET_LOG_INFO = " + setLogInfoSendInfo + " , Info Length = " + setLogInfoSendInfo.Length + Environment.NewLine);
                // An overlong text is rejected before sending, with sequence error "0012", and
                // counts as NG rather than ERROR.
                if (setLogInfoSendInfo.Length > 27) {
                    CalvevoErrorCode.SequenceError(ErrorLocation, "0012");
                    Logger.WriteWithDateTime("ERROR: SET_LOG_INFO is too long." + Environment.NewLine);
                    returnResult = ResultType.NG;
                } else {
                    setLogResult = comDRC.SendCommandWithRetry(CalvevoDefine.EnumDRCCommand.SET_LOG_INFO, setLogInfoSendInfo);
                    if (setLogResult.totalResult == false) {
                        if (setLogResult.RSC == CalvevoDefine.EnumResultStatusCode.NG) {
                            returnResult = ResultType.NG;
                        } else {
                            returnResult = ResultType.ERROR;
                        }
                        CalvevoErrorCode.SequenceErrorByCommunicationResultDRC(ErrorLocation, setLogResult);
                    }
                }
            }

            if (returnResult == ResultType.OK) {

                // strWriteMessage must not be null, because its Length is read here before the
                // size check.
                Logger.WriteWithDateTime("SET_LOG_MESSAGE = " + strWriteMessage + " , Message Length = " + strWriteMessage.Length + Environment.NewLine);

                //　ログ書き込みメッセージ
                if (strWriteMessage.Length > 70) {
                    // Messages longer than 70 characters are rejected locally with sequence error
                    // "0013", and the final command is then not sent.
                    CalvevoErrorCode.SequenceError(ErrorLocation, "0013");
                    Logger.WriteWithDateTime("ERROR: SET_LOG_MESSAGE is too long." + Environment.NewLine);
                    returnResult = ResultType.NG;
                } else {
                    setLogMassageResult = comDRC.SendCommandWithRetry(CalvevoDefine.EnumDRCCommand.SET_LOG_MASSEGE, strWriteMessage);
                    if (setLogMassageResult.totalResult == false) {
                        if (setLogMassageResult.RSC == CalvevoDefine.EnumResultStatusCode.NG) {
                            returnResult = ResultType.NG;
                        } else {
                            returnResult = ResultType.ERROR;
                        }
                        CalvevoErrorCode.SequenceErrorByCommunicationResultDRC(ErrorLocation, setLogMassageResult);
                    }
                }
            }

            // The last command, usually print or update, is sent only after info and message were
            // accepted, so the device acts on the values just set.
            if (returnResult == ResultType.OK) {

                // 印字 or 内容更新！
                printLogResult = comDRC.SendCommandWithRetry(writeLogCmd, "");
                if (printLogResult.totalResult == false) {
                    if (printLogResult.RSC == CalvevoDefine.EnumResultStatusCode.NG) {
                        returnResult = ResultType.NG;
                    } else {
                        returnResult = ResultType.ERROR;
                    }
                    CalvevoErrorCode.SequenceErrorByCommunicationResultDRC(ErrorLocation, printLogResult);
                }
            }

            // ResultType.OK means every command in the sequence, including the optional test-mode
            // switch, succeeded.
            return returnResult;
        }
    }
}
