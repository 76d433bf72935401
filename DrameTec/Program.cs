/*
 * Command-line tool that walks its arguments in order. Arguments starting with "-" are switches;
 * every other argument is a file name whose last four characters choose the action. A name ending
 * in "sbin" is decrypted with the embedded private key into a ".bin" file. A name ending in ".bin"
 * is encrypted with the embedded public key into a ".sbin" file. Both go through one
 * calteviaEncrypt instance whose key property is set just before each call. Two static flags,
 * verbose hex dumps and waiting for Enter, are read by every method and only take effect for files
 * listed after the switch.
 */
using System;

namespace ZenneLin
{
    public class Program
    {
        private const double VERSION_NO = 0.15;
        private const string OPTION_START_CHAR = "-";
        private const string VERBOSE_OPTION = "v";
        private const string WAIT_RETURN_KEY_OPTION = "k";
        /// <summary>
        /// This is compared against the last four characters of an argument, so it carries no dot
        /// while ENCODE_TARGET_EXT does; both are four characters long.
        /// </summary>
        private const string DECODE_TARGET_EXT = "sbin";
        private const string ENCODE_TARGET_EXT = ".bin";
        // デバッグ用秘密鍵ｺﾝﾃﾅ処理（暗号化＆逆変換用です）
        private const string PRIVATE_KEY = @"<RSAKeyValue>PRIVATE_KEY_PLACEHOLDER</RSAKeyValue>";
        public const string PUBLIC_KEY = @"<RSAKeyValue><Modulus>lRK34Qd5Q89erNK1ktpgZYIVBZWMoJCSj2gQkTAMt3RR3vo8JNySatce4VHxs3mceBux5jIZelzLeBXXtIOVM/GIr4u8JsNfIg/q9BL70xo9huExKYvKxrxERkayRcPg3mWg3niCe+cb/icWTbSzPTqQCS7sPLJmeXxQCQooHD0=</Modulus><Exponent>JQ==</Exponent></RSAKeyValue>";
        /// <summary>
        /// Set by a "-" argument containing "v" and read by debugOutputBinary; being static, it
        /// stays set for the rest of the run.
        /// </summary>
        private static bool isVerboseFlag = false;
        /// <summary>
        /// Set by a "-" argument containing "k"; while it is false, waitEnterKey returns at once.
        /// </summary>
        private static bool isWaitReturnKey = false;

        /// <summary>
        /// CalteviaNTDデコーダのメイン処理
        /// </summary>
        /// <param name="args">変換対象ﾌｧｲﾙ(拡張子が.sbinまたは.binのもの)</param>
        private static void Main(string[] args)
        {
            Console.WriteLine("DrameTec Ver." + VERSION_NO);
            // One instance serves every file, so its key length and last error carry over between
            // arguments, but each file method sets its key again before use.
            calteviaEncrypt mn = new calteviaEncrypt();
            Console.WriteLine(mn.ClassName + " Class Ver." + mn.VersionNo);
            Console.WriteLine("Copyright(C) 2012 Caltevia System Co.,Ltd. All Rights Reserved.\n");

            // Arguments are handled strictly in order, so for "a.bin -v" no dump is shown for
            // a.bin because verbose is set only afterward.
            foreach (string elem in args)
            {
                if (elem.StartsWith(OPTION_START_CHAR))
                {
                    // Any position of the letter counts, so "-vk" or "-kv" sets both flags, and a
                    // switch containing neither letter is accepted without a message.
                    if (elem.IndexOf(VERBOSE_OPTION) >= 0)
                    {
                        isVerboseFlag = true;
                    }
                    if (elem.IndexOf(WAIT_RETURN_KEY_OPTION) >= 0)
                    {
                        isWaitReturnKey = true;
                    }
                }
                else if (elem.Length > 4)
                {
                    string ext = elem.Substring(elem.Length - 4, 4);
                    // The decode case is checked before the encode case; for example "data.sbin"
                    // yields "sbin" and is written out as "data.bin".
                    if (ext == DECODE_TARGET_EXT)
                    {
                        // 拡張子を剥がしてﾃﾞｺｰﾄﾞ処理する
                        string sourceFileName = elem;
                        string outputFileName = sourceFileName.Replace(".sbin", ENCODE_TARGET_EXT);
                        fileDecryptAndOutput(mn, sourceFileName, outputFileName);
                    }
                    else if (ext == ENCODE_TARGET_EXT)
                    {
                        // 拡張子を剥がしてｴﾝｺｰﾄﾞ処理する＜今回このﾌﾟﾛｸﾞﾗﾑが持っている公開鍵で暗号化する
                        // 本来の秘密鍵での暗号化は、他の手段を使わないといけないのでここでは無視
                        string sourceFileName = elem;
                        // For example "data.bin" becomes "data.sbin" in the same folder, replacing
                        // any existing file of that name.
                        string outputFileName = sourceFileName.Replace(ENCODE_TARGET_EXT, ".sbin");
                        fileEncryptAndOutput(mn, sourceFileName, outputFileName);
                    }
                    else
                    {
                        Console.WriteLine("It is not target file.");
                    }
                }
                else
                {
                    Console.WriteLine("File name too short.");
                }
            }
            // Waits once more after all arguments, even when no file was given, if a "k" switch
            // was seen.
            waitEnterKey();
        }

