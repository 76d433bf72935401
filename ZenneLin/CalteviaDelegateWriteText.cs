/*
 * Sets text, text or background color, enabled state and repaints on WinForms controls from any
 * thread. Each public method asks ctrOutput whether InvokeRequired; if so it wraps its matching
 * private Proc method in one of the private delegates and runs it through ownControl.Invoke,
 * otherwise it calls the Proc directly on the current thread. The Proc methods choose what to do
 * from the control's exact runtime type name, so a control type they do not list is left unchanged
 * without any error. The class keeps no fields, so separate instances behave alike, and
 * setTextWithColor just chains a text write and a background change.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ZenneLin
{
    public class CalteviaDelegateWriteText
    {
        // デリゲートの定義
        private delegate void writeControlTextDelegate(string message, Control ctrOutput);
        private delegate void refreshDelegate(Control ctrOutput);
        /// <summary>
        /// Shared by setColor and setBackGroundColor, since both pass a color and a target control.
        /// </summary>
        private delegate void setColorTextDelegate(Color color, Control ctrOutput);
        private delegate void setEnableDelegate(bool Enabled, Control ctrOutput);
        /// <summary>
        /// メソドのを追加
        /// </summary>
        /// <param name="message"></param>
        /// <param name="ctrOutput"></param>
        public void writeText(string message, Control ownControl, Control ctrOutput)
        {
            // InvokeRequired is read from ctrOutput, but Invoke goes through ownControl and runs
            // the delegate on the thread that owns ownControl's handle, so the two controls are
            // expected to belong to the same UI thread. Invoke blocks the caller until the Proc
            // has finished.
            if (ctrOutput.InvokeRequired)
            {
                // 委譲先のメソッドを作成
                writeControlTextDelegate method =
                new writeControlTextDelegate(writeTextProc);

                // UIに対する委譲の実行
                ownControl.Invoke(method, message, ctrOutput);
            }
            else
            {
                // 通常のメソッドを使用してUIを操作
                writeTextProc(message, ctrOutput);
            }
        }

        /// <summary>
        /// A RichTextBox gets the message appended to its existing text, while a Label or Button
        /// has its whole Text replaced.
        /// </summary>
        private void writeTextProc(string message, Control ctrOutput)
        {
            // Type.ToString yields the full type name, so only these exact classes match; a class
            // derived from RichTextBox, Label or Button falls through the switch and nothing
            // happens.
            switch (ctrOutput.GetType().ToString())
            {
                case "System.Windows.Forms.RichTextBox":
                    {
                        RichTextBox text = (RichTextBox)ctrOutput;
                        text.AppendText(message);
                        // スクロール
                        text.SelectionStart = text.Text.Length;
                        // The caret was just moved to the end, so scrolling to it keeps the newly
                        // appended text in view.
                        text.ScrollToCaret();
                        // Refresh repaints at once instead of waiting for the message loop, so the
                        // text shows even while the UI thread is still busy.
                        text.Refresh();
                    }
                    break;
                case "System.Windows.Forms.Label":
                    {
                        ctrOutput.Text = message;
                        ctrOutput.Refresh();
                    }
                    break;
                case "System.Windows.Forms.Button":
                    {
                        ctrOutput.Text = message;
                        ctrOutput.Refresh();
                    }
                    break;
            }
        }

        public void setColor(Color color, Control ownControl, Control ctrOutput)
        {
            if (ctrOutput.InvokeRequired)
            {
                // 委譲先のメソッドを作成
                setColorTextDelegate method =
                new setColorTextDelegate(setColorProc);

                // UIに対する委譲の実行
                ownControl.Invoke(method, color, ctrOutput);
            }
            else
            {
                // 通常のメソッドを使用してUIを操作
                setColorProc(color, ctrOutput);
            }
        }

        public void setBackGroundColor(Color color, Control ownControl, Control ctrOutput)
        {
            if (ctrOutput.InvokeRequired)
            {
                // 委譲先のメソッドを作成
                setColorTextDelegate method =
                new setColorTextDelegate(setBackGroundColorProc);

                // UIに対する委譲の実行
                ownControl.Invoke(method, color, ctrOutput);
            }
            else
            {
                // 通常のメソッドを使用してUIを操作
                setBackGroundColorProc(color, ctrOutput);
            }
        }

        /// <summary>
        /// Only RichTextBox and Label are handled here; a Button keeps its color.
        /// </summary>
        private void setColorProc(Color color, Control ctrOutput)
        {
            switch (ctrOutput.GetType().ToString())
            {
                case "System.Windows.Forms.RichTextBox":
                    {
                        RichTextBox text = (RichTextBox)ctrOutput;
                        // SelectionColor affects only the current selection or insertion point,
                        // not text already in the box, whereas the Label branch recolors all of
                        // its text through ForeColor.
                        text.SelectionColor = color;
                        text.Refresh();
                    }
                    break;
                case "System.Windows.Forms.Label":
                    {
                        ctrOutput.ForeColor = color;
                        ctrOutput.Refresh();
                    }
                    break;
            }
        }

        /// <summary>
        /// Same type switch as setColorProc, but the RichTextBox branch changes BackColor for the
        /// whole box.
        /// </summary>
        private void setBackGroundColorProc(Color color, Control ctrOutput)
        {
            switch (ctrOutput.GetType().ToString())
            {
                case "System.Windows.Forms.RichTextBox":
                    {
                        RichTextBox text = (RichTextBox)ctrOutput;
                        text.BackColor = color;
                        text.Refresh();

                    }
                    break;
                case "System.Windows.Forms.Label":
                    {
                        ctrOutput.BackColor = color;
                        ctrOutput.Refresh();
                    }
                    break;
            }
        }

        public void setEnable(bool Enabled, Control ownControl, Control ctrOutput)
        {
            if (ctrOutput.InvokeRequired)
            {
                // 委譲先のメソッドを作成
                setEnableDelegate method = new setEnableDelegate(setEnableProc);

                // UIに対する委譲の実行
                ownControl.Invoke(method, Enabled, ctrOutput);
            }
            else
            {
                // 通常のメソッドを使用してUIを操作
                setEnableProc(Enabled, ctrOutput);
            }
        }

        /// <summary>
        /// Works for every control type, unlike the text and color Procs, because Enabled is
        /// defined on Control itself.
        /// </summary>
        private void setEnableProc(bool Enabled, Control ctrOutput)
        {
            ctrOutput.Enabled = Enabled;
        }

        private void refreshProc(Control ctrOutput)
        {
            ctrOutput.Refresh();
        }

        public void refresh( Control ownControl, Control ctrOutput)
        {
            if (ctrOutput.InvokeRequired)
            {
                // 委譲先のメソッドを作成
                refreshDelegate method = new refreshDelegate(refreshProc);

                // UIに対する委譲の実行
                ownControl.Invoke(method, ctrOutput);
            }
            else
            {
                // 通常のメソッドを使用してUIを操作
                refreshProc(ctrOutput);
            }
        }

        /// <summary>
        /// Builds a throwaway instance and marshals twice, text first and background second.
        /// Example: for a Button the text is updated, but the background call matches no case in
        /// setBackGroundColorProc, so the color stays unchanged. The color always goes to
        /// BackColor, not to the text color.
        /// </summary>
        public static void setTextWithColor(string message, Color color,Control ownControl, Control ctrOutput)
        {
            CalteviaDelegateWriteText mdwt = new CalteviaDelegateWriteText();
            mdwt.writeText(message,ownControl,ctrOutput);
            mdwt.setBackGroundColor(color,ownControl,ctrOutput);
        }
    }
}
