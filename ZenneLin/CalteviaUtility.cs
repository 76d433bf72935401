/*
 * Collects stand-alone helpers for file and folder handling, text and byte conversions, a weighted
 * modulo-10 check digit test, MAC lookup over ARP, sound playback, SMTP mail, disk space checks
 * and cleanup of date-named folders. The class keeps no fields; ReadFile, MakeFolder and
 * ConvertNulltoString need an instance, and the rest are static. Several file, parsing and mail
 * helpers catch exceptions and report failure as false, an empty string or 0. Others, such as
 * ConvertBinaryFileIntoByteArray, strToByteArray, M10W31, GetMacAddress and eraseOldDirectory, let
 * exceptions reach the caller. The only state touched beyond the arguments is
 * ServicePointManager's idle time, which sendMail changes and restores around one send.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Media;
using System.Net.Mail;
using System.Net;
using System.Net.Sockets;

namespace ZenneLin
{
    public class CalteviaUtility
    {
        //---------------------------------------
        // Win32APIの呼び出し
        //---------------------------------------
        // ARPリクエストを送るためのWin32API
        [DllImport("iphlpapi.dll", ExactSpelling = true)]
        public static extern int SendARP(Int32 DestIP, Int32 SrcIP, Byte[] pMacAddr, ref Int32 PhyAddrLen);

        //---------------------------------------
        // 列挙型
        //---------------------------------------
        // バイトサイズ
        public enum ByteSize
        {
            /// <summary>
            /// Bytes per character for ConvertBytesToStr: One maps each byte to a char, and Two
            /// reads each char from two bytes.
            /// </summary>
            One = 0,
            Two = 1
        }

        //---------------------------------------
        // プロパティ
        //---------------------------------------
        // 実行ファイルのパス
        public static string GetAppPath()
        {
            // GetExecutingAssembly is the assembly holding this class, so the result is the folder
            // of the file that contains this code.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        // 実行ファイルパスから実行ファイル名の取得
        public static string GetFileName(String pathName)
        {
            // Returns the part after the last directory separator, so "dir\\tool.exe" gives
            // "tool.exe".
            return Path.GetFileName(pathName);
        }

        // 指定したファイルから文字列を読み取りにて返す
        public string ReadFile(string filename)
        {
            string fileContent = "";
            try
            {
                StreamReader sr;
                sr = new StreamReader(filename);
                // Leading and trailing whitespace, including a final newline, is removed. Any
                // failure, such as a missing file, leaves the result as "".
                fileContent = sr.ReadToEnd().Trim();
                sr.Close();
            }
            catch (Exception)
            {
                // error
            }
            return fileContent;
        }

        // フォルダ作成
        public void MakeFolder(string path)
        {
            // フォルダが存在しない場合は作成する。	
            if (System.IO.Directory.Exists(path) == false)
            {
                // CreateDirectory also creates any missing parent folders.
                System.IO.Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// 文字列変換
        /// </summary>
        /// <param name="strTarget">変換元</param>
        /// <returns>変換後</returns>
        public string ConvertNulltoString(string strTarget)
        {
            if (strTarget == null)
            {
                return "";
            }
            // Non-null input comes back unchanged.
            return strTarget;
        }

        /// <summary>
        /// M10W31
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static bool M10W31(string code)
        {
            // ストラップ配列の添字カウンタ
            int weight;
            // 計算する文字列を1文字切り取る際に使用する
            string tmp_code;
            // チェックディジットと数値文字列との演算にて使用する
            char tmp_num;
            // 引数codeの文字列の先頭0文字をchar型にキャストしている(バーコード文字)
            char tmp_code0 = '0';

            //引数codeの文字列から最後の1文字(チェックディジット)を切り取り
            //文字型に変換して保持
            char cdig = char.Parse(code.Substring(code.Length - 1, 1));

            //引数codeの文字列から最後の1文字(チェックディジット)削除。
            //計算に不要なため削除しているものと思われる。
            code = code.Substring(0, code.Length - 1);

            //チェックディジットの初期化
            int num1 = 0;

            //引数codeの文字列の桁数分処理を行う。
            for (int i = 0, len = code.Length; i < len; i++)
            {
                // 最初の処理は文字列の最後の桁からストラップ配列の添字として利用
                weight = len - i - 1;
                // 引数codeの文字列を末尾から一字切り取る。このときの文字列桁数は1。
                tmp_code = code.Substring(weight, 1);
                // 文字列1桁をchar型にキャストしている
                tmp_num = char.Parse(tmp_code);
                // ストラップ配列の添字が0,2,4・・・のとき先の切り取った値とchar型の0で
                // 演算した結果に3を乗算した値を
                // チェックディジットへの計算結果とする。
                if (i % 2 == 0)
                {
                    // Working from the rightmost remaining digit, even positions i = 0, 2, ...
                    // count three times and odd positions once. Example "1236": the check digit is
                    // '6', and the digits 3, 2, 1 give 3*3 + 2 + 1*3 = 14.
                    num1 += (tmp_num - tmp_code0) * 3;
                }
                else
                {
                    num1 += tmp_num - tmp_code0;
                }
            }
            // 除数を10の剰余の結果を10から減算
            int num2 = 10 - (num1 % 10);

            // 求めた値が10の場合は文字型の0(バーコード文字)が返却される
            if (num2 == 10)
            {
                // A sum ending in 0 gives 10, and the expected check character is then '0'. A
                // one-character code skips the loop with a sum of 0, so it passes only as "0".
                if (cdig != tmp_code0)
                {
                    return false;
                }
            }
            else if (cdig != (char)(num2 + tmp_code0))
            {
                return false;
            }
            // Continuing the example, 10 - 14 % 10 = 6 matches '6', so "1236" returns true while
            // "1234" returns false. An empty code throws from Substring, and non-digit characters
            // are not rejected but counted by their distance from '0'.
            return true;
        }

        /// <summary>
        /// 相手MACアドレスをARPで取得【win32 API使用】
        /// </summary>
        /// <param name="strIpAddress">IPアドレス文字列（ex:10.10.10.10）</param>
        /// <param name="macAddressString">MacAddress文字列（ex:706622664290）</param>
        /// <returns>true-通信成功、false-通信失敗</returns>
        public static bool GetMacAddress(string strIpAddress, out string macAddressString)
        {
            bool r = false;
            macAddressString = "";

            // IPAddress.Parse throws FormatException for text that is not an address, and nothing
            // here catches it.
            IPAddress address = IPAddress.Parse(strIpAddress);
            byte[] macAddress = new byte[6];

            Int32 length = 6;
            // The four address bytes are read back in memory order, which keeps them in network
            // byte order as SendARP expects. Passing 0 as the source lets the system choose the
            // interface.
            Int32 ipInt = BitConverter.ToInt32(address.GetAddressBytes(), 0);
            int status = SendARP(ipInt, 0, macAddress, ref length);
            if (status != 0)
            {
                // On failure the out string holds this message instead of an address, so callers
                // should test the return value first.
                macAddressString = ("get macAddrss error.");
            }
            else
            {
                // Each byte becomes two uppercase hex digits with no separators, giving 12
                // characters.
                macAddressString = macAddress[0].ToString("X2") +
                                macAddress[1].ToString("X2") +
                                macAddress[2].ToString("X2") +
                                macAddress[3].ToString("X2") +
                                macAddress[4].ToString("X2") +
                                macAddress[5].ToString("X2");
                r = true;
            }
            return r;
        }

        /// <summary>
        /// wavファイルを再生する。
        /// </summary>
        /// <param name="waveFile"></param>
        public static void PlaySound(string waveFile)
        {
            // Play starts playback asynchronously and returns. Any exception raised here is
            // swallowed, so the caller gets no sign of failure.
            try
            {
                // SoundPlayerオブジェクトの作成
                SoundPlayer sp = new SoundPlayer(waveFile);

                // サウンド再生（非同期）
                sp.Play();        //非同期のときはPlayメソッド

                sp.Dispose();
                sp = null;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// ファイルが存在するか確認する
        /// </summary>
        public static bool IsExistFile(string filePath)
        {
            if (System.IO.File.Exists(filePath))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// ファイルが存在するか確認する
        /// </summary>
        public static bool IsExistFile(string filePath, CalteviaLogger logger)
        {
            if (System.IO.File.Exists(filePath))
            {
                // The OK line is written without a level argument, and the NG line is written with
                // LogLevel.ERROR.
                logger.Write("File Check : " +filePath + " => OK");
                return true;
            }
            logger.Write("File Check : " + filePath + " => NG",CalteviaLogWriter.LogLevel.ERROR);
            return false;
        }

        /// <summary>
        /// フォルダが存在するか確認する
        /// </summary>
        public static bool isExistFolder(string folderPath)
        {
            if (System.IO.Directory.Exists(folderPath))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// フォルダが存在するか確認する
        /// </summary>
        public static bool isExistFolder(string folderPath, CalteviaLogger logger)
        {
            if (System.IO.Directory.Exists(folderPath))
            {
                logger.Write("Folder Check : " + folderPath + " => OK");
                return true;
            }
            logger.Write("Folder Check : " + folderPath + " => NG", CalteviaLogWriter.LogLevel.ERROR);
            return false;
        }

        /// <summary>
        /// ファイル作成
        /// </summary>
        public static bool CreateFile(string filePath)
        {
            FileStream fs = null;
            try
            {
                // File.Create overwrites an existing file to zero length. The stream is closed in
                // finally, so no handle stays open after return.
                fs = System.IO.File.Create(filePath);
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
            return true;
        }

        /// <summary>
        /// ファイル削除
        /// </summary>
        public static bool DeleteFile(string filePath)
        {
            try
            {
                // File.Delete does not throw when the file is already missing, so that case
                // returns true. A missing folder, a file in use or denied access returns false.
                System.IO.File.Delete(filePath);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// UTF8で文字列をテキストファイルに保存する。
        /// </summary>
        /// <param name="strText">テキストファイルに書き込む文字列</param>
        /// <param name="strPath">保存先のパス</param>
        /// <param name="booIsAppend">追記書きするならtrue、aw削除して新規でかくならfalse</param>
        public static bool writeTextToFileUTF8
            (string strPath, string strText, bool booIsAppend)
        {
            System.IO.StreamWriter sw = null;
            try
            {
                // booIsAppend false overwrites the file. Encoding.UTF8 writes a byte order mark at
                // the start of a new or overwritten file.
                sw = new System.IO.StreamWriter(strPath, booIsAppend, System.Text.Encoding.UTF8);
                sw.Write(strText);
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }
            return true;
        }

        /// <summary>
        /// 指定されたパスのテキスト情報を読み込む
        /// </summary>
        /// <param name="strLoadText">読み込んだテキスト</param>
        /// <param name="strPath">テキストファイルのパス</param>
        public static bool loadTextInFileUTF8
            (string strPath, out string strLoadText)
        {
            strLoadText = "";
            System.IO.StreamReader sr = null;
            try
            {
                sr = new System.IO.StreamReader(strPath, System.Text.Encoding.UTF8);
                // On failure strLoadText stays "" and false is returned. The reader also honours a
                // byte order mark if one is present.
                strLoadText = sr.ReadToEnd();
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
            }
            return true;
        }

        /// <summary>
        /// バイナリ形式の配列をバイナリ形式のファイルで保存する
        /// </summary>
        public static bool binaryToBinaryFile(byte[] btArray, string filePath)
        {
            Stream fs = null;
            BinaryWriter bw = null;
            try
            {
                // FileMode.Create replaces any existing file. Closing bw also closes the fs
                // underneath it.
                fs = File.Open(filePath, FileMode.Create, FileAccess.Write);
                bw = new BinaryWriter(fs);
                bw.Write(btArray);
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (bw != null)
                {
                    bw.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }
            return true;
        }

        /// <summary>
        /// 指定されたパスのバイナリファイルをバイトの配列で返す。
        /// </summary>
        /// <param name="_strBinFileName"></param>
        /// <returns></returns>
        public static byte[] ConvertBinaryFileIntoByteArray(string _strBinFileName)
        {
            // A missing or locked file throws from this constructor, and nothing here catches it.
            FileStream FS = new FileStream(_strBinFileName, FileMode.Open, FileAccess.Read);

            int filesize = (int)FS.Length;
            Byte[] FSbyteTmp = new Byte[filesize];
            int readByte, readFsize = filesize, readStart = 0;
            while (readFsize > 0)
            {
                // Reads in blocks of at most 1024 bytes until the whole length is filled, because
                // one Read may return fewer bytes than asked. Example: a 2500-byte file is read as
                // 1024, 1024 and 452 bytes.
                readByte = FS.Read(FSbyteTmp, readStart, Math.Min(1024, readFsize));
                readStart += readByte;
                readFsize -= readByte;
            }
            //開いたファイルを閉じる（開放する）
            FS.Dispose();

            return FSbyteTmp;
        }

        /// <summary>
        /// 文字列（16進数）をbyte配列に変換
        /// </summary>
        public static byte[] strToByteArray(string str)
        {
            //文字列は2文字で1組のデータを表す（1バイト=２文字決まり）
            //例：341206（３４ １２ ０６という３バイトを意味する文字列）
            byte[] byteDAta = new byte[str.Length / 2];

            for (int i = 0; i < byteDAta.Length; i++)
            {
                // Each pair is parsed as base 16 in upper or lower case. An odd length drops the
                // last character, so "A0F" gives the single byte 0xA0; a non-hex pair throws
                // FormatException.
                byteDAta[i] = Convert.ToByte(str.Substring(i * 2, 2), 16);
            }
            return byteDAta;
        }

        /// <summary>
        /// intに安全な方法でParseする
        /// </summary>
        public static int intParseEx(string str)
        {
            int value = 0;
            try
            {
                // Null, empty, non-numeric and out-of-range input all return 0, which cannot be
                // told apart from a real "0".
                value = int.Parse(str);
            }
            catch (Exception)
            {
                return 0;
            }
            return value;
        }

        /// <summary>
        /// コンボボックスへ、指定された文字列配列内容を設定する。
        /// strSelectedValueは、指定された文字列配列内と同一の場合、その要素をコンボボックスの指定項目とする。
        /// </summary>
        public static void settingValueInComboBox(ComboBox cmbBox, string[] strArray, string strSetName)
        {
            cmbBox.Items.Clear();
            for (int i = 0; i < strArray.Length; i++)
            {
                cmbBox.Items.Add(strArray[i]);
                // If strSetName matches several entries, the last match stays selected; with no
                // match, no index is set here.
                if (strSetName == strArray[i])
                {
                    cmbBox.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// byte配列から文字列の配列へ変換する。
        /// </summary>
        public static string ConvertBytesToStr(byte[] bytes,ByteSize byteSize)
        {
            char[] chars;
            if (byteSize == ByteSize.One)
            {
                chars = new char[bytes.Length];
                for (int i = 0; i < bytes.Length; i++)
                {
                    // Each byte becomes the char with the same code, 0 to 255, so no text encoding
                    // is applied.
                    chars[i] = Convert.ToChar(bytes[i]);
                }
            }
            else
            {
                // Bytes are taken in pairs in the machine's byte order, and an odd length drops
                // the last byte. Example: on a little-endian machine { 0x41, 0x00 } gives "A".
                chars = new char[bytes.Length/2];
                int pos = 0;
                for (int i = 0; i < chars.Length; i++)
                {
                    chars[i] = BitConverter.ToChar(bytes, pos);
                    pos += 2;
                }
            }
            string str = new string(chars);
            return str;
        }

        /// <summary>
        /// Email送信
        /// </summary>
        public static bool sendMail(string smtp,string from,string to,string subject,string body,int timeout)
        {
            bool r = false;
            int sTime = Environment.TickCount;

            // MailMessageクラスのインスタンスを作成する
            MailMessage msg = new MailMessage();

            // MaxServicePointIdleTime is process-wide, so the original value is kept here and put
            // back in finally.
            int orgMaxServicePointIdleTime = ServicePointManager.MaxServicePointIdleTime;
            try
            {
                // 送信者または差出人のメール アドレスを取得または設定します。
                msg.From = new MailAddress(from);

                //受信者（To）の設定
                msg.To.Add(new MailAddress(to));

                //件名の設定
                msg.Subject = subject;

                // エンコードの設定
                Encoding enc = System.Text.Encoding.UTF8;

                //本文の設定
                AlternateView alt = AlternateView.CreateAlternateViewFromString(body, enc, "text/plain");
                // The plain-text body is sent as UTF-8 with Base64 transfer encoding, as an
                // alternate view instead of the Body property.
                alt.TransferEncoding = System.Net.Mime.TransferEncoding.Base64;
                msg.AlternateViews.Add(alt);

                // SmtpClientクラスのインスタンスを作成
                SmtpClient sc = new SmtpClient();

                sc.Host = smtp;

                //生存時間を1ms以下に設定
                ServicePointManager.MaxServicePointIdleTime = 1; 
                // Zero or more sets the timeout in milliseconds; -1 or lower keeps SmtpClient's
                // default.
                if (timeout > -1)
                {
                    sc.Timeout = timeout;
                }
                //メール送信
                sc.Send(msg);

                // Any exception, including an invalid address or a rejected send, leaves r false.
                // msg is disposed after the finally in either case.
                r = true;
            }
            catch (SmtpException)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                //生存時間を常態に戻す
                ServicePointManager.MaxServicePointIdleTime = orgMaxServicePointIdleTime;
            }

            //リソースを解放する
            msg.Dispose();

            return r;
        }

        /// <summary>
        /// Diskの空きを調べる
        /// True:設定値以上、False:設定値未満またはドライブ未準備
        /// </summary>
        public static bool checkDiskFreeSpace(string drivePath,long threshByte)
        {
            // DriveInfo's constructor throws on a drive name it cannot use, and this is not
            // caught.
            DriveInfo drive = new DriveInfo(drivePath);
            // A drive that is not ready, such as an empty removable drive, returns false.
            if (drive.IsReady)
            {
                // Compares TotalFreeSpace, which counts all free space regardless of per-user
                // quotas. Exactly threshByte free still returns true.
                if (drive.TotalFreeSpace < threshByte)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 指定フォルダ下の日付フォルダのうち、指定日数より古いフォルダを削除する
        /// </summary>
        public static void eraseOldDirectory(string tartgetDirectory, int eraseLimitDays, out List<string> results)
        {
            // results lists every folder that gets deleted.
            results = new List<string>();

            if (Directory.Exists(tartgetDirectory) == false)
            {
                return;
            }

            string[] directories = Directory.GetDirectories(tartgetDirectory);
            DateTime nowDate = DateTime.Today;

            // The cutoff is today's midnight minus eraseLimitDays. Because the comparison below is
            // strict, a folder dated exactly on the cutoff is kept. Example: with 7, a folder from
            // 7 days ago stays and one from 8 days ago is removed.
            nowDate = nowDate.AddDays(eraseLimitDays * (-1));

            for (int i = 0; i < directories.Length; i++)
            {
                string targetDirectory = Path.GetFileName(directories[i]);
                // Each subfolder name must start with eight digits laid out as year, month and
                // day; the rest of the name is ignored.
                string yy = targetDirectory.Substring(0, 4);
                string mm = targetDirectory.Substring(4, 2);
                string dd = targetDirectory.Substring(6, 2);

                // A name shorter than eight characters, or one that is not a valid date, throws
                // here and ends the method partway, with earlier folders already deleted.
                DateTime dt = DateTime.Parse(yy + "/" + mm + "/" + dd);
                if (dt < nowDate)
                {
                    results.Add(directories[i]);
                    // Deletion is recursive and removes all files and subfolders.
                    Directory.Delete(directories[i],true);
                }
            }
        }
    }
}
