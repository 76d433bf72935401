/*
 * Builds a fixed-size About dialog in code that shows the assembly title and version on two lines
 * above an OK button.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace CR_WA
{
    /// <summary>
    /// バージョン情報画面
    /// </summary>
    public class FormAbout : Form
    {
        public FormAbout()
        {
            Text = "About " + Program.AssemblyTitle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(320, 110);

            Label lblName = new Label();
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(20, 20);
            // The version is read from the running assembly when the dialog is built.
            lblName.Text = Program.AssemblyTitle + Environment.NewLine + "Version " + Assembly.GetExecutingAssembly().GetName().Version;

            Button btnOK = new Button();
            btnOK.Text = "OK";
            // A button with a DialogResult closes a modal dialog with that result, so no Click
            // handler is needed.
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(225, 70);

            Controls.Add(lblName);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }
    }
}
