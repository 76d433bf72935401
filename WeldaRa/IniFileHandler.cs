using System.Runtime.InteropServices;

namespace WeldaRa
{
    /// <summary>
    /// INIファイルの読み書きを行うんだぜ
    /// </summary>
    class IniFileHandler
    {
        /// <summary>
        /// ディレクトリ文字列を取得するAPIの宣言
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileString", CharSet = CharSet.Unicode)]
        public static extern uint GetPrivateProfileString(
                                    string lpAppName,								//sectionの名称
                                    string lpKeyName,								//ini entryの名称
                                    string lpDefault,								//もし項目が見つからない場合の値設定
                                    System.Text.StringBuilder lpReturnedString,	    //得られたディレクトリ情報
                                    uint nSize,										//lpReturnedStringのバイト数
                                    string lpFileName);								//対象となるini fileのフルパス

        /// <summary>
        /// lpReturnedStringをbyteへ変更したバージョン
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringA")]
        public static extern uint GetPrivateProfileStringByByteArray(
                                    string lpAppName,								//sectionの名称
                                    string lpKeyName,								//ini entryの名称
                                    string lpDefault,								//もし項目が見つからない場合の値設定
                                    byte[] lpReturnedString,	                    //得られたディレクトリ情報
                                    uint nSize,										//lpReturnedStringのバイト数
                                    string lpFileName);								//対象となるini fileのフルパス

        /// <summary>
        /// ディレクトリ数値を取得するAPIの宣言
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileInt")]
        public static extern uint GetPrivateProfileInt(
                                    string lpAppName,								//sectionの名称
                                    string lpKeyName,								//ini entryの名称
                                    int nDefault,									//もし項目が見つからない場合の値設定
                                    string lpFileName);								//対象となるini fileのフルパス
    }
}
