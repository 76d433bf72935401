/*
 * Handles leaving and saving the parameter form. Cancel compares a checksum of the edited values
 * with the stored checksum to decide whether to ask about saving. Both save paths validate,
 * confirm a file name, write the settings and close. ReadCurrentSettings must run before calcCrc
 * in each path so that the checksum covers what the controls show.
 */
using System;
using System.Windows.Forms;
using System.IO;
using ZenneLin;  
namespace CR_WA
{
    public partial class FormParameter : CalteviaForm
    {
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Pulls the control values into setting first; without this the comparison below would
            // only see the values last loaded or saved, and real edits would be missed.
            ReadCurrentSettings();

            // Equal checksums mean nothing changed since the settings were loaded or last saved,
            // so the form closes without a prompt.
            if(setting.CRC == setting.calcCrc())
            {
                this.Close();
            }
            else
            {
                DialogResult dr = MessageBox.Show("Setting has been changed. Save?", "Change Confirmation",
                                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (dr)
                {
                    case DialogResult.No:
                        this.Close();
                        break;
                    case DialogResult.Yes:
                        if(!ValidateParameter())
                        {
                            // Failed validation keeps the form open with the edits, so the user
                            // can correct them.
                            return;
                        }
                        // The form closes only once the file is saved under a confirmed name;
                        // otherwise it stays open with the edits.
                        if(confirmNewFileName()) { 
                            SaveFile();
                            this.Close();
                        }
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }
        }

        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            if (!ValidateParameter())
            {
                return;
            }

            if (confirmNewFileName())
            {
                SaveFile();
                this.Close();
            }
        }

        private void SaveFile()
        {
            ReadCurrentSettings();
            // The CRC is stored before the write so the file carries the checksum of exactly these
            // values; a later cancel compares against it.
            setting.CRC = setting.calcCrc();
            Program.clsMng.write(Program.clsMngApp.settingGroupFilesDir + "/" + setting.fileName, setting);
            // After a save, a close through the cancel button reports Yes as the dialog result,
            // and the button takes the back button's caption.
            btnCancel.DialogResult = DialogResult.Yes;
            btnCancel.Text = btnBack.Text;
            this.Text = setting.getFormTitle();
            lblFileName.Text = setting.fileName;

            MessageBox.Show("File Saved", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
    }
}
