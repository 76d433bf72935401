/*
 * A fixed-size dialog that shows a message and one Close button, with no title-bar close box.
 * Callers fill in the title, the message and the callback through setUp. The button does not close
 * the form itself; it only runs the callback, so closing is up to the caller.
 */
using System.Windows.Forms;

namespace CR_WA
{
    /// <summary>
    /// メッセージと閉じるボタンだけの通知画面(モードレス)
    /// </summary>
    public class SimpleAlertDialog : Form
    {
        public delegate void PushedCloseBottom();

        private readonly Label lblMessage = new Label();
        private PushedCloseBottom pushedCloseBottom;

        public SimpleAlertDialog()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ControlBox = false;
            ClientSize = new System.Drawing.Size(360, 130);

            lblMessage.Font = new System.Drawing.Font(Font.FontFamily, 14F);
            lblMessage.SetBounds(20, 20, 320, 50);

            Button btnClose = new Button();
            btnClose.Text = "Close";
            btnClose.SetBounds(260, 85, 80, 30);
            // The null-conditional means that a click before setUp, or after setUp was given null,
            // does nothing and the dialog stays open.
            btnClose.Click += (sender, e) => pushedCloseBottom?.Invoke();

            Controls.Add(lblMessage);
            Controls.Add(btnClose);
        }

        public void setUp(string title, string message, PushedCloseBottom pushedCloseBottom)
        {
            Text = title;
            lblMessage.Text = message;
            this.pushedCloseBottom = pushedCloseBottom;
        }
    }
}
