/*
 * Wraps RSACryptoServiceProvider with PKCS#1 v1.5 padding, selected by the false fOAEP argument.
 * It encrypts with a stored public key and decrypts with a stored private key, both kept as XML
 * strings. Setting either key parses it and stores its bit size in one shared keyLength, which
 * ByteEncrypt and ByteDecrypt use to split data into RSA-sized blocks through unitByteEncrypt and
 * unitByteDecrypt. Failures return -1 or null and leave the exception text in LastError; the
 * byte-array methods clear it on success.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace ZenneLin
{
    /// <summary>
    /// Every operation builds a fresh provider from the stored XML string, so no key object is held
    /// between calls.
    /// </summary>
    public class calteviaEncrypt
    {
        //-------------------
        // 定数定義
        //-------------------
        private const string CLASS_NAME = "calteviaEncrypt";
        private const double VERSION_NO = 0.12;
        private const int ERROR_RETURN_VALUE = -1;
        private const int NOMAL_RETURN_VALUE = 0;

        //-------------------
        // ﾌﾟﾛﾊﾟﾃｨ
        //-------------------
        public string ClassName
        {
            get { return CLASS_NAME; }
        }
        public double VersionNo
        {
            get { return VERSION_NO; }
        }

        /// <summary>
        /// XML string including private parameters, read by unitByteDecrypt and StringDecrypt; the
        /// setter stores it even when parsing fails.
        /// </summary>
        private string privateKey;
        /// <summary>秘密鍵 [get,set可能]</summary>
        public string PrivateKey
        {
            set{
                privateKey = value;

                // 鍵長を取得する処理
                RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
                try
                {
                    // The key is parsed only to learn its size. A bad string still remains stored,
                    // but keyLength becomes 0, so the block methods refuse to run.
                    rsa.FromXmlString(privateKey);
                    keyLength = rsa.KeySize;
                }
                catch (Exception e)
                {
                    lastError = e.ToString();
                    keyLength = 0;
                }
            }
            get{
                return privateKey;
            }
        }

        /// <summary>
        /// Read by unitByteEncrypt and StringEncrypt. Setting it overwrites the keyLength taken
        /// from the private key and vice versa, so the last key set decides the block size.
        /// </summary>
        private string publicKey;
        /// <summary>公開鍵 [get,set可能]</summary>
        public string PublicKey{
            set
            {
                publicKey = value;

                // 鍵長を取得する処理
                RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
                try
                {
                    rsa.FromXmlString(publicKey);
                    keyLength = rsa.KeySize;
                }
                catch (Exception e)
                {
                    lastError = e.ToString();
                    keyLength = 0;
                }
            }
            get{
                return publicKey;
            }
        }

        /// <summary>
        /// Key size in bits. It is 0 until a key is set or after the last key set failed to parse,
        /// which ByteEncrypt and ByteDecrypt check first.
        /// </summary>
        private int keyLength;
        /// <summary>鍵長 [get only]</summary>
        public int KeyLength{
            get{
                return keyLength;
            }
        }

        /// <summary>
        /// Starts empty and holds exception text or a fixed message after a failure.
        /// </summary>
        private string lastError="";
        /// <summary>最後に起こったｴﾗｰを返す [get only]</summary>
        public string LastError
        {
            get
            {
                return lastError;
            }
        }

        /// <summary>通常のﾘﾀｰﾝ値 [get only]</summary>
        public int NomalReturnValue
        {
            get { return NOMAL_RETURN_VALUE; }
        }
        /// <summary>ｴﾗｰ時のﾘﾀｰﾝ値 [get only]</summary>
        public int ErrorReturnValue
        {
            get { return ERROR_RETURN_VALUE; }
        }

        /// <summary>
        /// Gates only this class's own hex dumps and key-length lines, independent of the flags in
        /// Program.
        /// </summary>
        private bool isDebugOuput;
        /// <summary>デバッグ出力のオンオフ</summary>
        public bool IsDebugOutput
        {
            set
            {
                isDebugOuput = value;
            }
            get
            {
                return isDebugOuput;
            }
        }

        //======================================
        /// <summary>
        /// 公開鍵、秘密鍵を作る処理
        /// </summary>
        /// <param name="publicKey">作られた公開鍵</param>
        /// <param name="privateKey">作られた秘密鍵</param>
        public void CreateKeys(out string publicKey, out string privateKey)
        {
            // Creates a new random key pair of the provider's default size; false exports only the
            // public parameters and true exports the full private set.
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            publicKey = rsa.ToXmlString(false);
            privateKey = rsa.ToXmlString(true);
        }

        /// <summary>
        /// ﾊﾞｲﾄ配列用暗号化ﾙｰﾁﾝ
        /// 【注意】秘密鍵の鍵長と１ブロックの最大長が等しいと、公開鍵で暗号化する場合でも
        /// 暗号化できません！
        /// </summary>
        /// <param name="targetData">暗号化対象のﾊﾞｲﾄ配列</param>
        /// <param name="outEncryptedData">変換後のﾊﾞｲﾄ配列</param>
        /// <returns>ﾘﾀｰﾝｺｰﾄﾞ</returns>
        public int ByteEncrypt(byte[] targetData, out byte[] outEncryptedData)
        {
            // 鍵は設定されているか？
            if (keyLength <= 0)
            {
                lastError = "before set private key or public key.";
                outEncryptedData = new byte[0];
                return ERROR_RETURN_VALUE;
            }

            // 鍵長(ﾋﾞｯﾄ長)
            // 暗号可能なﾌﾞﾛｯｸ(ﾊﾞｲﾄ)数
            // 分割数=暗号化対象配列の長さ/毎回の暗号化処理の長さ(max=合鍵長(ﾋﾞｯﾄ長)/8-11)
            // Encrypt関数の２番目の引数(fOAEP)にTrueを指定した場合は、姓暗号化・複合の処理が変わり
            // ﾊﾟﾃﾞｨﾝｸﾞの大きさが11+aという計算式も不正確になるので気をつけよう
            
            if (isDebugOuput)
            {
                Console.WriteLine("key length = " + keyLength);
            }
            // PKCS#1 v1.5 padding takes 11 bytes per block, so each block carries KeyLength/8 - 11
            // plaintext bytes, for example 117 for a 1024-bit key.
            int unitEncryptBlockPerLength = keyLength / 8 - 11;
            // This is always one more than the number of full blocks. For 300 bytes, 300/117 + 1 =
            // 3 blocks of 117, 117 and 66, and exactly 234 bytes also give 3, the last encrypting
            // zero bytes. Empty input still yields one encrypted empty block.
            int blockNum = targetData.Length / unitEncryptBlockPerLength + 1;
            // Each block encrypts to exactly KeyLength/8 bytes, so the output is sized up front; 3
            // blocks of a 1024-bit key give 384 bytes.
            outEncryptedData = new byte[blockNum * (keyLength / 8)];
            int outEncOffset = 0;
            for (int cnt = 0; cnt < blockNum; cnt++)
            {
                // 暗号化ﾌﾞﾛｯｸ分のﾊﾞｲﾄ数を取り出す処理
                int offset;
                // The last block takes whatever remains, which can be zero bytes.
                if (targetData.Length - cnt * unitEncryptBlockPerLength <= unitEncryptBlockPerLength)
                {
                    offset = targetData.Length - cnt * unitEncryptBlockPerLength;
                }
                else
                {
                    offset = unitEncryptBlockPerLength;
                }
                byte[] src = new byte[offset];
                System.Array.Copy(targetData, unitEncryptBlockPerLength*cnt, src, 0, offset);

                // 暗号化処理
                byte[] encPostData;
                // A failure stops the loop. outEncryptedData then keeps the blocks already written
                // with zeros after them, and lastError holds the exception text from
                // unitByteEncrypt.
                int callResult = unitByteEncrypt(src, out encPostData);
                if (callResult == NomalReturnValue)
                {
                    debugOutputBinary(encPostData);
                }
                else
                {
                    if(isDebugOuput){
                        Console.WriteLine(lastError);
                    }
                    return ERROR_RETURN_VALUE;
                }

                // 暗号化した結果をﾊﾞｯﾌｧに格納
                System.Array.Copy(encPostData, 0, outEncryptedData, outEncOffset, encPostData.Length);
                outEncOffset += encPostData.Length;
            }
            lastError = "";
            return NOMAL_RETURN_VALUE;
        }

        /// <summary>
        /// 引数のbyte配列を暗号化し、out変数に渡すﾙｰﾁﾝ
        /// 注意！)公開鍵を正しくｾｯﾄしてから呼んで下さい。
        /// </summary>
        /// <param name="targetData">暗号化するbyte配列</param>
        /// <param name="outEncryptedData">暗号化后のbyte配列を返す引数</param>
        /// <returns>リターンコード0:正常終了</returns>
        public int unitByteEncrypt(byte[] targetData, out byte[] outEncryptedData)
        {
            // Encrypts one block with the stored public key without checking keyLength, so input
            // longer than the per-block capacity makes Encrypt throw and this returns -1.
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            try
            {
                rsa.FromXmlString(publicKey);
                outEncryptedData = rsa.Encrypt(targetData, false);

                // 正常ﾘﾀｰﾝ処理
                lastError = "";
                return NOMAL_RETURN_VALUE;
            }
            catch (Exception e)
            {
                outEncryptedData = new byte[0];
                lastError = e.ToString();
                return ERROR_RETURN_VALUE;
            }
        }

        /// <summary>
        /// ﾊﾞｲﾄ配列用解凍ﾙｰﾁﾝ
        /// 【注意】秘密鍵の鍵長と１ブロックの最大長が等しいと、公開鍵で暗号化する場合でも
        /// 暗号化できません！
        /// </summary>
        /// <param name="targetData">解凍対象のﾊﾞｲﾄ配列</param>
        /// <param name="outDecryptedData">解凍後のﾊﾞｲﾄ配列</param>
        /// <returns>ﾘﾀｰﾝｺｰﾄﾞ</returns>
        public int ByteDecrypt(byte[] targetData, out byte[] outDecryptedData)
        {
            // 鍵は設定されているか？
            if (keyLength <= 0)
            {
                lastError = "before set private key or public key.";
                outDecryptedData = new byte[0];
                return ERROR_RETURN_VALUE;
            }

            // 鍵長(ﾋﾞｯﾄ長)
            // 復号可能なﾌﾞﾛｯｸ(byte)数
            // 分割数=暗号化対象配列の長さ/毎回の復号化処理の長さ(=鍵長(ﾋﾞｯﾄ長)/8)
            // Encrypt関数の２番目の引数(fOAEP)にTrueを指定した場合は、姓暗号化・複合の処理が変わり
            // ﾊﾟﾃﾞｨﾝｸﾞの大きさが11+aという計算式も不正確になるので気をつけよう
            if (isDebugOuput)
            {
                Console.WriteLine("key length = " + keyLength);
            }
            // Every ciphertext block is exactly KeyLength/8 bytes, for example 128 with a 1024-bit
            // key.
            int unitDecryptBlockPerLength = keyLength / 8;
            // Integer division: 384 bytes give 3 blocks, and trailing bytes short of a full block
            // are not decrypted.
            int blockNum = targetData.Length / unitDecryptBlockPerLength;
            outDecryptedData = new byte[0];
            int outEncOffset = 0;
            for (int cnt = 0; cnt < blockNum; cnt++)
            {
                // 復号化ﾌﾞﾛｯｸ分のﾊﾞｲﾄ数を取り出す処理
                byte[] src = new byte[unitDecryptBlockPerLength];
                System.Array.Copy(targetData, unitDecryptBlockPerLength * cnt, src, 0, unitDecryptBlockPerLength);

                // 復号化処理
                byte[] encPostData;
                int callResult = unitByteDecrypt(src, out encPostData);
                if (callResult == NomalReturnValue)
                {
                    debugOutputBinary(encPostData);
                }
                else
                {
                    if (isDebugOuput)
                    {
                        Console.WriteLine(lastError);
                    }
                    return ERROR_RETURN_VALUE;
                }

                // 復号化した結果をﾊﾞｯﾌｧに格納
                System.Array.Resize(ref outDecryptedData, outDecryptedData.Length + encPostData.Length);
                System.Array.Copy(encPostData, 0, outDecryptedData, outEncOffset, encPostData.Length);
                outEncOffset += encPostData.Length;
            }
            lastError = "";
            return NOMAL_RETURN_VALUE;
        }

        /// <summary>
        /// 引数のbyte配列を秘密鍵で解凍し、out変数に渡すﾙｰﾁﾝ
        /// 【注意】秘密鍵の鍵長と１ブロックの最大長が等しいと、公開鍵で暗号化する場合でも
        /// 暗号化できません！
        /// </summary>
        /// <param name="targetData">解凍するbyte配列</param>
        /// <param name="outDecryptedData">解凍後、byte配列を返す引数</param>
        /// <returns>リターンコード</returns>
        public int unitByteDecrypt(byte[] targetData, out byte[] outDecryptedData)
        {
            // Decrypts one whole ciphertext block with the stored private key; a wrong key or an
            // altered block makes Decrypt throw, giving -1.
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            try
            {
                rsa.FromXmlString(privateKey);
                outDecryptedData = rsa.Decrypt(targetData, false);

                // 正常ﾘﾀｰﾝ処理
                lastError = "";
                return NOMAL_RETURN_VALUE;
            }
            catch (Exception e)
            {
                outDecryptedData = new byte[0];
                lastError = e.ToString();
                return ERROR_RETURN_VALUE;
            }

        }

        /// <summary>
        /// stringを文字列から暗号化する処理
        /// </summary>
        /// <param name="str">平文</param>
        /// <returns>暗号化した結果</returns>
        public string StringEncrypt(string str)
        {
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            try
            {
                rsa.FromXmlString(publicKey);

                // The whole UTF-8 text goes into one block, so it must fit KeyLength/8 - 11 bytes
                // or Encrypt throws; Base64 then makes the result printable for StringDecrypt.
                byte[] src = System.Text.Encoding.UTF8.GetBytes(str);

                byte[] encPostData = rsa.Encrypt(src, false);

                return Convert.ToBase64String(encPostData);
            }
            catch (Exception e)
            {
                // On failure null is returned and LastError holds the exception text.
                lastError = e.ToString();
                return null;
            }
        }

        /// <summary>
        /// 暗号化した文字列を復号化する処理
        /// </summary>
        /// <param name="str">暗号化した文字列</param>
        /// <returns>復号化した文字列</returns>
        public string StringDecrypt(string str)
        {
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            try
            {
                rsa.FromXmlString(privateKey);

                // Input that is not valid Base64 throws here and ends in the catch.
                byte[] postData = Convert.FromBase64String(str);

                byte[] outData = rsa.Decrypt(postData, false);

                return System.Text.Encoding.UTF8.GetString(outData);
            }
            catch (Exception e)
            {
                // As in StringEncrypt, decode and decryption failures return null and LastError
                // holds the exception text.
                lastError = e.ToString();
                return null;
            }
        }
        /// <summary>
        /// 秘密鍵から公開鍵を抜き出す処理
        /// </summary>
        /// <param name="privateKey">秘密鍵</param>
        /// <returns>公開鍵</returns>
        public string CreatePublicKeyFromPrivateKey(string privateKey)
        {
            // Works only on the argument and neither reads nor changes the stored keys. On failure
            // it returns the exception text in place of a key and leaves lastError unchanged, so
            // the result alone does not show success.
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            try
            {
                rsa.FromXmlString(privateKey);
                string dest = rsa.ToXmlString(false);
                return dest;
            }
            catch (Exception e)
            {
                return e.ToString();
            }
        }
        /// <summary>
        /// ﾃﾞﾊﾞｯｸﾞ出力する処理
        /// </summary>
        /// <param name="targetData">出力したい配列</param>
        private void debugOutputBinary(byte[] targetData)
        {
            // Uses the same layout as the dump in Program, 16 bytes per row with a four-digit hex
            // offset, but is switched by IsDebugOutput.
            if (!isDebugOuput)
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
    }
}
