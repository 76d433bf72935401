/*
 * Base for CR_WA process steps. Entry resets sequenceResult to UNKNOWN, or to SKIP when
 * isRunProcess is false, Do only writes a trace, and Exit logs the skip. Derived steps override Do
 * and gate their work on UNKNOWN, so Entry must run first. The collaborators are public fields
 * that callers assign.
 */
using System;
using System.Windows.Forms;
using ZenneLin;
using WeldaRa;

namespace CR_WA
{
    /// <summary>
    /// ProcessSample用の代替クラスです。処理の名前が統一されていれば、
    /// シーケンス設定(prodSettingCommon.xml)の設定が反映され、処理分岐が可能になります。
    /// </summary>
    public class clsProcessCR_WA : clsProcess
    {
        public Control ownControl;
        public CalteviaDelegateWriteText DelegeteWriteText;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsProcessCR_WA()
            : base()
        {
            // Created in the constructor so DelegeteWriteText is non-null until a caller replaces
            // it.
            DelegeteWriteText = new CalteviaDelegateWriteText(); // F2_Control関係には対応していないため，少し特殊
        }

        public CalvevoLogger Logger;
        public CalvevoCommunicateFR comFR;
        public DateTime dtNow;
        public bool isRunProcess;
        public Label lblResult;
        public Label lblValue;
        public ResultType sequenceResult;

        public int ErrorLocation;

        public CalvevoDefine.SummaryCsvStruct SummaryCsv;

        public clsPropertyInspection inspectProperty;

        public string sequenceTitle;

        /// <summary>
        /// 処理の初期化を記述します。
        /// </summary>
        /// <returns>処理結果 true : エラー発生 / false : エラーなし</returns>
        public override bool Entry()
        {
            writeTrace("初期化処理");
            sequenceResult = ResultType.UNKNOWN;

            if (isRunProcess == false)
            {
                // SKIP differs from UNKNOWN, so derived Do methods pass over their UNKNOWN-gated
                // steps.
                sequenceResult = ResultType.SKIP;
            }


            return (false);
        }

        /// <summary>
        /// 処理を記述します。
        /// </summary>
        /// <returns>処理結果 true : エラー発生 / false : エラーなし</returns>
        public override bool Do()
        {
            writeTrace("メイン処理");

            return (false);
        }

        /// <summary>
        /// 終了処理を記述します。
        /// </summary>
        /// <returns>処理結果 true : エラー発生 / false : エラーなし</returns>
        public override bool Exit()
        {
            writeTrace("終了処理");

            if (isRunProcess == false)
            {
                // Logger must be assigned before Exit runs on a skipped step, because it is used
                // here without a null check.
                Logger.WriteWithDateTime("This sequence was skipped." + Environment.NewLine);
            }

            return (false);
        }
    }
}
