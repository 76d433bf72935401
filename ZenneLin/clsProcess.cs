/*
 * Base of a process step that runs Entry, Do, then Exit, each returning true on error. The
 * defaults do no work and report no error, and writeTrace tags each trace line with the name of
 * the concrete subclass.
 */
using System.Diagnostics;

namespace ZenneLin
{
    /// <summary>
    /// 処理クラスの基底。Entry、Do、Exitの順に呼ばれる(戻り値 true : エラー発生)
    /// </summary>
    public class clsProcess
    {
        public virtual bool Entry()
        {
            return false;
        }

        public virtual bool Do()
        {
            return false;
        }

        public virtual bool Exit()
        {
            return false;
        }

        protected void writeTrace(string text)
        {
            Trace.WriteLine(GetType().Name + " : " + text);
        }
    }
}