        /// <summary>
        /// ﾌｧｲﾙにｴﾝｺｰﾄﾞをかける処理
        /// </summary>
        /// <param name="mn">calteviaEncrypt</param>
        /// <param name="targetFilename">変換対象ﾌｧｲﾙ名</param>
        /// <param name="outputEncryptedFilename">出力ﾌｧｲﾙ名</param>
        /// <returns>リターンコード</returns>
        private static int fileEncryptAndOutput(calteviaEncrypt mn, string targetFilename, string outputEncryptedFilename)
        {
            // Returns -1 when the file is missing or encryption fails, and 0 otherwise, including
            // when an exception was caught and printed; Main does not use the value.
            Console.WriteLine("Now Encrypting... " + targetFilename);
            if (!System.IO.File.Exists(targetFilename))
            {
                Console.WriteLine(targetFilename + " is not exists.");
                return -1;
            }

            try
            {
                byte[] src = System.IO.File.ReadAllBytes(targetFilename);
                debugOutputBinary(src);

                // ｺﾝﾃﾅの中身はデバッグ用
                mn.PublicKey = PUBLIC_KEY;
                byte[] encPostData;
                // Setting PublicKey just before this call recomputes KeyLength from that key, and
                // ByteEncrypt sizes its blocks from it.
                int callResult = mn.ByteEncrypt(src, out encPostData);
                if (callResult == mn.NomalReturnValue)
                {
                    debugOutputBinary(encPostData);
                }
                else
                {
                    Console.WriteLine(mn.LastError);
                    // This failure branch waits for Enter itself, unlike the decrypt path, so with
                    // "-k" the user is prompted here and again at the end of Main.
                    waitEnterKey();
                    return -1;
                }

                Console.WriteLine("Completed. ");

                // ﾌｧｲﾙ書き出し
                System.IO.FileStream fs = new System.IO.FileStream(outputEncryptedFilename, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                fs.Write(encPostData, 0, encPostData.Length);
                fs.Close();
                Console.WriteLine(outputEncryptedFilename + "\n wrote. ");

            }
            catch (System.Exception ex)
            {
                Console.WriteLine("exception:" + ex.ToString());
            }
            // Reached after success or after a caught exception, so each encrypted file adds one
            // Enter prompt when "-k" is set.
            waitEnterKey();
            return 0;
        }
        /**
         * ﾌｧｲﾙにｺﾝﾃﾅの処理をかけて出力する処理
         */
        private static int fileDecryptAndOutput(calteviaEncrypt mn, string targetFilename, string outputDecryptedFilename)
        {
            // Mirrors fileEncryptAndOutput, but sets PrivateKey so KeyLength is recomputed from
            // the private key, and it never waits for Enter itself.
            Console.WriteLine("Now Decrypting... " + targetFilename);
            if (!System.IO.File.Exists(targetFilename))
            {
                Console.WriteLine(targetFilename + " is not exists.");
                return -1;
            }

            //
            // 変換したいﾌｧｲﾙなので、秘密鍵で解凍する
            //
            try
            {
                byte[] encSrc = System.IO.File.ReadAllBytes(targetFilename);
                debugOutputBinary(encSrc);

                // ｺﾝﾃﾅの中身はデバッグ用
                mn.PrivateKey = PRIVATE_KEY;
                byte[] postData;
                // If the private key could not be parsed, the setter left KeyLength at 0 and this
                // call returns the error with the "before set" message.
                int callResult = mn.ByteDecrypt(encSrc, out postData);
                if (callResult == mn.NomalReturnValue)
                {
                    debugOutputBinary(postData);
                }
                else
                {
                    Console.WriteLine(mn.LastError);
                    return -1;
                }

                Console.WriteLine("Completed. ");

                // ﾌｧｲﾙ書き出し
                System.IO.FileStream fs = new System.IO.FileStream(outputDecryptedFilename, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                fs.Write(postData, 0, postData.Length);
                fs.Close();
                Console.WriteLine(outputDecryptedFilename + "\n wrote. ");

            }
            catch (System.Exception ex)
            {
                Console.WriteLine("exception:" + ex.ToString());
            }
            return 0;
        }

        /**
         * 引数で与えらたbyte配列のﾃﾞﾊﾞｯｸﾞ出力をする処理
         */
        private static void debugOutputBinary(byte[] targetData)
        {
            // Prints 16 bytes per row as two-digit hex, each row prefixed by its four-digit hex
            // offset. For 20 bytes the rows start at 0000 and 0010, the second holding 4 bytes.
            // When the length is a multiple of 16, an empty offset label ends the dump.
            if (!isVerboseFlag)
            {
                return;
            }
            Console.WriteLine("targetData.Length = " + targetData.Length);
            int cnt = 0;
            int pos = 0;
            Console.Write("{0:X4} : ", pos);
            foreach (byte elem in targetData)
            {
                Console.Write("{0:X2} ", elem);
                cnt++;
                if (cnt > 15)
                {
                    pos += 16;
                    Console.Write("\n{0:X4} : ", pos);
                    cnt = 0;
                }
            }
            Console.WriteLine("");
        }

        /**
         * ﾃﾞﾊﾞｯｸﾞ用
         */
        public static void debugRoutine()
        {
            // Round-trips a fixed string through StringEncrypt and StringDecrypt, then encrypts
            // and decrypts one 58-byte slice of a file read from a fixed relative path.
            calteviaEncrypt mn = new calteviaEncrypt();

            // ﾃﾞﾊﾞｯｸﾞ文字列暗号化解凍ルーチン
            string key1, key2;
            key1 = Program.PUBLIC_KEY;
            key2 = PRIVATE_KEY;
            mn.PublicKey = key1;
            string x = mn.StringEncrypt("Caltevia System Co.,Ltd.!!");
            Console.WriteLine(x);
            // Setting PrivateKey replaces KeyLength with the private key's size, while the stored
            // public key stays in place for later encryption.
            mn.PrivateKey = key2;
            string y = mn.StringDecrypt(x);
            Console.WriteLine(y);

            // ﾌｧｲﾙ暗号化解凍ルーチン
            isVerboseFlag = true;
            // Both flags are forced on here, so the dumps and the final Enter prompt appear
            // whatever the command line said.
            isWaitReturnKey = true;
            mn.PublicKey = key1;
            mn.PrivateKey = key2;
            string targetFilename = @"..\Debug\JU123456784_40F4073094BA_EEPROMAll_20121101_115113.bin";
            byte[] src = System.IO.File.ReadAllBytes(targetFilename);
            debugOutputBinary(src);
            // 2:2 byte name(wchar)
            //4:4 byte chassis no(wchar)
            int defaultLength = mn.KeyLength / 8 - 11;
            byte[] first58 = new byte[58];
            System.Array.Copy(src, defaultLength * 2, first58, 0, 58);
            byte[] encPostData;
            // The slice is encrypted as a single block, which works only while 58 bytes fit within
            // the per-block capacity.
            mn.unitByteEncrypt(first58, out encPostData);

            debugOutputBinary(encPostData);

            // A single block encrypts to exactly KeyLength/8 bytes, so this copy keeps the whole
            // ciphertext; with a 1024-bit key that is 128 bytes.
            int encLen = mn.KeyLength/8;
            byte[] encPostDataTrim = new byte[encLen];
            System.Array.Copy(encPostData, 0, encPostDataTrim, 0, encLen); ;
            byte[] dencPostData;
            mn.unitByteDecrypt(encPostDataTrim, out dencPostData);

            debugOutputBinary(dencPostData);
            waitEnterKey();
        }
        
        /**
         * ﾘﾀｰﾝｷｰ入力を待つ処理
         */
        private static void waitEnterKey()
        {
            // Console input is line buffered, so Console.Read returns once Enter is pressed and
            // consumes one character of that line.
            if (!isWaitReturnKey)
            {
                return;
            }
            Console.WriteLine("please push enter key.\n");
            Console.Read();
        }
    }
}
