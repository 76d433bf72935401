/*
 * Provides static helpers for a test station: an overall verdict from per-step results, barcode
 * and serial validation against comma-separated master files, MAC-address and file-list checks,
 * colored logging of command and response frames, version and region conversions, and painting of
 * result labels. Master files are read as Shift_JIS CSV with TextFieldParser, and every reader
 * except the country list skips rows whose trimmed first field is blank or starts with '@'. The
 * barcode checks form a chain: the five-argument IsCorrectBarcode either accepts any non-blank
 * text or runs the pattern, M10W31 and the country range lookup in turn. Two static fields keep
 * state between calls: dicRegionList is filled by loadRegionMaster and UnexistsFiles by
 * IsFileInListExists.
 */
using ZenneLin;
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using WeldaRa;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;
using Microsoft.Win32;

namespace WeldaRa
{

    /// <summary>
    /// シーケンス結果
    /// </summary>
    public enum ResultType
    {
        NO_DEFINE,  // 未実施
        SKIP,       // スキップ
        OK,         // 成功
        NG,         // 品質不良
        ERROR,      // 失敗
        // 各ステップでの呼び名(開始値は成功扱い、機器の拒否・判定外れはNG、通信・設定の失敗はERROR)
        OK_NG = NO_DEFINE, Skip = SKIP,
        /// <summary>
        /// Each name on this line has OK's underlying value, and the NG and ERROR lines below work
        /// the same way for their targets, so == and switch cannot tell them apart and ToString may
        /// print any of the names; for example a step set to Incomplete is counted by
        /// Count(ResultType.OK) and painted green by WriteResultToResultLabel.
        /// </summary>
        UNKNOWN = OK, STEP_OK = OK, Normal = OK, PASS = OK, SUCCESS = OK, Success = OK, Incomplete = OK, NOTDONE = OK, OK_AUTO = OK,
        UnMatch = NG, FAIL_M = NG, STEP_OUT = NG, NG_COMPARE = NG, Failed = NG, Warning = NG, OK_MANUAL = NG, NGCode = NG,
        Error = ERROR, FAIL = ERROR, NG_CONTINUE = ERROR, STEP_NG = ERROR, NOTGOOD = ERROR, NA = ERROR, COMMUNICATION_ERROR = ERROR, ERROR_OK = ERROR,
    }
    /// <summary>
    /// Turns the per-step results kept by SequenceResult into one overall verdict for the run.
    /// </summary>
    public class CalvevoSequenceResultManager : SequenceResult
    {
        public CalvevoSequenceResultManager(Dictionary<Enum, ResultType> resultDict)
            : base(resultDict)
        {
        }

        /// <summary>
        /// Precedence is stop flag, then any ERROR, then any NG, then any NO_DEFINE unless ignored,
        /// else OK. Example: one ERROR and two NG gives ERROR. An empty dictionary gives OK.
        /// </summary>
        public CalvevoDefine.TestResult sumTotalResult(Boolean isIgnoreNoDefine)
        {
            if (IsStopSequence)
            {
                return CalvevoDefine.TestResult.STOP;
            }

            if (Count(ResultType.ERROR) > 0)
            {
                return CalvevoDefine.TestResult.ERROR;
            }

            if (Count(ResultType.NG) > 0)
            {
                return CalvevoDefine.TestResult.NG;
            }

            // With isIgnoreNoDefine true, steps still at NO_DEFINE (the same value as OK_NG) no
            // longer block an OK verdict, so two OK steps and one untouched step give OK instead
            // of NO_DEFINE.
            if (!isIgnoreNoDefine && Count(ResultType.NO_DEFINE) > 0)
            {
                return CalvevoDefine.TestResult.NO_DEFINE;
            }
            return CalvevoDefine.TestResult.OK;
        }
    }
    public class CalvevoUtility: CalteviaUtility
    {
        // ----- 地域マスタ読込 -----
        public static Dictionary<String, String> dicRegionList = null;
        /// <summary>
        /// IsFileInListExists fills this with the lines that named neither an existing file nor an
        /// existing folder. It is only overwritten when at least one such line is found, so after a
        /// fully successful check it still holds the previous failure list, or null if there never
        /// was one.
        /// </summary>
        public static String[] UnexistsFiles;
        /// <summary>
        /// Rebuilds dicRegionList from a Shift_JIS comma-separated file, mapping the trimmed,
        /// upper-cased first field to the trimmed second field, and returns true once the whole
        /// file is read. When the file is absent nothing is touched and the previous dictionary,
        /// possibly null, stays in place.
        /// </summary>
        public static Boolean loadRegionMaster(String masterFile)
        {
            Boolean bFlag = false;
            if (File.Exists(masterFile))
            {
                // A new dictionary replaces the old one before parsing, so rows from an earlier
                // load never mix with this one.
                dicRegionList = new Dictionary<string, string>();
                Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(
                        masterFile, Encoding.GetEncoding("Shift_JIS"));

                parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                parser.SetDelimiters(new string[] { "," });
                parser.CommentTokens = new string[] { "@" };

                String[] line;
                while (!parser.EndOfData)
                {
                    line = parser.ReadFields();
                    if ((line[0].Trim().Length > 0) && (line[0].Trim().Substring(0, 1) != "@"))
                    {
                        // Every kept row must have at least two fields. Upper-casing the key makes
                        // 'jp' and 'JP' the same entry, and a repeated key makes Dictionary.Add
                        // throw, leaving dicRegionList only partly filled.
                        dicRegionList.Add(line[0].Trim().ToUpper(), line[1].Trim());
                    }
                }
                parser.Close();
                bFlag = true;
            }

            return bFlag;
        }

