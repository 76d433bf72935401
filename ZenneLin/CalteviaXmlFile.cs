/*
 * Loads and saves objects of any type as XML files with XmlSerializer, logging each load or save
 * first. read<T> checks that the file exists, then deserializes it. On any error during reading it
 * closes the stream, shows a message box and throws FieldAccessException, so callers never see the
 * original exception type. A missing file is reported earlier as FileNotFoundException. write<T>
 * creates or overwrites the file and lets its exceptions propagate unchanged.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;
using ZenneLin;

namespace ZenneLin
{
    public class CalteviaXmlFile
    {
        //--- logger ---
        public CalteviaLogger clsLogger;

        /// --------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>各クラスは初期化時にログを出力するので、
        /// それ用にオブジェクトを取得する一応必須
        /// </remarks>
        /// 
        /// <param name="logger">CalteviaLogger</param>

        public CalteviaXmlFile(CalteviaLogger logger)
        {
            // Both read and write call this logger without a null check, so it must be set before
            // either is used.
            clsLogger = logger;
        }

        ~CalteviaXmlFile()
        {
            // nop
        }

        /// --------------------------------------------------
        /// <summary>
        /// xmlデータ読み込み
        /// </summary>
        /// 
        /// <param name="fileName">読み込み対象ファイル</param>
        /// 
        /// <returns>読み込んだデータ</returns>

        public virtual T read<T>(string fileName)
        {
            //------------------------------
            // 1.初期設定
            //------------------------------
            // 対象ファイルのチェック
            if (!File.Exists(fileName))
            {
                // 未存在ならエラー抜け
                throw new FileNotFoundException();
            }

            // 設定
            clsLogger.Write("Load setting file : " + fileName);

            // Declared outside the try so the catch can close a stream that opened but then failed
            // to deserialize.
            FileStream stF = null;

            //------------------------------
            // 2.ファイルの読み込み
            //------------------------------
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(T));
                stF = new FileStream(fileName, FileMode.Open);

                // 読み込み
                T rtCls = (T)xs.Deserialize(stF);
                stF.Close();

                return rtCls;
            }
            catch (Exception ex)
            {
                //------------------------------
                // 3.例外処理
                //------------------------------
                if (stF != null)
                {
                    stF.Close();
                }

                // エラー通知
                MessageBox.Show("ManageBase read<T> Error!!\n" + ex.Message
                              , "read<T> Error"
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Stop);


                // The original message appears only in the blocking message box. The thrown
                // exception carries none of it.
                throw new FieldAccessException();
            }
        }

        /// --------------------------------------------------
        /// <summary>
        /// xmlデータ書き込み
        /// </summary>
        /// <remarks>
        /// <para>設定画面から書き込まれる予定は皆無だが・・・</para>
        /// </remarks>
        /// 
        /// <param name="fileName">書き込むファイル名</param>
        /// <param name="cls">渡す値</param>

        public virtual Boolean write<T>(string fileName, T cls)
        {
            // 設定
            clsLogger.Write("設定ファイル出力 : " + typeof(T).ToString() + " => " + fileName);

            XmlSerializer xs = new XmlSerializer(typeof(T));
            // FileMode.Create truncates an existing file or creates a new one.
            FileStream stF = new FileStream(fileName, FileMode.Create);

            // 書き込み
            xs.Serialize(stF, cls);
            stF.Close();

            // True is the only value returned, and failures surface as exceptions instead.
            return true;
        }

    }
}
