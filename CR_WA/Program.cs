/*
 * Builds the shared loggers, settings and debug form as static fields, then runs the main form.
 * Main gives the system logger a file writer, calls Setup, and routes trace output to the debug
 * form. Setup constructs objects in dependency order.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using WeldaRa;
using ZenneLin;

namespace CR_WA
{
    static class Program
    {
        public static string AssemblyTitle = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute))).Title;
        public static CalvevoLogger clsLogger;                                                      // 検査ログ
        public static CalteviaLogger clsSysLogger = new CalteviaLogger();                                 // システムログ
        public static CalteviaLogWriterString clsLogWriterString;                             // 検査ログの文字列
        public static CalteviaTime timeProcess = new CalteviaTime();                                    // 検査時間
        public static ManageApplication clsMngApp;
        public static ManageSetting clsMng;
        public static FormDebug clsDebug;

        /// <summary>
        /// アプリケーションのメイン エントリ ポイント
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Added before Setup so errors logged while ManageSetting loads its files reach
            // SystemLog.txt.
            clsSysLogger.AddWriter(new CalteviaLogWriterFile("SystemLog.txt"));
            Setup();
            // clsDebug exists only after Setup, so this listener must be registered afterwards.
            Trace.Listeners.Add(new FormMain.MyTraceListener(clsDebug.txtDebugMes));

            Application.Run(new FormMain());
        }

        /// <summary>
        /// 検査ログ、設定、デバッグ画面を作る(コンストラクタが必要とする順)
        /// </summary>
        internal static void Setup()
        {
            clsLogger = new CalvevoLogger();
            clsLogWriterString = new CalteviaLogWriterString();
            clsLogger.AddWriter(clsLogWriterString);
            clsLogger.timeProcess = timeProcess;

            clsMngApp = new ManageApplication(true, clsSysLogger);
            // A missing LineNumber setting becomes an empty string rather than null.
            clsMngApp.LineNumber = ConfigurationManager.AppSettings["LineNumber"] ?? "";
            // Needs clsMngApp first, because the constructor reads its group directory and last
            // group name.
            clsMng = new ManageSetting(clsMngApp, clsSysLogger);

            clsDebug = new FormDebug();
        }
    }
}