        /// <summary>
        /// バーコードが指定した正規表現を満たすか
        /// </summary>
        /// <param name="barcode">バーコード</param>
        /// <param name="strRegex">正規表現</param>
        /// <returns></returns>
        public static Boolean IsCorrectBarcode(String barcode, String strRegex)
        {
            // The pattern is not anchored here, so it may match any part of the barcode: \d{3}
            // accepts AB1234 because 123 is found inside it. Callers that need a full match must
            // put ^ and $ in strRegex.
            Regex re = new Regex(strRegex);
            Match mch = re.Match(barcode);

            if (mch.Success)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Validates a serial barcode of two or three letters followed by digits against a range
        /// master whose rows hold a prefix pattern, a minimum, a maximum, a digit count and an
        /// optional 'C' check-digit flag. The first row whose prefix, digit layout and range all
        /// fit returns true, and rows that fail are skipped. When isCheckSerialNumber is false,
        /// only non-blank text is required. isIncludedCheckDigit reports the flag of the last row
        /// whose prefix matched, even when that row's range did not.
        /// </summary>
        public static Boolean IsCheckBarcode(String barcode, String masterFile, Boolean isCheckSerialNumber, out Boolean isIncludedCheckDigit)
        {
            Boolean bFlag = false;
            int iLength = 0;
            int iInput = 0;
            isIncludedCheckDigit = false;

            if (isCheckSerialNumber)
            {
                // AA or AAA
                Regex re = new Regex("^([a-zA-Z]{2,3})");
                Match mch = re.Match(barcode);
                if (mch.Success)
                {
                    String headerString = mch.Groups[1].ToString();
                    if (File.Exists(masterFile))
                    {
                        Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(
                                masterFile, Encoding.GetEncoding("Shift_JIS"));

                        parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                        parser.SetDelimiters(new string[] { "," });
                        parser.CommentTokens = new string[] { "@" };

                        string[] line;
                        while (!parser.EndOfData)
                        {
                            line = parser.ReadFields();                   // 1行読込
                            //行頭が'@'の場合はコメント行なのでスキップ
                            if ((line[0].Trim().Length > 0) && !(line[0].Trim().Substring(0, 1) == "@"))
                            {
                                // The first field is used as a whole-string pattern for the
                                // header, so a row such as A[BC] covers both AB and AC.
                                re = new Regex("^" + line[0] + "$");
                                mch = re.Match(headerString);
                                if (mch.Success)
                                {
                                    iLength = 0;
                                    iInput = 0;
                                    if (line[4].Trim().ToUpper() == "C")
                                    {
                                        isIncludedCheckDigit = true;
                                        // With the C flag the barcode carries one extra trailing
                                        // digit. For a count of 6 the pattern needs 7 digits, all
                                        // 7 must pass M10W31, and only the first 6 are compared
                                        // with the range, so AB1234567 is tested as 123456.
                                        iLength = int.Parse(line[3].Trim()) + 1;
                                        re = new Regex("^[a-zA-Z]{2,3}(\\d{" + iLength.ToString() + "})$");
                                        mch = re.Match(barcode);
                                        if (mch.Success && M10W31(mch.Groups[1].ToString()))
                                        {
                                            iInput = int.Parse(mch.Groups[1].ToString().Substring(0, iLength - 1));
                                        }
                                        else
                                        {
                                            // A layout or check-digit failure rules out only this
                                            // row; a later row with the same prefix may still
                                            // accept the barcode.
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        isIncludedCheckDigit = false;
                                        // Without the flag the digit count must match exactly and
                                        // the whole digit run is the value. In both branches,
                                        // counts above nine can produce numbers outside the int
                                        // range, which int.Parse rejects with an exception.
                                        iLength = int.Parse(line[3].Trim());
                                        re = new Regex("^[a-zA-Z]{2,3}(\\d{" + iLength.ToString() + "})$");
                                        mch = re.Match(barcode);
                                        if (mch.Success)
                                        {
                                            iInput = int.Parse(mch.Groups[1].ToString());
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }
                                    // Both bounds are inclusive and are parsed from the row each
                                    // time. A row whose range holds the value ends the search
                                    // immediately.
                                    if ((iInput >= int.Parse(line[1].Trim())) && (iInput <= int.Parse(line[2].Trim())))
                                    {
                                        bFlag = true;
                                        break;
                                    }
                                }
                            }
                        }
                        parser.Close();
                    }
                }
            }
            else
            {
                // Without serial checking, any barcode with a non-whitespace character is accepted
                // and the master file is never opened.
                if (barcode.Trim().Length > 0)
                {
                    bFlag = true;
                }
            }

            return bFlag;
        }

        /// <summary>
        /// バーコードが指定した正規表現を満たすか
        /// かつ、M10W31チェックの結果が正しいかどうか
        /// さらに国コードがShipCountry.txtに含まれるかどうか
        /// </summary>
        /// <param name="barcode">バーコード</param>
        /// <param name="strRegex">正規表現</param>
        /// <returns></returns>
        public static Boolean IsCorrectBarcode(String barcode, String strRegex, String strRegexInCountryList, String masterFile)
        {
            Boolean bool1;
            Regex re;
            Match mch;

            bool1 = false;
            // strRegex must define capture group 1, which is the part handed to M10W31. The match
            // is unanchored unless the pattern itself anchors it.
            re = new Regex(strRegex);
            mch = re.Match(barcode);
            if (mch.Success)
            {
                if (M10W31(mch.Groups[1].ToString()))
                {
                    // A missing country master turns the country test off, so a barcode that
                    // passes the pattern and M10W31 is accepted.
                    if (File.Exists(masterFile))
                    {
                        bool1 = IsBarcodeInCountryList(barcode, strRegexInCountryList, masterFile);
                    }
                    else
                    {
                        bool1 = true;
                    }
                }
                else
                {
                    bool1 = false;
                }
            }
            else
            {
                bool1 = false;
            }

            return bool1;
        }

        /// <summary>
        /// シリアルチェックの可否も加味した上で、正規表現を満たすかどうか判定する
        /// </summary>
        public static Boolean IsCorrectBarcode(String barcode, String strRegex, String strRegexInCountryList, String masterFile, Boolean isCheckSerialNumber)
        {
            Boolean bFlag = false;

            // Only the serial-check path runs the pattern, check-digit and country lookup. The
            // other path accepts any non-blank barcode, as IsCheckBarcode does for the same flag.
            if (isCheckSerialNumber)
            {
                bFlag = IsCorrectBarcode(barcode, strRegex, strRegexInCountryList, masterFile);
            }
            else
            {
                if (barcode.Trim().Length > 0)
                {
                    bFlag = true;
                }
            }

            return bFlag;
        }

        /// <summary>
        /// Looks up the barcode's header and number in a comma-separated list of header, minimum
        /// and maximum rows. strRegex must capture the header in group 1 and a decimal number in
        /// group 2. No comment token is set and no '@' test is made here, and the first field is
        /// compared exactly as read, so header matching is case-sensitive.
        /// </summary>
        private static Boolean IsBarcodeInCountryList(String barcode, String strRegex, String masterFile)
        {
            string headerString = "";
            int value = 0;

            Regex re = new Regex(strRegex);
            Match mch = re.Match(barcode);
            if (mch.Success)
            {
                headerString = mch.Groups[1].ToString();
                value = int.Parse(mch.Groups[2].ToString());
            }
            else
            {
                return false;
            }

            // This open has no existence check of its own; IsCorrectBarcode checks File.Exists
            // before calling.
            Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(
                    masterFile, Encoding.GetEncoding("Shift_JIS"));

            Boolean bFlag = false;

            parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
            parser.SetDelimiters(new string[] { "," });

            string[] line;
            while (!parser.EndOfData)
            {
                line = parser.ReadFields();                   // 1行読込
                // && short-circuits, so int.Parse on the bounds runs only for rows whose first
                // field equals the header, and other rows are never parsed as numbers. Example:
                // header JP and value 500 match the row JP,100,999.
                if ((headerString == line[0]) && (value >= int.Parse(line[1])) && (value <= int.Parse(line[2])))
                {
                    bFlag = true;
                    break;
                }
            }
            parser.Close();

            return bFlag;
        }


        /// <summary>
        /// SPEC_IDのチェックを行う
        /// </summary>
        /// <param name="barcode">入力したバーコードの文字列</param>
        /// <param name="characterContained">SPEC_IDに含める文字列、正規表現</param>
        /// <param name="numberOfCharacters">SPEC_IDの文字数、Min,Max形式か数値1つ</param>
        /// <param name="positionOfHyphen">ハイフンの付く位置、Min,Max形式か数値1つ</param>
        /// <returns>true:条件に合致、false:条件に合致しない</returns>
        public static Boolean IsCorrectBarcodeSpecId(String barcode, String characterContained, String numberOfCharacters, String positionOfHyphen)
        {
            char[] barcodeChar = barcode.ToCharArray();
            string[] strNumberOfCharacters = numberOfCharacters.Split(",".ToCharArray());
            string[] strPositionOfHyphen = positionOfHyphen.Split(",".ToCharArray());

            // 指定した正規表現と異なる場合FALSE
            Regex regex = new Regex(characterContained + "*");
            Match match = regex.Match(barcode);
            if (match.Value != barcode)
            {
                return false;
            }

            // A single value demands an exact length and two values give an inclusive range; with
            // three or more values the length is not checked. An empty numberOfCharacters splits
            // into one empty string, which Int32.Parse rejects with an exception.
            if (strNumberOfCharacters.Length == 1)
            {
                int number = Int32.Parse(strNumberOfCharacters[0]);
                if (barcodeChar.Length != number)
                {
                    return false;
                }
            }
            else if (strNumberOfCharacters.Length == 2)
            {
                int numberMin = Int32.Parse(strNumberOfCharacters[0]);
                int numberMax = Int32.Parse(strNumberOfCharacters[1]);
                if (barcodeChar.Length < numberMin || barcodeChar.Length > numberMax)
                {
                    return false;
                }
            }

            if (strPositionOfHyphen.Length == 1)
            {
                int hyphenPlace = Int32.Parse(strPositionOfHyphen[0]);
                // A single value is a 1-based position that must hold '-', so 3 checks
                // barcodeChar[2]. A position of 0, or one beyond the barcode length, makes the
                // index throw instead of returning false.
                if (barcodeChar[hyphenPlace - 1] != '-')
                {
                    return false;
                }
            }
            else if (strPositionOfHyphen.Length == 2)
            {
                int hyphenPlaceMin = Int32.Parse(strPositionOfHyphen[0]);
                int hyphenPlaceMax = Int32.Parse(strPositionOfHyphen[1]);
                // 0 stands for "no hyphen", so a barcode without '-' fails any range whose minimum
                // is 1 or more. Only the first hyphen counts: for AB-1-2 with range 3,4 the
                // position is 3, and the barcode passes.
                int foundPlace = 0;
                for (int i = 0; i < barcodeChar.Length; i++)
                {
                    if (barcodeChar[i] == '-')
                    {
                        foundPlace = i + 1;
                        break;
                    }
                }
                if (foundPlace < hyphenPlaceMin || foundPlace > hyphenPlaceMax)
                {
                    return false;
                }
            }


            return true;
        }

        /// <summary>
        /// 異常系MACアドレスリストに含まれているかをチェックする
        /// </summary>
        /// <param name="macaddress">チェック対象のMACアドレス</param>
        /// <param name="masterFile">チェック先のマスタファイル</param>
        /// <returns>true:含まれている、false:含まれていない</returns>
        public static Boolean IsMatchAbnormalMacAddress(String macaddress, String masterFile)
        {
            Boolean bFlag = false;

            // A missing master file is reported as false, the same as an address that is not
            // listed.
            if (File.Exists(masterFile))
            {
                Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(
                        masterFile, Encoding.GetEncoding("Shift_JIS"));

                parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                parser.SetDelimiters(new string[] { "," });
                parser.CommentTokens = new string[] { "@" };

                String[] line;
                while (!parser.EndOfData)
                {
                    line = parser.ReadFields();
                    //行頭が'@'の場合はコメント行なのでスキップ
                    if ((line[0].Trim().Length > 0) && !(line[0].Trim().Substring(0, 1) == "@"))
                    {
                        // The first field is compared without the Trim used in the skip test,
                        // through the culture-sensitive, case-sensitive String.CompareTo. As a
                        // result, 00:0C:43:7D:76:42 and 00:0c:43:7d:76:42 are different entries.
                        if (line[0].CompareTo(macaddress) == 0)
                        {
                            bFlag = true;
                            break;
                        }
                    }
                }
                parser.Close();
            }

            return bFlag;
        }

        /// <summary>
        /// ファイルのリストに対して存在チェックを行う。
        /// </summary>
        /// <param name="file">ファイルのリストが記載されたファイルのパス</param>
        /// <returns>true:全て存在する、false:存在しないものがある</returns>
        public static Boolean IsFileInListExists(String file)
        {
            // ファイル名と格納フォルダパスが記載されたファイル
            String readTempString = "";
            ArrayList canNotRegistFileList = new ArrayList();
            bool fileExists = true;

            // Each line of the UTF-8 list is a path. Relative paths resolve against the process's
            // current directory, and a missing list file makes StreamReader throw.
            using (StreamReader sr = new StreamReader(file, Encoding.GetEncoding("UTF-8")))
            {
                while ((readTempString = sr.ReadLine()) != null)
                {
                    // A line passes if it names an existing file or folder. Blank lines pass
                    // neither test and are recorded as missing.
                    if ((!(File.Exists(readTempString))) && (!(Directory.Exists(readTempString))))
                    {
                        // ファイルの格納フォルダパスとファイル名が含まれていたらファイルの存在チェック
                        canNotRegistFileList.Add(readTempString);
                        fileExists = false;
                    }
                }
            }

            // 存在しないファイルが存在する場合
            if (fileExists == false)
            {
                // 存在しないファイルのリストをStringの配列に変換
                UnexistsFiles = (String[])canNotRegistFileList.ToArray(typeof(String));
            }
            // An empty list file gives true.
            return fileExists;
        }

        /// <summary>
        /// MacAddressの文字列を編集する
        /// (12文字の文字列に2文字毎に":"を挿入する)
        /// <para>「000C437D7642」→「00:0C:43:7D:76:42」</para>
        /// </summary>
        /// <param name="macAddress">編集したいMacAddress</param>
        /// <returns>修正後の文字列</returns>
        public static String ModifyMacAddress(String macAddress)
        {
            String result = "";

            // The input needs at least 12 characters: anything after the twelfth is dropped, and a
            // shorter string makes Substring throw.
            result = macAddress.Substring(0, 2) + ":"
                     + macAddress.Substring(2, 2) + ":"
                     + macAddress.Substring(4, 2) + ":"
                     + macAddress.Substring(6, 2) + ":"
                     + macAddress.Substring(8, 2) + ":"
                     + macAddress.Substring(10, 2);

            return result;
        }

        /// <summary>
        /// ログファイルを削除する
        /// </summary>
        /// <param name="dirName">削除するファイルが保存されているフォルダパス</param>
        /// <param name="expires">削除する日付</param>
        public static void DeleteExpirationFiles(String dirName, int expires)
        {
            if (Directory.Exists(dirName))
            {
                DateTime fileTime = DateTime.Now;
                // Only files directly inside dirName are examined; subfolders and their contents
                // are left alone.
                String[] resultDirectoryFile = Directory.GetFiles(dirName);
                foreach (String file in resultDirectoryFile)
                {
                    // TimeSpan.Days counts whole days, so the age must exceed expires by at least
                    // one full day. With expires 30, a file 30 days and 23 hours old is kept and
                    // one 31 days old is deleted.
                    if ((fileTime - File.GetLastWriteTime(file)).Days > expires)
                    {
                        try
                        {
                            // A file that cannot be deleted, for example one still open, is
                            // skipped silently and the loop continues.
                            File.Delete(file);
                        }
                        catch (System.Exception ex)
                        {
                        }
                    }
                }
            }
        }
        #region 色付きログの処理
        #region WriteColorSendCommand

        /// <summary>
        /// Logs a send frame split into colored fields. With the ComLogModeOther bit it writes a
        /// timestamped header, then characters 0-3 in magenta, 4-9 in dark cyan and 10-11 in dark
        /// orange; with the ComLogModeArg bit it writes everything from index 12 in dark green.
        /// ABCDEFGHIJKL1234 is written as ABCD, EFGHIJ, KL and 1234. A frame too short for its
        /// fields throws inside the try, the remaining pieces are dropped, and the finally block
        /// still ends the line.
        /// </summary>
        public static void WriteColorSendCommand(String _sendCommand, CalvevoLogger _logger, int comLogMode)
        {
            try
            {
                // comLogMode is a bit mask; both bits may be set at once, and each is tested on
                // its own.
                if ((comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
                {
                    _logger.setForeColor(Color.Black);
                    _logger.WriteWithDateTime("Send Command = ");
                    _logger.setForeColor(Color.Magenta);
                    _logger.Write(_sendCommand.Substring(0, 4));
                    _logger.setForeColor(Color.DarkCyan);
                    _logger.Write(_sendCommand.Substring(4, 6));
                    _logger.setForeColor(Color.DarkOrange);
                    _logger.Write(_sendCommand.Substring(10, 2));
                }
                if ((comLogMode & CalvevoDefine.ComLogModeArg) == CalvevoDefine.ComLogModeArg)
                {
                    _logger.setForeColor(Color.DarkGreen);
                    _logger.Write(_sendCommand.Substring(12, _sendCommand.Length - 12));
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // The newline and color reset depend on the Other bit alone. With only the Arg bit
                // set, the argument text gets no line break and the color stays dark green for the
                // next write.
                if ((comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
                {
                    _logger.Write(System.Environment.NewLine);
                    _logger.setForeColor(Color.Black);
                }
            }
        }
        #endregion

        #region WriteColorSendCommandFR
        /// <summary>
        /// Same layout as WriteColorSendCommand but with a 4-character second field: 0-3, 4-7, 8-9,
        /// then arguments from index 10.
        /// </summary>
        public static void WriteColorSendCommandFR(String _sendCommand, CalvevoLogger _logger, int comLogMode)
        {
            try
            {
                if ((comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
                {
                    _logger.setForeColor(Color.Black);
                    _logger.WriteWithDateTime("Send Command = ");
                    _logger.setForeColor(Color.Magenta);
                    _logger.Write(_sendCommand.Substring(0, 4));
                    _logger.setForeColor(Color.DarkCyan);
                    _logger.Write(_sendCommand.Substring(4, 4));
                    _logger.setForeColor(Color.DarkOrange);
                    _logger.Write(_sendCommand.Substring(8, 2));
                }
                if ((comLogMode & CalvevoDefine.ComLogModeArg) == CalvevoDefine.ComLogModeArg)
                {
                    _logger.setForeColor(Color.DarkGreen);
                    _logger.Write(_sendCommand.Substring(10, _sendCommand.Length - 10));
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if ((comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
                {
                    _logger.Write(System.Environment.NewLine);
                    _logger.setForeColor(Color.Black);
                }
            }
        }
        #endregion

        #region WriteColorSendCommandIRNOP
        /// <summary>
        /// Same as WriteColorSendCommand except that the third field is 4 characters: 0-3, 4-9,
        /// 10-13, then arguments from index 14.
        /// </summary>
        public static void WriteColorSendCommandIRNOP(String _sendCommand, CalvevoLogger _logger, int comLogMode)
        {
            try
            {
                if ((comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
                {
                    _logger.setForeColor(Color.Black);
                    _logger.WriteWithDateTime("Send Command = ");
                    _logger.setForeColor(Color.Magenta);
                    _logger.Write(_sendCommand.Substring(0, 4));
                    _logger.setForeColor(Color.DarkCyan);
                    _logger.Write(_sendCommand.Substring(4, 6));
                    _logger.setForeColor(Color.DarkOrange);
                    _logger.Write(_sendCommand.Substring(10, 4));
                }
                if ((comLogMode & CalvevoDefine.ComLogModeArg) == CalvevoDefine.ComLogModeArg)
                {
                    _logger.setForeColor(Color.DarkGreen);
                    _logger.Write(_sendCommand.Substring(14, _sendCommand.Length - 14));
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if ((comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
                {
                    _logger.Write(System.Environment.NewLine);
                    _logger.setForeColor(Color.Black);
                }
            }
        }
        #endregion

        #region WriteColorResponseCommand

        /// <summary>
        /// Logs a response frame like WriteColorSendCommand, with a fourth header field in dark sea
        /// green: 0-3, 4-9, 10-11, 12-13, then arguments from index 14. Short frames lose their
        /// remaining pieces, and the line is still closed when the Other bit is set.
        /// </summary>
        public static void WriteColorResponseCommand(String _responseCommand, CalvevoLogger _logger, int comLogMode)
        {
            try
            {
                if ((comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
                {
                    _logger.setForeColor(Color.Black);
                    _logger.WriteWithDateTime("Response = ");
                    _logger.setForeColor(Color.Magenta);
                    _logger.Write(_responseCommand.Substring(0, 4));
                    _logger.setForeColor(Color.DarkCyan);
                    _logger.Write(_responseCommand.Substring(4, 6));
                    _logger.setForeColor(Color.DarkOrange);
                    _logger.Write(_responseCommand.Substring(10, 2));
                    _logger.setForeColor(Color.DarkSeaGreen);
                    _logger.Write(_responseCommand.Substring(12, 2));
                }
                if ((comLogMode & CalvevoDefine.ComLogModeArg) == CalvevoDefine.ComLogModeArg)
                {
                    _logger.setForeColor(Color.DarkGreen);
                    _logger.Write(_responseCommand.Substring(14,_responseCommand.Length - 14));
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if ((comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
                {
                    _logger.Write(System.Environment.NewLine);
                    _logger.setForeColor(Color.Black);
                }
            }
        }
        #endregion

        #region WriteColorResponseCommandFR
        /// <summary>
        /// Response counterpart of WriteColorSendCommandFR: fields 0-3, 4-7, 8-9 and 10-11, then
        /// arguments from index 12.
        /// </summary>
        public static void WriteColorResponseCommandFR(String _responseCommand, CalvevoLogger _logger, int comLogMode)
        {
            try
            {
                if ((comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
                {
                    _logger.setForeColor(Color.Black);
                    _logger.WriteWithDateTime("Response = ");
                    _logger.setForeColor(Color.Magenta);
                    _logger.Write(_responseCommand.Substring(0, 4));
                    _logger.setForeColor(Color.DarkCyan);
                    _logger.Write(_responseCommand.Substring(4, 4));
                    _logger.setForeColor(Color.DarkOrange);
                    _logger.Write(_responseCommand.Substring(8, 2));
                    _logger.setForeColor(Color.DarkSeaGreen);
                    _logger.Write(_responseCommand.Substring(10, 2));
                }
                if ((comLogMode & CalvevoDefine.ComLogModeArg) == CalvevoDefine.ComLogModeArg)
                {
                    _logger.setForeColor(Color.DarkGreen);
                    _logger.Write(_responseCommand.Substring(12, _responseCommand.Length - 12));
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if ((comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
                {
                    _logger.Write(System.Environment.NewLine);
                    _logger.setForeColor(Color.Black);
                }
            }
        }
        #endregion

        #region WriteColorResponseCommandIRNOP
        /// <summary>
        /// Response counterpart of WriteColorSendCommandIRNOP: fields 0-3, 4-9, 10-13 and 14-15,
        /// then arguments from index 16.
        /// </summary>
        public static void WriteColorResponseCommandIRNOP(String _responseCommand, CalvevoLogger _logger, int comLogMode)
        {
            try
            {
                if ((comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
                {
                    _logger.setForeColor(Color.Black);
                    _logger.WriteWithDateTime("Response = ");
                    _logger.setForeColor(Color.Magenta);
                    _logger.Write(_responseCommand.Substring(0, 4));
                    _logger.setForeColor(Color.DarkCyan);
                    _logger.Write(_responseCommand.Substring(4, 6));
                    _logger.setForeColor(Color.DarkOrange);
                    _logger.Write(_responseCommand.Substring(10, 4));
                    _logger.setForeColor(Color.DarkSeaGreen);
                    _logger.Write(_responseCommand.Substring(14, 2));
                }
                if ((comLogMode & CalvevoDefine.ComLogModeArg) == CalvevoDefine.ComLogModeArg)
                {
                    _logger.setForeColor(Color.DarkGreen);
                    _logger.Write(_responseCommand.Substring(16, _responseCommand.Length - 16));
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if ((comLogMode & CalvevoDefine.ComLogModeOther) == CalvevoDefine.ComLogModeOther)
                {
                    _logger.Write(System.Environment.NewLine);
                    _logger.setForeColor(Color.Black);
                }
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// UICFWのバージョンの16進文字列"vvrrrrrr"(8桁)を
        /// v.rr.rrrr形式の文字列に変換
        /// 変換に失敗した場合はfalse
        /// </summary>
        /// <param name="strTarget">変換対象文字列("vvrrrrrr")</param>
        /// <param name="strDecimalString">(out)変換後文字列</param>
        /// <returns></returns>
        public static Boolean ConvertUICFWVersionToDecimalString(String strTarget, out String strDecimalString)
        {
            // Stays empty whenever the method returns false.
            strDecimalString = "";
            String[] vers = new String[4];
            int vv = 0;
            int rr = 0;
            int rrrr = 0;

            try
            {
                // vers holds the pairs in reverse order: vers[3] is the first pair and vers[0] the
                // fourth. Fewer than 8 characters, or a null string, throws here and the bare
                // catch turns it into false; characters after the eighth are ignored.
                vers[3] = strTarget.Substring(0, 2);
                vers[2] = strTarget.Substring(2, 2);
                vers[1] = strTarget.Substring(4, 2);
                vers[0] = strTarget.Substring(6, 2);
            }
            catch
            {
                return false;
            }

            if (int.TryParse(vers[3], System.Globalization.NumberStyles.HexNumber, null, out vv) == false)
            {
                return false;
            }
            if (int.TryParse(vers[2], System.Globalization.NumberStyles.HexNumber, null, out rr) == false)
            {
                return false;
            }
            // The last two pairs are rejoined in their original order and read as one hex number,
            // printed without padding, while the middle pair is padded to two digits. For example,
            // 0A0B01F4 gives 10, 11 and 500, which makes 10.11.500.
            if (int.TryParse(vers[1] + vers[0], System.Globalization.NumberStyles.HexNumber, null, out rrrr) == false)
            {
                return false;
            }

            strDecimalString = (vv.ToString()) + "." + (rr.ToString("D2")) + "." + (rrrr.ToString());
            return true;
        }


        /// <summary>
        /// Returns false only when both controls hold text and the maximum is strictly below the
        /// minimum; equal values and any empty field pass. Non-numeric text makes Double.Parse
        /// throw, and parsing follows the current culture's number format.
        /// </summary>
        public static Boolean ValidateThreshold(Control max, Control min)
        {
            if ((max.Text.Length != 0)
                && (min.Text.Length != 0)
                && (Double.Parse(max.Text) < Double.Parse(min.Text)))
            {
                return false;
            }
            return true;
        }
        #region convertRegionStringToInt
        /// <summary>
        /// Reverse lookup in REGION_HASH that scans every entry without stopping, so if several
        /// keys share strRegion, the last one enumerated is returned. No match returns false with
        /// iResult 0, and an exception during the scan also returns false.
        /// </summary>
        public static Boolean convertRegionStringToInt(String strRegion, out int iResult)
        {
            iResult = 0;
            Boolean bMatch = false;
            try
            {
                foreach (int key in CalvevoDefine.REGION_HASH.Keys) {
                    if (CalvevoDefine.REGION_HASH[key] == strRegion)
                    {
                        iResult = key;
                        bMatch = true;
                    }
                }
            }
            catch (Exception ex)
            {
                return false;
            }

            if (!bMatch)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region convertRegionIntToString
        /// <summary>
        /// Forward lookup in REGION_HASH. If the indexer throws, the method returns false and
        /// strResult stays empty.
        /// </summary>
        public static Boolean convertRegionIntToString(int iRegion, out String strResult)
        {
            strResult = "";

            try
            {
                strResult = CalvevoDefine.REGION_HASH[iRegion];
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region createSeqTitle
        /// <summary>
        /// location is read as a four-digit number split into two halves, each printed without
        /// leading zeros: 102 becomes 0102 and then [Seq 1-2], and 1510 becomes [Seq 15-10]. For
        /// values of 10000 or more only the first four digits are used, so 12345 gives [Seq 12-34].
        /// The title goes between two runs of 20 dashes, directly before s.
        /// </summary>
        public static String createSeqTitle(String s, int location)
        {
            int l = int.Parse(location.ToString("D4").Substring(0, 2));
            int r = int.Parse(location.ToString("D4").Substring(2, 2));
            String tmp = "[Seq " + l.ToString() + "-" + r.ToString() + "]";

            String tmp2 = "--------------------" + tmp + s + "--------------------";
            return tmp2;
        }
        #endregion

        #region createCommandTitle
        /// <summary>
        /// Wraps s in triple brackets with three spaces of padding on each side, so INIT becomes
        /// [[[   INIT   ]]].
        /// </summary>
        public static String createCommandTitle(String s)
        {
            String tmp = "[[[   " + s + "   ]]]";
            return tmp;
        }
        #endregion

        #region loadPairingBDAddress
        /// <summary>
        /// Returns whatever loadTextInFileUTF8 puts in its out parameter for the given path;
        /// nothing else from that call is checked here.
        /// </summary>
        public static String loadPairingBDAddress(String strBDAddressFilePath)
        {
            String strContents;

            loadTextInFileUTF8(strBDAddressFilePath, out strContents);

            return strContents;
        }
        #endregion

        /// <summary>
        /// 結果記載するまでの工程を1つにまとめた
        /// OK結果としてlabelに記載する
        /// </summary>
        public static void WriteResultToResultLabel(CalteviaDelegateWriteText dwt, Control ownControl, Label lblTarget, ResultType result)
        {
            if (result == ResultType.OK)
            {
                dwt.setBackGroundColor(Color.LimeGreen, ownControl, lblTarget);
                dwt.writeText("OK", ownControl, lblTarget);
            }
            else if (result == ResultType.NG)
            {
                dwt.setBackGroundColor(Color.Red, ownControl, lblTarget);
                dwt.writeText("NG", ownControl, lblTarget);
            }
            else if (result == ResultType.ERROR)
            {
                dwt.setBackGroundColor(Color.Red, ownControl, lblTarget);
                dwt.writeText("ERROR", ownControl, lblTarget);
            }
        }
        /// <summary>
        /// 結果記載するまでの工程を1つにまとめた
        /// OK結果として記載したい文字列を指定してlabelに記載する
        /// </summary>
        public static void WriteResultToResultLabel2(CalteviaDelegateWriteText dwt, Control ownControl, Label lblTarget, ResultType result, String resultTxt)
        {
            if (result == ResultType.OK)
            {
                dwt.setBackGroundColor(Color.LimeGreen, ownControl, lblTarget);
                dwt.writeText(resultTxt, ownControl, lblTarget);
            }
            else if (result == ResultType.NG)
            {
                dwt.setBackGroundColor(Color.Red, ownControl, lblTarget);
                dwt.writeText(resultTxt, ownControl, lblTarget);
            }
            else if (result == ResultType.ERROR)
            {
                dwt.setBackGroundColor(Color.Red, ownControl, lblTarget);
                dwt.writeText(resultTxt, ownControl, lblTarget);
            }
        }

        /// <summary>
        /// 商品コードの文字列をパース
        /// </summary>
        public static Boolean parseProductCode(String productCode, out String setCode, out String regionCode)
        {
            Boolean bReturn = true;
            setCode = "";
            regionCode = "";

            try
            {
                // Set_CodeとRegion_Codeを取得
                String[] strArray;
                // The first six characters are discarded and the rest is split on '-'.
                // ABCDEF1234-EU-X gives setCode 1234 and regionCode EU, and anything after the
                // second hyphen is ignored. Fewer than six characters, or no hyphen after them,
                // throws and returns false; in the no-hyphen case setCode already holds the whole
                // remainder.
                String strTarget = productCode.Substring(6, productCode.Length - 6);
                strArray = strTarget.Split("-".ToCharArray());
                setCode = strArray[0];
                regionCode = strArray[1];
            }
            catch (Exception ex)
            {
                bReturn = false;
            }
            return bReturn;
        }

        /// <summary>
        /// ERP向け備考欄に該当するbarcode読取データを生成するため
        /// 「バーコード - コードNo」のマスタファイルをDictionaryにパースして返す
        /// </summary>
        public static Boolean parseMasterFileToDictionary(String masterFile, out Dictionary<string, string> resultDict)
        {
            Boolean bFlag = false;
            resultDict = new Dictionary<string, string>();

            // A missing file returns false with an empty, non-null dictionary.
            if (File.Exists(masterFile))
            {
                Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(
                        masterFile, Encoding.GetEncoding("Shift_JIS"));

                parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                parser.SetDelimiters(new string[] { "," });
                parser.CommentTokens = new string[] { "@" };

                String[] line;
                while (!parser.EndOfData)
                {
                    line = parser.ReadFields();
                    //行頭が'@'の場合はコメント行なのでスキップ
                    if ((line[0].Trim().Length > 0) && !(line[0].Trim().Substring(0, 1) == "@"))
                    {
                        // Keys and values are stored as read, without the Trim and ToUpper that
                        // loadRegionMaster applies. A duplicate key makes Add throw out of this
                        // method.
                        resultDict.Add(line[0], line[1]);
                    }
                }
                parser.Close();
                bFlag = true;
            }

            return bFlag;
        }

        /// <summary>
        /// シリアルナンバーから、該当レジストリファイルが入っているレジストリフォルダのパスを取得する
        /// </summary>
        /// <param name="registryDataDirPath">レジストリフォルダのパス</param>
        /// <param name="targetRegistryFileName">レジストリファイル名（PCの名前が含まれている）</param>
        /// <returns>対象レジストリファイルのフルパス</returns>
        public static String findRegistryFile(String registryDataDirPath, String targetRegistryFileName)
        {
            // 指定されたフォルダが存在するかのチェックは既に行われているため、基本的にこの処理に引っかからない
            if (!Directory.Exists(registryDataDirPath))
            {
                return null;
            }

            // 指定フォルダに含まれるレジストリファイル名取得
            var fileList = Directory.GetFiles(registryDataDirPath);

            // PC名が含まれているレジストリファイルがいないかを確認する
            foreach (string registryFile in fileList)
            {
                // The name is inserted as a regular-expression fragment and tested against the
                // full path GetFiles returns, which includes registryDataDirPath. So '.' in the
                // name matches any character, and a folder name containing the target makes every
                // file match. The first hit in GetFiles' order is returned.
                if (Regex.IsMatch(registryFile, "^.*" + targetRegistryFileName + ".*$"))
                {
                    return registryFile;
                }
            }

            // なかったら nullを返す
            return null;
        }

        /// <summary>
        /// レジストリファイル名を生成して返す
        /// </summary>
        /// <param name="pcName">PC名</param>
        /// <param name="serialNumber">シリアルナンバー</param>
        /// <returns></returns>
        public static String generateRegistryFileName(String pcName, String serialNumber)
        {
            // Produces pcName_serialNumber.regist; for example PC01 and SN123 give
            // PC01_SN123.regist.
            return pcName + "_" + serialNumber + ".regist";
        }
    }
}
