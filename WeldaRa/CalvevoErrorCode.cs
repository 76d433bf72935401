/*
 * Builds error-code strings from a system or product type, a grid position or inspection codes and
 * a base code, looks up their text in INI files through the Win32 GetPrivateProfileString call,
 * and reports them. Each of the two static classes holds its own set of shared settings (message
 * file, category file, system code, summary record, logger and main form), and these must be
 * assigned before any lookup or report. A report composes the code, logs it at ERROR level on the
 * main form's thread, then appends the code to the summary's Error slots. The communication-result
 * methods map a failed response to a fixed base code by testing its fields in a fixed order. The
 * second class also formats hyphenated inspection codes and remembers the first and the latest of
 * those it reported.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using WeldaRa;
using static WeldaRa.CalvevoFR;

namespace WeldaRa
{
    /// <summary>
    /// 検査装置エラーコードクラス
    /// </summary>
    /// <remarks>
    /// エラーコードはUB-Nで採用されているエラーコードを踏襲する。<br />
    /// 検査(大区分9)、通信エラー、プログラムのチェックサムエラーを定義している。
    /// </remarks>
    public static class CalvevoErrorCode
    {
        /// <summary>
        /// エラーメッセージファイルのフルパスを格納する
        /// </summary>
        public static String MESSAGE_FILE { get; set; }
        /// <summary>
        /// エラーカテゴリファイルのフルパスを格納する
        /// </summary>
        public static String CATEGORY_FILE { get; set; }

        /// <summary>
        /// 検査装置種類（システム種類が検査装置ならF4）
        /// </summary>
        public static String SYSTEM_NO_ERROR_CODE { get; set; }

        /// <summary>
        /// 検査装置のレポート欄　いろいろなエラー情報を保持しておくためにここに追記
        /// </summary>
        public static CalvevoDefine.SummaryCsvStruct SUMMARY_CSV { get; set; }

        /// <summary>
        /// ログ取り
        /// </summary>
        public static CalvevoLogger LOGGER { get; set; }

        /// <summary>
        /// 本体からインスタンスをもらうために定義。cnsでは不要。別スレッドからGUIオブジェクトをいじるときはこれが必要
        /// </summary>
        public static ZenneLin.CalteviaForm MAIN_FORM { get; set; }

        /// <summary>
        /// System.Windows.Forms.Fromのメソッドを別スレッドから呼ぶ場合はInvokeを使う
        /// </summary>
        /// <param name="strMesstage"></param>
        delegate void DelegateWriteStatusInfoError(String strMesstage,ZenneLin.CalteviaLogWriter.LogLevel logLevel);

        /// <summary>
        /// エラーコードから表示するメッセージを取得する
        /// </summary>
        /// <param name="errorCode">取得するメッセージのエラーコード</param>
        /// <returns>エラーコードに付随するメッセージ</returns>
        public static String GetMessage(String errorCode)
        {
            // A path must be assigned before any lookup. An empty path is rejected here, and a
            // path to a missing file at the next check, each with a plain Exception whose text
            // starts with the path.
            if (MESSAGE_FILE.Length == 0)
            {
                throw new System.Exception(MESSAGE_FILE + " Is Not Set");
            }

            if (!File.Exists(MESSAGE_FILE))
            {
                throw new System.Exception(MESSAGE_FILE + " Is Not Exists");
            }
// Writes the message file path to standard output on every lookup, separately from LOGGER.
System.Console.WriteLine(MESSAGE_FILE);
            // Capacity is passed as nSize, so the Win32 call returns at most 1023 characters plus
            // its terminator and cuts a longer INI value short.
            StringBuilder buff = new StringBuilder(1024);

            // key別に文字列取得
            IniFileHandler.GetPrivateProfileString("ErrorCode", errorCode, "default", buff, (uint)buff.Capacity, MESSAGE_FILE);


            // A code with no key under [ErrorCode] yields the literal text "default", not an empty
            // string or an exception.
            return buff.ToString();
        }

        /// <summary>
        /// エラーコードからカテゴリ情報を取得する
        /// </summary>
        /// <param name="errorCode">検索するエラーカテゴリのエラーコード</param>
        /// <returns>エラーカテゴリ</returns>
        public static String GetCategory(String errorCode)
        {
            // Same preconditions as GetMessage, checked against CATEGORY_FILE.
            if (CATEGORY_FILE.Length == 0)
            {
                throw new System.Exception(CATEGORY_FILE + " Is Not Set");
            }

            if (!File.Exists(CATEGORY_FILE))
            {
                throw new System.Exception(CATEGORY_FILE + " Is Not Exists");
            }

            StringBuilder buff = new StringBuilder(1024);

            // key別に文字列取得
            IniFileHandler.GetPrivateProfileString("ErrorCategory", errorCode, "9", buff, (uint)buff.Capacity, CATEGORY_FILE);

            // Codes absent from [ErrorCategory] come back as "9".
            return buff.ToString();
        }

        /// <summary>
        /// エラーコードとエラーメッセージの取得
        /// </summary>
        /// <param name="BsType">製品種類コード</param>
        /// <param name="erroCategory">エラー区分</param>
        /// <param name="location">エラー発生場所</param>
        /// <param name="errorCode">エラーコード</param>
        /// <returns></returns>
        public static String GetErrorMessage(String BsType, CalvevoDefine.ErrorCategory erroCategory, int row, int col, String errorCode)
        {
            // The empty code becomes "098" before both calls, so the message is also looked up
            // under "098". Only an empty string is replaced, not null.
            if (errorCode == "")
            {
                errorCode = "098";
            }

            // The message is looked up by the raw base code, not by the composed code that comes
            // before the space.
            return GetErrorCode(BsType, erroCategory, row, col, errorCode) + " " + GetMessage(errorCode);
        }

        
        /// <summary>
        /// エラーコードとエラーメッセージの取得
        /// </summary>
        /// <param name="BsType">製品種類コード</param>
        /// <param name="location">エラー発生場所</param>
        /// <param name="errorCode">エラーコード</param>
        /// <returns></returns>
        public static String GetErrorMessage(String BsType, int row, int col, String errorCode)
        {
            if (errorCode == "")
            {
                errorCode = "098";
            }

            return GetErrorCode(BsType, row, col, errorCode) + " " + GetMessage(errorCode);
        }

        /// <summary>
        /// エラーコードの作る。
        /// </summary>
        /// <param name="BsType">製品種類コード</param>
        /// <param name="erroCategory">エラー区分</param>
        /// <param name="col">カラム番号。0オリジンで渡してきて。gridView.CurrentCell.ColumnIndexとして渡してね</param>
        /// <param name="location">行番号。。0オリジンで渡してきて。gridView.CurrentCell.RowIndexとして渡してね</param>
        /// <param name="errorCode">エラーコード</param>
        /// <returns>作られたエラーコード</returns>
        public static string GetErrorCode(String BsType, CalvevoDefine.ErrorCategory erroCategory, int row, int col, String errorCode)
        {
            // 表では表示行列とインデックスの値にずれが生じるので追加
            row++;
            // Grid indexes start at 0 and the displayed rows and columns at 1, so row 0 and column
            // 2 become 1 and 3.
            col++;

            if (errorCode == "")
            {
                errorCode = "098";
            }

            // Column comes first and row is padded to two digits, the reverse of the four-argument
            // overload's order. With BsType "F4", a category cast to 9, row 0, column 2 and code
            // "0200", the result is "F49_301_0200".
            return string.Format("{0}{1}_{2}{3:00}_{4}", BsType, (int)erroCategory, col, row, errorCode);
        }

        /// <summary>
        /// エラーコードの作る。
        /// </summary>
        /// <param name="BsType">製品種類コード</param>
        /// <param name="errorCategory">エラー区分</param>
        /// <param name="col">カラム番号。0オリジンで渡してきて。gridView.CurrentCell.ColumnIndexとして渡してね</param>
        /// <param name="location">行番号。。0オリジンで渡してきて。gridView.CurrentCell.RowIndexとして渡してね</param>
        /// <param name="errorCode">エラーコード</param>
        /// <returns>作られたエラーコード</returns>
        public static string GetErrorCode(String CalvevoType, int row, int col, String errorCode)
        {
            if (errorCode == "")
            {
                errorCode = "098";
            }

            // This overload does not add one to row or col, so the caller's numbers are used as
            // they are. Row comes first and the column is padded to two digits. For example row 3,
            // column 12 and code "0200" give CalvevoType + "_312_0200".
            return string.Format("{0}_{1}{2:00}_{3}", CalvevoType, row, col, errorCode);
        }

        /// <summary>
        /// エラーコードの作る。
        /// </summary>
        /// <param name="BsType">製品種類コード</param>
        /// <param name="col">カラム番号。0オリジンで渡してきて。gridView.CurrentCell.ColumnIndexとして渡してね</param>
        /// <param name="location">行番号。。0オリジンで渡してきて。gridView.CurrentCell.RowIndexとして渡してね</param>
        /// <param name="errorAttribute">エラー属性</param>
        /// <param name="errorCode">元エラーコード</param>
        /// <returns>作られたエラーコード</returns>
        public static string GetErrorCodeWithErrorAttribute(String SystemType, int row, int col, String errorAttribute, String errorCode)
        {
            // 表では表示行列とインデックスの値にずれが生じるので追加
            row++;
            col++;

            if (errorCode == "")
            {
                errorCode = "098";
            }
            
            // As in the category overload, the column comes before the zero-padded row, and the
            // attribute is joined to the code with no separator. Row 4, column 1, attribute "1"
            // and code "0200" give SystemType + "_205_10200".
            return String.Format("{0}_{1}{2:00}_{3}{4}", SystemType, col, row, errorAttribute, errorCode);
        }


        /// <summary>
        /// Always logs at ERROR level and needs MAIN_FORM to be set. Off the form's UI thread, the
        /// write is marshalled with Control.Invoke, which blocks until the UI thread has run it, so
        /// the line is written before the caller continues.
        /// </summary>
        private static void OtherThreadWriteStatusInfoError(string strMesstage)
        {
            if (MAIN_FORM.InvokeRequired)
            {
                MAIN_FORM.Invoke(new DelegateWriteStatusInfoError(writeStatusInfo), new object[] { strMesstage, ZenneLin.CalteviaLogWriter.LogLevel.ERROR });
            }
            else
            {
                writeStatusInfo(strMesstage,ZenneLin.CalteviaLogWriter.LogLevel.ERROR);
            }
        }

        /// <summary>
        /// Adds a line break and hands the text to LOGGER's timestamped write.
        /// </summary>
        private static void writeStatusInfo(String strMesstage, ZenneLin.CalteviaLogWriter.LogLevel logLevel)
        {
            LOGGER.WriteWithDateTime(strMesstage + Environment.NewLine, logLevel);
        }

        //エラー区分=9の場合、物理的なグリッド位置（行 lotRow, 列 lotColラベル(AB...ほげほげ)）をエラー位置とする
        /// <summary>
        /// 検査工程準備の際のエラーを表示する。
        /// </summary>
        /// <param name="lotRow">グリッド上の行</param>
        /// <param name="lotCol">グリッド上の列ラベル名 行AB...</param>
        /// <param name="errorCode">エラーコード</param>
        public static void SequenceError(int row, int col, String errorCode)
        {

            // Unlike the category overload, this path adds no 1, so row and column go into the
            // code as given. SYSTEM_NO_ERROR_CODE supplies the prefix.
            String messageErrorCode = GetErrorCode(SYSTEM_NO_ERROR_CODE, row, col, errorCode);
            String strMesstage = messageErrorCode + " " + GetMessage(errorCode);

            // The log line is written before the summary is updated. The summary stores only the
            // composed code, without the message.
            OtherThreadWriteStatusInfoError(strMesstage);
            SetTestCsvErrorSummaryLog(messageErrorCode);
        }

        /// <summary>
        /// 検査工程準備の際のエラーを表示する。(cwd行っ つけテキスト)
        /// </summary>
        /// <param name="lotRow">グリッド上の行</param>
        /// <param name="lotCol">グリッド上の列ラベル名 行AB...</param>
        /// <param name="errorCode">エラーコード</param>
        public static void SequenceErrorWithText(int row, int col, String errorCode, String strWith)
        {

            String messageErrorCode = GetErrorCode(SYSTEM_NO_ERROR_CODE, row, col, errorCode);
            String strMesstage = messageErrorCode + " " + GetMessage(errorCode);

            // The extra text goes only into the log line after " | ". The summary still receives
            // just the composed code.
            OtherThreadWriteStatusInfoError(strMesstage + " | " + strWith);
            SetTestCsvErrorSummaryLog(messageErrorCode);
        }


        //エラー区分=9の場合、物理的なグリッド位置（行 lotRow, 列 lotColラベル(AB...ほげほげ)）をエラー位置とする
        /// <summary>
        /// 検査工程準備の際のエラーを表示する。
        /// </summary>
        /// <param name="ErrorLocation">c行列</param>
        /// <param name="errorCode">エラーコード</param>
        public static void SequenceError(int ErrorLocation, String errorCode)
        {
            // D4 pads to at least four digits, so 312 becomes "0312", giving row 3 and column 12.
            // A value with five or more digits keeps only its first four, so 12345 gives row 12
            // and column 34.
            int lotRow = int.Parse(ErrorLocation.ToString("D4").Substring(0, 2));
            int lotCol = int.Parse(ErrorLocation.ToString("D4").Substring(2, 2));

            SequenceError(lotRow, lotCol, errorCode);

        }

        /// <summary>
        /// 検査工程準備の際のエラーを表示する。(cwd行っ つけテキスト)
        /// </summary>
        /// <param name="ErrorLocation">c行列</param>
        /// <param name="errorCode">エラーコード</param>
        public static void SequenceErrorWithText(int ErrorLocation, String errorCode, String strWith)
        {
            // Same two-digit split as SequenceError(int, String), then the text is passed through
            // unchanged.
            int lotRow = int.Parse(ErrorLocation.ToString("D4").Substring(0, 2));
            int lotCol = int.Parse(ErrorLocation.ToString("D4").Substring(2, 2));

            SequenceErrorWithText(lotRow, lotCol, errorCode, strWith);
        }

        /// <summary>
        /// NG判定出力コマンド実行結果による検査工程準備のエラーを表示する。
        /// </summary>
        /// <param name="errorLocation">エラーロケーション</param>
        /// <param name="reasonNG">NG理由</param>
        public static void SequenceErrorByCommunicationResultDRC(int ErrorLocation, CalvevoDefine.CommunicationResult result)
        {
            // The first matching check wins, so a timed-out result is reported as 0200 even if its
            // other status fields are also bad. Every branch records an error, so each call adds
            // one entry to the summary.
            if (result.isResponseTimeout)
            {
                //交信異常(送信エラー)
                SequenceError(ErrorLocation, "0200");
                return;
            }
            else if (result.ResponseCheckSumStatus == CalvevoDefine.EnumResponseCheckSumStatus.SHORT_RESPONSE)
            {
                //交信異常(フレーム長エラー)
                SequenceError(ErrorLocation, "1201");
                return;
            }
            else if (result.ResponseCommandIDStatus == CalvevoDefine.EnumResponseCommandIDStatus.BAD_COMMAND_ID)
            {
                //交信異常(受信データエラー  調査結果記入用（検査NGまでいかないでたくさん出るやつ）)
                SequenceError(ErrorLocation, "1202");
                return;
            }
            else if (result.ResponseCommandArgumentLengthStatus == CalvevoDefine.EnumResponseCommandArgumentLengthStatus.BAD_RESPONSE)
            {
                //交信異常(受信引数長エラー)
                SequenceError(ErrorLocation, "1203");
                return;
            }
            else if (result.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERR1)
            {
                // エラー1検出(量相当:閾値の問題か 程度の検査NG 類)		（検査NG）
                SequenceErrorWithText(ErrorLocation, "2200", result.responseArgument);
                return;
            }
            else if (result.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERR2)
            {
                // エラー2検出(コール：線傷認識系とかの問題か)				（検査NG）
                SequenceErrorWithText(ErrorLocation, "2201", result.responseArgument);
                return;
            }
            else if (result.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERR3)
            {
                // エラー3検出(ブツ:オートウツされた物体(異物?)の検出)		（検査NG）
                SequenceErrorWithText(ErrorLocation, "2202", result.responseArgument);
                return;
            }
            else
            {
                //UB-Nではここまで判定の必要が無い。
                //設計段階でもまだ不明。

                // 想定外のRSCの値です
                SequenceError(ErrorLocation, "0299");
            }
        }

        /// <summary>
        /// NG判定出力コマンド実行結果による検査工程準備のエラーを表示する。
        /// </summary>
        /// <param name="errorLocation">エラーロケーション</param>
        /// <param name="reasonNG">NG理由</param>
        public static void SequenceErrorByCommunicationResultF2USB(int ErrorLocation, CommunicationResultF2USB result)
        {
            // Same pattern for the F2USB result, with three recognised failure kinds. Any other
            // receivedType is logged as 0299, so this method also records an error on every call.
            if (result.receivedType == F2USB_RECEIVED_TYPE.TIMEOUT)
            {
                //交信異常(送信エラー)
                SequenceError(ErrorLocation, "0200");
                return;
            }
            else if (result.receivedType == F2USB_RECEIVED_TYPE.UNMATCH)
            {
                //交信異常(フレーム長エラー)
                SequenceError(ErrorLocation, "1201");
                return;
            }
            else if (result.receivedType == F2USB_RECEIVED_TYPE.EEPROM_INVALID)
            {
                //交信異常(受信データエラー UB-N)
                SequenceError(ErrorLocation, "1202");
                return;
            }
            else
            {
                //UB-Nではここまで判定の必要が無い。
                //設計段階でもまだ不明。

                // 想定外のRSCの値です
                SequenceError(ErrorLocation, "0299");
            }
        }

        /// <summary>
        /// ウエハ情報書き出しコマンド実行結果による検査工程準備のエラーを表示する。
        /// </summary>
        /// <param name="errorLocation">エラーロケーション</param>
        /// <param name="reasonNG">NG理由</param>
        public static void SequenceErrorByCommunicationResultWUP(int ErrorLocation, CalvevoDefine.CommunicationResult result)
        {

            // Mirrors the DRC mapping with the same check order, but the second digit of each code
            // is 1 instead of 2, for example 0100, 1101, 2100 and 0199.
            if (result.isResponseTimeout)
            {
                //交信異常(送信エラー)
                SequenceError(ErrorLocation, "0100");
                return;
            }
            else if (result.ResponseCheckSumStatus == CalvevoDefine.EnumResponseCheckSumStatus.SHORT_RESPONSE)
            {
                //交信異常(フレーム長エラー)
                SequenceError(ErrorLocation, "1101");
                return;
            }
            else if (result.ResponseCommandIDStatus == CalvevoDefine.EnumResponseCommandIDStatus.BAD_COMMAND_ID)
            {
                //交信異常(受信データエラー  調査結果記入用（検査NGまでいかないでたくさん出るやつ）)
                SequenceError(ErrorLocation, "1102");
                return;
            }
            else if (result.ResponseCommandArgumentLengthStatus == CalvevoDefine.EnumResponseCommandArgumentLengthStatus.BAD_RESPONSE)
            {
                //交信異常(受信引数長エラー)
                SequenceError(ErrorLocation, "1103");
                return;
            }
            else if (result.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERR1)
            {
                // エラー1検出(量相当:閾値の問題か 程度の検査NG 類)		（検査NG）
                SequenceErrorWithText(ErrorLocation, "2100", result.responseArgument);
                return;
            }
            else if (result.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERR2)
            {
                // エラー2検出(コール：線傷認識系とかの問題か)				（検査NG）
                SequenceErrorWithText(ErrorLocation, "2101", result.responseArgument);
                return;
            }
            else if (result.RSC == CalvevoDefine.EnumResultStatusCode.RSC_ERR3)
            {
                // エラー3検出(ブツ:オートウツされた物体(異物?)の検出)		（検査NG）
                SequenceErrorWithText(ErrorLocation, "2102", result.responseArgument);
                return;
            }
            else
            {
                //UB-Nではここまで判定の必要が無い。
                //設計段階でもまだ不明。

                // 想定外のRSCの値です
                SequenceError(ErrorLocation, "0199");
            }
        }

        /// <summary>
        /// 受信データエラーによる検査工程準備のエラーを表示する。
        /// </summary>
        /// <param name="errorLocation">エラーロケーション</param>
        /// <param name="reasonNG">NG理由</param>
        public static void SequenceErrorByReceiveData(int ErrorLocation, CalvevoDefine.CommunicationResultDataTransfer result)
        {
            // The two data-transfer checks come first, in this order. Only when both flags are
            // false is the result passed on as a CommunicationResult to the DRC mapping, which
            // itself always records an error.
            if (result.isDifferentReceiveDataRequestedData)
            {   // 送受信データ不整合
                SequenceError(ErrorLocation, "0023");
                return;
            }
            else if (result.isFailedTextHexToBinary)
            {   // ヘキサテキスト→バイナリ変換失敗
                SequenceError(ErrorLocation, "0024");
                return;
            }

            // 通信NG処理
            SequenceErrorByCommunicationResultDRC(ErrorLocation, result);
        }

        /// <summary>
        /// Error[0].value holds the running count as a decimal string, and slots from 1 upward hold
        /// the codes, so a count of "0" becomes "1" and the code goes into Error[1]. The count must
        /// parse as an int and the array must have a slot at the new count, or int.Parse or the
        /// index throws after the log line is already written.
        /// </summary>
        private static void SetTestCsvErrorSummaryLog(String message)
        {
            //ファイル出力用のエラー格納をする
            int ErrorCountAdd = int.Parse(SUMMARY_CSV.Error[0].value) + 1;
            SUMMARY_CSV.Error[0].value = ErrorCountAdd.ToString();
            SUMMARY_CSV.Error[ErrorCountAdd].value = message;
        }

        /// <summary>
        /// One-character attribute values of the kind GetErrorCodeWithErrorAttribute puts directly
        /// before the base code. They are static fields, not constants, so they can be reassigned
        /// at run time.
        /// </summary>
        public static String UB_F_ERROR_DETAIL_ATTRIBUTE_SYSTEM_PROBLEM = "0";		//(UB-Nで言う 0xFFFF)
        public static String UB_F_ERROR_DETAIL_ATTRIBUTE_THRESHOLD_OVER = "1";		//(UB-Nで言う 0x0001)
        public static String UB_F_ERROR_DETAIL_ATTRIBUTE_RSC_NG			= "2";		//(UB-Nで言う 0x0010)
	}	

    /// <summary>
    /// 検査装置エラーコードクラス
    /// </summary>
    /// <remarks>
    /// エラーコードはUB-Nで採用されているエラーコードを踏襲する。<br />
    /// 検査(大区分9、小区分(上２桁)XX)、通信エラー、プログラムのチェックサムエラーを定義している。
    /// </remarks>
    public static class CalvevoErrorCodeFR
    {
        /// <summary>
        /// エラーメッセージファイルのフルパスを格納する
        /// </summary>
        public static String MESSAGE_FILE { get; set; }
        /// <summary>
        /// エラーカテゴリファイルのフルパスを格納する
        /// </summary>
        public static String CATEGORY_FILE { get; set; }

        /// <summary>
        /// 検査装置種類（システム種類が検査装置ならF4）
        /// </summary>
        public static String SYSTEM_NO_ERROR_CODE { get; set; }

        /// <summary>
        /// 検査装置のレポート欄　いろいろなエラー情報を保持しておくためにここに追記
        /// </summary>
        public static CalvevoDefine.SummaryCsvStruct SUMMARY_CSV { get; set; }

        /// <summary>
        /// ログ取り
        /// </summary>
        public static CalvevoLogger LOGGER { get; set; }

        /// <summary>
        /// 本体からインスタンスをもらうために定義。cnsでは不要。別スレッドからGUIオブジェクトをいじるときはこれが必要
        /// </summary>
        public static ZenneLin.CalteviaForm MAIN_FORM { get; set; }

        /// <summary>
        /// 不良の起点ではないエラーを画面表示する場合の一時対応。
        /// </summary>
        public static void clearFirstErrorCode()
        {
            // Only FirstErrorCode is cleared, and LastErrorCode keeps its value. The next integer
            // SequenceError call then becomes the first error again.
            FirstErrorCode = "";
        }


        /// <summary>
        /// System.Windows.Forms.Fromのメソッドを別スレッドから呼ぶ場合はInvokeを使う
        /// </summary>
        /// <param name="strMesstage"></param>
        delegate void DelegateWriteStatusInfoError(String strMesstage, ZenneLin.CalteviaLogWriter.LogLevel logLevel);

        /// <summary>
        /// エラーコードから表示するメッセージを取得する
        /// </summary>
        /// <param name="errorCode">取得するメッセージのエラーコード</param>
        /// <returns>エラーコードに付随するメッセージ</returns>
        public static String GetMessage(String errorCode)
        {
            // Same checks and lookup as CalvevoErrorCode.GetMessage, but against this class's own
            // MESSAGE_FILE, which is assigned separately.
            if (MESSAGE_FILE.Length == 0)
            {
                throw new System.Exception(MESSAGE_FILE + " Is Not Set");
            }

            if (!File.Exists(MESSAGE_FILE))
            {
                throw new System.Exception(MESSAGE_FILE + " Is Not Exists");
            }
System.Console.WriteLine(MESSAGE_FILE);
            StringBuilder buff = new StringBuilder(1024);

            // key別に文字列取得
            IniFileHandler.GetPrivateProfileString("ErrorCode", errorCode, "default", buff, (uint)buff.Capacity, MESSAGE_FILE);


            return buff.ToString();
        }

        /// <summary>
        /// エラーコードからカテゴリ情報を取得する
        /// </summary>
        /// <param name="errorCode">検索するエラーカテゴリのエラーコード</param>
        /// <returns>エラーカテゴリ</returns>
        public static String GetCategory(String errorCode)
        {
            // Reads this class's own CATEGORY_FILE, with "9" as the fallback for unknown codes.
            if (CATEGORY_FILE.Length == 0)
            {
                throw new System.Exception(CATEGORY_FILE + " Is Not Set");
            }

            if (!File.Exists(CATEGORY_FILE))
            {
                throw new System.Exception(CATEGORY_FILE + " Is Not Exists");
            }

            StringBuilder buff = new StringBuilder(1024);

            // key別に文字列取得
            IniFileHandler.GetPrivateProfileString("ErrorCategory", errorCode, "9", buff, (uint)buff.Capacity, CATEGORY_FILE);

            return buff.ToString();
        }


        /// <summary>
        /// エラーコードとエラーメッセージの取得
        /// </summary>
        /// <param name="BsType">製品種類コード</param>
        /// <param name="location">エラー発生場所</param>
        /// <param name="errorCode">エラーコード</param>
        /// <returns></returns>
        public static String GetErrorMessage(String BsType, int row, int col, String errorCode)
        {
            // Uses the four-argument GetErrorCode, so row and column go into the code without
            // adding 1, while the message is looked up by the raw base code.
            if (errorCode == "")
            {
                errorCode = "098";
            }

            return GetErrorCode(BsType, row, col, errorCode) + " " + GetMessage(errorCode);
        }

        public static String GetErrorCode(String BsType, int inspectionItemCode, int sequenceCode, int ngFactorCode, int microCode)
        {
            // BsType is a string, and strings ignore format specifiers, so "{0:00}" inserts it
            // unchanged. Inspection item and micro code are padded to two digits and sequence and
            // NG factor to at least one, so "F4", 3, 1, 2, 5 gives "F4-031-205", while a sequence
            // of 12 widens it to "F4-0312-205".
            return string.Format("{0:00}-{1:00}{2:0}-{3:0}{4:00}", BsType, inspectionItemCode, sequenceCode, ngFactorCode, microCode);
        }


        /// <summary>
        /// エラーコードの作る。
        /// </summary>
        /// <param name="BsType">製品種類コード</param>
        /// <param name="location">行番号。。0オリジンで渡してきて。gridView.CurrentCell.RowIndexとして渡してね</param>
        /// <param name="errorCode">エラーコード</param>
        /// <returns>作られたエラーコード</returns>
        public static string GetErrorCode(String CalvevoType, int row, int col, String errorCode)
        {
            if (errorCode == "")
            {
                errorCode = "098";
            }

            // Row, then column padded to two digits, with no 1 added: row 3, column 5 and code
            // "0200" give CalvevoType + "_305_0200".
            return string.Format("{0}_{1}{2:00}_{3}", CalvevoType, row, col, errorCode);
        }

        /// <summary>
        /// エラーコードの作る。
        /// </summary>
        /// <param name="BsType">製品種類コード</param>
        /// <param name="col">カラム番号。0オリジンで渡してきて。gridView.CurrentCell.ColumnIndexとして渡してね</param>
        /// <param name="location">行番号。。0オリジンで渡してきて。gridView.CurrentCell.RowIndexとして渡してね</param>
        /// <param name="errorAttribute">エラー属性</param>
        /// <param name="errorCode">元エラーコード</param>
        /// <returns>作られたエラーコード</returns>
        public static string GetErrorCodeWithErrorAttribute(String SystemType, int row, int col, String errorAttribute, String errorCode)
        {
            // 表では表示行列とインデックスの値にずれが生じるので追加
            row++;
            col++;

            if (errorCode == "")
            {
                errorCode = "098";
            }

            // Column comes before the zero-padded row after the 1 is added, matching the other
            // class's version.
            return String.Format("{0}_{1}{2:00}_{3}{4}", SystemType, col, row, errorAttribute, errorCode);
        }


        private static void OtherThreadWriteStatusInfoError(string strMesstage)
        {
            // Uses this class's MAIN_FORM, which must be set independently of
            // CalvevoErrorCode.MAIN_FORM.
            if (MAIN_FORM.InvokeRequired)
            {
                MAIN_FORM.Invoke(new DelegateWriteStatusInfoError(writeStatusInfo), new object[] { strMesstage, ZenneLin.CalteviaLogWriter.LogLevel.ERROR });
            }
            else
            {
                writeStatusInfo(strMesstage, ZenneLin.CalteviaLogWriter.LogLevel.ERROR);
            }
        }

        /// <summary>
        /// LOGGER must hold a ZenneLin.CalteviaLogger, or the cast throws InvalidCastException.
        /// This class writes through Write, not the timestamped call used by CalvevoErrorCode.
        /// </summary>
        private static void writeStatusInfo(String strMesstage, ZenneLin.CalteviaLogWriter.LogLevel logLevel)
        {
            ((ZenneLin.CalteviaLogger)LOGGER).Write(strMesstage + Environment.NewLine, logLevel);
        }

        public static String UB_F_ERROR_DETAIL_ATTRIBUTE_SYSTEM_PROBLEM = "0";      //(UB-Nで言う 0xFFFF)
        public static String UB_F_ERROR_DETAIL_ATTRIBUTE_THRESHOLD_OVER = "1";      //(UB-Nで言う 0x0001)
        public static String UB_F_ERROR_DETAIL_ATTRIBUTE_RSC_NG = "2";              //(UB-Nで言う 0x0010)

        /// <summary>
        /// FirstErrorCode keeps the first code composed by the integer SequenceError since start-up
        /// or the last clearFirstErrorCode. LastErrorCode is overwritten by every such call, and
        /// SequenceErrorWithText changes neither.
        /// </summary>
        static public String FirstErrorCode = "";
        static public String LastErrorCode = "";

        /// <summary>
        /// 検査工程準備の際のエラーを表示する。
        /// </summary>
        /// <param name="lotRow">グリッド上の行</param>
        /// <param name="lotCol">グリッド上の列ラベル名 行AB...</param>
        /// <param name="errorCode">エラーコード</param>
        public static void SequenceError(int inspectionItemCode, int sequenceCode = 0, int ngFactorCode = 0, int microCode = 0, String comment = "")
        {
            // With the defaults, SequenceError(3) composes SYSTEM_NO_ERROR_CODE + "-030-000". An
            // empty comment still leaves a trailing " | " in the log line.
            String messageErrorCode = GetErrorCode(SYSTEM_NO_ERROR_CODE, inspectionItemCode, sequenceCode, ngFactorCode, microCode);

            // The code is logged with its message from MESSAGE_FILE and the caller's comment, as
            // SequenceErrorWithText does.
            OtherThreadWriteStatusInfoError(messageErrorCode + " " + GetMessage(messageErrorCode) + " | " + comment);
            SetTestCsvErrorSummaryLog(messageErrorCode);
            //クラス変数で最初のエラーのみを保存する
            LastErrorCode = messageErrorCode;
            // The empty string marks that no first error is held yet, so only the first call after
            // start-up or clearFirstErrorCode sets it.
            if (FirstErrorCode == "")
            {
                FirstErrorCode = messageErrorCode;
            }
        }

        /// <summary>
        /// 検査工程準備の際のエラーを表示する。
        /// </summary>
        /// <param name="lotRow">グリッド上の行</param>
        /// <param name="lotCol">グリッド上の列ラベル名 行AB...</param>
        /// <param name="errorCode">エラーコード</param>
        public static void SequenceError(int inspectionItemCode, int sequenceCode, int ngFactorCode, String microCode, String message)
        {
            int microCodeValue = 0;
            // TryParse leaves 0 when microCode is null, empty or not a number, so "abc" is
            // reported as micro code 00 instead of throwing.
            int.TryParse(microCode, out microCodeValue);

            // The message argument becomes the log comment after " | ". The text from MESSAGE_FILE
            // is still looked up by the composed code.
            SequenceError(inspectionItemCode, sequenceCode, ngFactorCode, microCodeValue, message);
        }

        /// <summary>
        /// 検査工程準備の際のエラーを表示する。(cwd行っ つけテキスト)
        /// </summary>
        /// <param name="lotRow">グリッド上の行</param>
        /// <param name="lotCol">グリッド上の列ラベル名 行AB...</param>
        /// <param name="errorCode">エラーコード</param>
        public static void SequenceErrorWithText(int row, int col, String errorCode, String strWith)
        {

            // Looks up the message by the raw errorCode, and leaves FirstErrorCode and
            // LastErrorCode unchanged.
            String messageErrorCode = GetErrorCode(SYSTEM_NO_ERROR_CODE, row, col, errorCode);
            String strMesstage = messageErrorCode + " " + GetMessage(errorCode);

            OtherThreadWriteStatusInfoError(strMesstage + " | " + strWith);
            SetTestCsvErrorSummaryLog(messageErrorCode);
        }

        public static void SequenceErrorWithText(int ErrorLocation, String errorCode, String strWith)
        {
            // Same four-digit split as the other class, so 1203 gives row 12 and column 3.
            int lotRow = int.Parse(ErrorLocation.ToString("D4").Substring(0, 2));
            int lotCol = int.Parse(ErrorLocation.ToString("D4").Substring(2, 2));

            SequenceErrorWithText(lotRow, lotCol, errorCode, strWith);
        }

        /// <summary>
        /// Same counter scheme as in CalvevoErrorCode, applied to this class's own SUMMARY_CSV
        /// property.
        /// </summary>
        private static void SetTestCsvErrorSummaryLog(String message)
        {
            //ファイル出力用のエラー格納をする
            int ErrorCountAdd = int.Parse(SUMMARY_CSV.Error[0].value) + 1;
            SUMMARY_CSV.Error[0].value = ErrorCountAdd.ToString();
            SUMMARY_CSV.Error[ErrorCountAdd].value = message;
        }
    }
}
