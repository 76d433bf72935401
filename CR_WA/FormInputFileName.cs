/*
 * Asks for a name to save under, showing the current file name and filling the box with a
 * suggested one. Save trims the entry, adds the extension when asked to, stores the result in
 * NewFileName and closes with DialogResult.Yes. Cancel closes with DialogResult.Cancel and leaves
 * NewFileName null.
 */
using System.Windows.Forms;

namespace CR_WA
{
    /// <summary>
    /// 保存するファイル名の入力画面。Saveで DialogResult.Yes を返す
    /// </summary>
    public class FormInputFileName : Form
    {
        private readonly TextBox txtNewFileName = new TextBox();
        private readonly string extension;
        private readonly bool isAddExtension;

        /// <summary>入力されたファイル名</summary>
        public string NewFileName { get; private set; }

        /// <param name="fileName">現在のファイル名</param>
        /// <param name="extension">拡張子</param>
        /// <param name="newFileName">初期表示するファイル名(次の空き番号)</param>
        /// <param name="isAddExtension">拡張子が無ければ付ける</param>
        public FormInputFileName(string fileName, string extension, string newFileName, bool isAddExtension)
        {
            this.extension = extension;
            this.isAddExtension = isAddExtension;
            Text = "Save As";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(360, 120);

            Label lblFileName = new Label();
            lblFileName.AutoSize = true;
            lblFileName.Location = new System.Drawing.Point(15, 15);
            lblFileName.Text = "Current file : " + fileName;

            txtNewFileName.SetBounds(15, 45, 330, 23);
            txtNewFileName.Text = newFileName;

            Button btnSave = new Button();
            btnSave.Text = "Save";
            btnSave.SetBounds(180, 80, 80, 28);
            btnSave.Click += (sender, e) => Save();

            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(265, 80, 80, 28);

            Controls.AddRange(new Control[] { lblFileName, txtNewFileName, btnSave, btnCancel });
            AcceptButton = btnSave;
            CancelButton = btnCancel;
        }

        private void Save()
        {
            string name = txtNewFileName.Text.Trim();
            // An empty or all-blank entry does nothing and keeps the dialog open.
            if (name == "")
            {
                return;
            }
            // EndsWith here compares by culture and is case-sensitive, so with extension seq, test
            // becomes test.seq and test.seq stays unchanged, but test.SEQ becomes test.SEQ.seq.
            if (isAddExtension && !name.EndsWith("." + extension))
            {
                name += "." + extension;
            }
            NewFileName = name;
            // Callers must test for Yes, not OK, and setting it closes the modal dialog.
            DialogResult = DialogResult.Yes;
        }
    }
}
