/*
 * A settings form for one inspection-sequence object. The constructor loads the object's test mode
 * into three radio buttons and its flags into checkboxes. ReadCurrentSettings copies the controls
 * back into the object, and SaveFile serialises it to a file. The CRC taken when the form opens is
 * compared with a fresh calcCrc() on cancel to detect unsaved edits, so ReadCurrentSettings must
 * run before any CRC is computed. Group "ALL" checkboxes push their state onto member checkboxes,
 * with some members skipped depending on the selected test mode.
 */
using System;
using System.Windows.Forms;
using System.IO;
using WeldaRa;
using ZenneLin;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace CR_WA
{
    public partial class FormSequence : CalteviaForm
    {
        /// <summary>
        /// The object being edited. SetSequence reads from it, and ReadCurrentSettings, SaveFile
        /// and confirmNewFileName write into it.
        /// </summary>
        private WeldaRa.SettingSequenceCR_WA setting;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The CRC stored in the setting when the form opened. Cancel treats any mismatch with
        /// calcCrc() as unsaved edits. The comparison assumes the stored CRC equals what calcCrc()
        /// returns for the values as loaded; if not, Cancel prompts even when nothing was touched.
        /// </summary>
        private string OriginalCRC = "";
        
        /// <summary>
        /// Builds the controls only: no setting is assigned, no title or file name is shown, and
        /// SetSequence is not run.
        /// </summary>
        public FormSequence()
        {
            InitializeComponent();
        }
        public FormSequence(WeldaRa.SettingSequenceCR_WA setting)
        {
            // Must come first: SetSequence and the label and button lines below need the
            // designer-created controls to exist.
            InitializeComponent();
            this.setting = setting;
            this.OriginalCRC = this.setting.CRC;

            // When the setting has no title yet, the designer caption is stored as its title, so
            // the next line shows that same caption and a later save keeps it.
            if (!setting.isSetFormTitle())
            {
                setting.setFormTitle(this.Text);
            }

            this.Text = this.setting.getFormTitle();
            this.lblFileName.Text = this.setting.fileName;

            SetSequence();

            // With no file name there is nothing to overwrite, so the only way to save is through
            // a new name.
            if (this.setting.fileName == null || this.setting.fileName.Length == 0)
            {
                this.btnOverWriteFile.Enabled = false;
            }
        }

        /// <summary>
        /// Copies the setting into the controls. ReadCurrentSettings is its mirror, so a new
        /// sequence flag needs a line in both and, if it belongs to a group, in that group's ALL
        /// handler.
        /// </summary>
        private void SetSequence()
        {
            switch (this.setting.testMode.get())
            {
                case "QC":
                    this.rdoTestModeQC.Checked = true;
                    break;
                case "LINE":
                    this.rdoTestModeLine.Checked = true;
                    break;
                case "REGISTRY":
                    this.rdoTestModeREGISTRY.Checked = true;
                    break;
                // Any unrecognised mode, for example an empty string, is shown as QC.
                // ReadCurrentSettings then writes "QC" back, so the stored mode changes on the
                // next save or cancel check.
                default:
                    this.rdoTestModeQC.Checked = true;
                    break;
            }
            this.chkInspection_Result_ScanSerialNumber.Checked = this.setting.Sequence.Inspection_Result_ScanSerialNumber;
            this.chkInspection_Result_CheckSerialNumber.Checked = this.setting.Sequence.Inspection_Result_CheckSerialNumber;
            this.chkInspection_Result_CheckDUTConnection.Checked = this.setting.Sequence.Inspection_Result_CheckDUTConnection;
            this.chkInspection_Result_WriteSerialNumber.Checked = this.setting.Sequence.Inspection_Result_WriteSerialNumber;
            this.chkInspection_Result_WriteInspectionLogStart.Checked = this.setting.Sequence.Inspection_Result_WriteInspectionLogStart;
            this.chkInspection_Sound_CheckMicStability.Checked = this.setting.Sequence.Inspection_Sound_CheckMicStability;
            this.chkInspection_Wifi24GHz_GetModuleInfo.Checked = this.setting.Sequence.Inspection_Wifi24GHz_GetModuleInfo;
            this.chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.Checked = this.setting.Sequence.Inspection_Wifi24GHz_C1_Wifi24GHzConnect;
            this.chkInspection_Wifi24GHz_C1_RSSIRx.Checked = this.setting.Sequence.Inspection_Wifi24GHz_C1_RSSIRx;
            this.chkInspection_Wifi24GHz_C1_UDPErrorRateRx.Checked = this.setting.Sequence.Inspection_Wifi24GHz_C1_UDPErrorRateRx;
            this.chkInspection_Wifi24GHz_C1_RSSITx.Checked = this.setting.Sequence.Inspection_Wifi24GHz_C1_RSSITx;
            this.chkInspection_Wifi24GHz_C1_UDPErrorRateTx.Checked = this.setting.Sequence.Inspection_Wifi24GHz_C1_UDPErrorRateTx;
            this.chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.Checked = this.setting.Sequence.Inspection_Wifi24GHz_C1_Wifi24GHzDisconnect;
            this.chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.Checked = this.setting.Sequence.Inspection_Wifi24GHz_C2_Wifi24GHzConnect;
            this.chkInspection_Wifi24GHz_C2_RSSIRx.Checked = this.setting.Sequence.Inspection_Wifi24GHz_C2_RSSIRx;
            this.chkInspection_Wifi24GHz_C2_UDPErrorRateRx.Checked = this.setting.Sequence.Inspection_Wifi24GHz_C2_UDPErrorRateRx;
            this.chkInspection_Wifi24GHz_C2_RSSITx.Checked = this.setting.Sequence.Inspection_Wifi24GHz_C2_RSSITx;
            this.chkInspection_Wifi24GHz_C2_UDPErrorRateTx.Checked = this.setting.Sequence.Inspection_Wifi24GHz_C2_UDPErrorRateTx;
            this.chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.Checked = this.setting.Sequence.Inspection_Wifi24GHz_C2_Wifi24GHzDisconnect;
            this.chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.Checked = this.setting.Sequence.Inspection_Wifi24GHz_C3_Wifi24GHzConnect;
            this.chkInspection_Wifi24GHz_C3_RSSIRx.Checked = this.setting.Sequence.Inspection_Wifi24GHz_C3_RSSIRx;
            this.chkInspection_Wifi24GHz_C3_UDPErrorRateRx.Checked = this.setting.Sequence.Inspection_Wifi24GHz_C3_UDPErrorRateRx;
            this.chkInspection_Wifi24GHz_C3_RSSITx.Checked = this.setting.Sequence.Inspection_Wifi24GHz_C3_RSSITx;
            this.chkInspection_Wifi24GHz_C3_UDPErrorRateTx.Checked = this.setting.Sequence.Inspection_Wifi24GHz_C3_UDPErrorRateTx;
            this.chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.Checked = this.setting.Sequence.Inspection_Wifi24GHz_C3_Wifi24GHzDisconnect;
            this.chkInspection_Sound_CheckMicCalibration.Checked = this.setting.Sequence.Inspection_Sound_CheckMicCalibration;
            this.chkInspection_RFU_RSSIRx.Checked = this.setting.Sequence.Inspection_RFU_RSSIRx;
            this.chkInspection_Sound_CheckMicSensitivity.Checked = this.setting.Sequence.Inspection_Sound_CheckMicSensitivity;
            this.chkInspection_Sound_CheckSpeakerOut.Checked = this.setting.Sequence.Inspection_Sound_CheckSpeakerOut;
            this.chkInspection_Result_CheckInspectionItems.Checked = this.setting.Sequence.Inspection_Result_CheckInspectionItems;
            this.chkInspection_Result_RegistryInspectionItems.Checked = this.setting.Sequence.Inspection_Result_RegistryInspectionItems;
            this.chkInspection_Result_WriteInspectionLogOKNG.Checked = this.setting.Sequence.Inspection_Result_WriteInspectionLogOKNG;
        }

        /// <summary>
        /// Pulls the controls into the setting first, so the CRC compared below covers the current
        /// edits. If it matches the opening CRC, the form closes without asking.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ReadCurrentSettings();
            if (OriginalCRC == setting.calcCrc())
            {
                this.Close();
            }
            else
            {

                DialogResult dr = MessageBox.Show("settings changed. save new file?",
                  "confirm",
                  MessageBoxButtons.YesNoCancel,
                  MessageBoxIcon.Question);

                // Choosing No discards nothing from the object but closes without writing a file.
                // Cancel, or closing the message box, falls to default and leaves the form open.
                switch (dr)
                {
                    // The form closes only once the file is saved under a confirmed name;
                    // declining the name keeps it open with the edits.
                    case DialogResult.Yes:
                        if (this.confirmNewFileName())
                        {
                            this.SaveFile();
                            this.Close();
                        }
                        break;
                    case DialogResult.No:
                        this.Close();
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Always asks for a name, even when the setting already has one. Declining leaves fileName
        /// unchanged, because confirmNewFileName only assigns it on Yes.
        /// </summary>
        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            if (this.confirmNewFileName())
            {
                this.SaveFile();
                this.Close();
            }
        }
        /// <summary>
        /// Saves the current settings under the current file name.
        /// </summary>
        private void SaveFile()
        {
            // Reading the controls before calcCrc() keeps the stored CRC in step with the saved
            // values. Reversed, the file would hold a CRC of the previous state.
            this.ReadCurrentSettings();
            this.setting.CRC = this.setting.calcCrc();
            // The path is the directory, a slash and fileName; a directory "C:/set" and name
            // "line1.seq" give "C:/set/line1.seq".
            Program.clsMng.write<WeldaRa.SettingSequenceCR_WA>
                (Program.clsMngApp.settingGroupFilesDir + "/" + this.setting.fileName, this.setting);
            // From here on, clicking Cancel also sets the form's DialogResult to Yes, and the
            // button takes btnBack's caption.
            btnCancel.DialogResult = DialogResult.Yes;
            this.btnCancel.Text = this.btnBack.Text;
            this.Text = this.setting.getFormTitle();
            this.lblFileName.Text = this.setting.fileName;
            MessageBox.Show("File Saved", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Copies the controls into the setting. The test-mode checks run in turn, so the last
        /// checked radio wins; if none is checked, testMode keeps its previous value.
        /// </summary>
        private void ReadCurrentSettings()
        {
            if (this.rdoTestModeLine.Checked)
            {
                setting.testMode.set("LINE");
            }
            if (this.rdoTestModeQC.Checked)
            {
                setting.testMode.set("QC");
            }
            if (this.rdoTestModeREGISTRY.Checked)
            {
                setting.testMode.set("REGISTRY");
            }
            this.setting.Sequence.Inspection_Result_ScanSerialNumber = this.chkInspection_Result_ScanSerialNumber.Checked;
            this.setting.Sequence.Inspection_Result_CheckSerialNumber = this.chkInspection_Result_CheckSerialNumber.Checked;
            this.setting.Sequence.Inspection_Result_CheckDUTConnection = this.chkInspection_Result_CheckDUTConnection.Checked;
            this.setting.Sequence.Inspection_Result_WriteSerialNumber = this.chkInspection_Result_WriteSerialNumber.Checked;
            this.setting.Sequence.Inspection_Result_WriteInspectionLogStart = this.chkInspection_Result_WriteInspectionLogStart.Checked;
            this.setting.Sequence.Inspection_Sound_CheckMicStability = this.chkInspection_Sound_CheckMicStability.Checked;
            this.setting.Sequence.Inspection_Wifi24GHz_GetModuleInfo = this.chkInspection_Wifi24GHz_GetModuleInfo.Checked;
            this.setting.Sequence.Inspection_Wifi24GHz_C1_Wifi24GHzConnect = this.chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.Checked;
            this.setting.Sequence.Inspection_Wifi24GHz_C1_UDPErrorRateRx = this.chkInspection_Wifi24GHz_C1_UDPErrorRateRx.Checked;
            this.setting.Sequence.Inspection_Wifi24GHz_C1_RSSIRx = this.chkInspection_Wifi24GHz_C1_RSSIRx.Checked;
            this.setting.Sequence.Inspection_Wifi24GHz_C1_UDPErrorRateTx = this.chkInspection_Wifi24GHz_C1_UDPErrorRateTx.Checked;
            this.setting.Sequence.Inspection_Wifi24GHz_C1_RSSITx = this.chkInspection_Wifi24GHz_C1_RSSITx.Checked;
            this.setting.Sequence.Inspection_Wifi24GHz_C1_Wifi24GHzDisconnect = this.chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.Checked;
            this.setting.Sequence.Inspection_Wifi24GHz_C2_Wifi24GHzConnect = this.chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.Checked;
            this.setting.Sequence.Inspection_Wifi24GHz_C2_UDPErrorRateRx = this.chkInspection_Wifi24GHz_C2_UDPErrorRateRx.Checked;
            this.setting.Sequence.Inspection_Wifi24GHz_C2_RSSIRx = this.chkInspection_Wifi24GHz_C2_RSSIRx.Checked;
            this.setting.Sequence.Inspection_Wifi24GHz_C2_UDPErrorRateTx = this.chkInspection_Wifi24GHz_C2_UDPErrorRateTx.Checked;
            this.setting.Sequence.Inspection_Wifi24GHz_C2_RSSITx = this.chkInspection_Wifi24GHz_C2_RSSITx.Checked;
            this.setting.Sequence.Inspection_Wifi24GHz_C2_Wifi24GHzDisconnect = this.chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.Checked;
            this.setting.Sequence.Inspection_Wifi24GHz_C3_Wifi24GHzConnect = this.chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.Checked;
            this.setting.Sequence.Inspection_Wifi24GHz_C3_UDPErrorRateRx = this.chkInspection_Wifi24GHz_C3_UDPErrorRateRx.Checked;
            this.setting.Sequence.Inspection_Wifi24GHz_C3_RSSIRx = this.chkInspection_Wifi24GHz_C3_RSSIRx.Checked;
            this.setting.Sequence.Inspection_Wifi24GHz_C3_UDPErrorRateTx = this.chkInspection_Wifi24GHz_C3_UDPErrorRateTx.Checked;
            this.setting.Sequence.Inspection_Wifi24GHz_C3_RSSITx = this.chkInspection_Wifi24GHz_C3_RSSITx.Checked;
            this.setting.Sequence.Inspection_Wifi24GHz_C3_Wifi24GHzDisconnect = this.chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.Checked;
            this.setting.Sequence.Inspection_Sound_CheckMicCalibration = this.chkInspection_Sound_CheckMicCalibration.Checked;
            this.setting.Sequence.Inspection_RFU_RSSIRx = this.chkInspection_RFU_RSSIRx.Checked;
            this.setting.Sequence.Inspection_Sound_CheckMicSensitivity = this.chkInspection_Sound_CheckMicSensitivity.Checked;
            this.setting.Sequence.Inspection_Sound_CheckSpeakerOut = this.chkInspection_Sound_CheckSpeakerOut.Checked;
            this.setting.Sequence.Inspection_Result_CheckInspectionItems = this.chkInspection_Result_CheckInspectionItems.Checked;
            this.setting.Sequence.Inspection_Result_RegistryInspectionItems = this.chkInspection_Result_RegistryInspectionItems.Checked;
            this.setting.Sequence.Inspection_Result_WriteInspectionLogOKNG = this.chkInspection_Result_WriteInspectionLogOKNG.Checked;
        }

        /// <summary>
        /// Shows the file-name dialog, seeded with the current name, the sequence extension and a
        /// next-file-name suggestion from the settings directory. It returns true only when that
        /// dialog ends with Yes, and only then replaces setting.fileName with the entered name.
        /// </summary>
        private bool confirmNewFileName()
        {
            bool result = false;

            FormInputFileName f = new FormInputFileName(
                this.setting.fileName,
                Program.clsMngApp.extensionSeq,
                Program.clsMngApp.application.getNextFileName(Program.clsMngApp.settingGroupFilesDir, Program.clsMngApp.extensionSeq, ""),
                true
                );
            f.Icon = CR_WA.Properties.Resources.CR_WA;

            if (f.ShowDialog() == DialogResult.Yes)
            {
                result = true;
                this.setting.fileName = f.NewFileName;
            }

            // Forms shown with ShowDialog are not disposed when closed, so the dialog is released
            // here after its result and NewFileName have been read.
            f.Dispose();

            return result;
        }

        /// <summary>
        /// Saves under the existing file name after a Yes/No confirmation, without opening the name
        /// dialog. The button is disabled by the constructor when there is no name.
        /// </summary>
        private void btnOverWriteFile_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show(
                "Update File? : " + this.setting.fileName,
                "Update File",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question
            );

            if (dr == DialogResult.Yes)
            {
                this.SaveFile();
                this.Close();
            }
        }

        /// <summary>
        /// Group box for the six result steps. CheckInspectionItems and RegistryInspectionItems are
        /// not touched here.
        /// </summary>
        private void chkInspection_Result_ALL_CheckedChanged(object sender, EventArgs e)
        {
            // The handler assumes it is wired to a CheckBox; any other sender type makes this cast
            // throw InvalidCastException.
            bool Checked = ((CheckBox)sender).Checked;

            this.chkInspection_Result_ScanSerialNumber.Checked = Checked;
            // In REGISTRY mode CheckSerialNumber keeps whatever state it had; the group toggle
            // does not change it.
            if (!this.rdoTestModeREGISTRY.Checked)
            {
                this.chkInspection_Result_CheckSerialNumber.Checked = Checked;
            }
            this.chkInspection_Result_CheckDUTConnection.Checked = Checked;
            this.chkInspection_Result_WriteSerialNumber.Checked = Checked;
            this.chkInspection_Result_WriteInspectionLogStart.Checked = Checked;
            this.chkInspection_Result_WriteInspectionLogOKNG.Checked = Checked;
        }

        /// <summary>
        /// Group box for the sound steps. In QC mode MicCalibration is left unchanged, while the
        /// other three follow the group box.
        /// </summary>
        private void chkInspection_Sound_ALL_CheckedChanged(object sender, EventArgs e)
        {
            bool Checked = ((CheckBox)sender).Checked;

            this.chkInspection_Sound_CheckMicStability.Checked = Checked;
            if (!this.rdoTestModeQC.Checked)
            {
                this.chkInspection_Sound_CheckMicCalibration.Checked = Checked;
            }
            this.chkInspection_Sound_CheckMicSensitivity.Checked = Checked;
            this.chkInspection_Sound_CheckSpeakerOut.Checked = Checked;
        }

        /// <summary>
        /// Sets GetModuleInfo and every step of all three channels. The per-channel ALL boxes are
        /// not updated, so they can show a state different from their members afterwards.
        /// </summary>
        private void chkInspection_Wifi24GHz_ALL_CheckedChanged(object sender, EventArgs e)
        {
            bool Checked = ((CheckBox)sender).Checked;

            this.chkInspection_Wifi24GHz_GetModuleInfo.Checked = Checked;
            this.chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.Checked = Checked;
            this.chkInspection_Wifi24GHz_C1_UDPErrorRateRx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C1_RSSIRx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C1_UDPErrorRateTx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C1_RSSITx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.Checked = Checked;
            this.chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.Checked = Checked;
            this.chkInspection_Wifi24GHz_C2_UDPErrorRateRx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C2_RSSIRx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C2_UDPErrorRateTx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C2_RSSITx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.Checked = Checked;
            this.chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.Checked = Checked;
            this.chkInspection_Wifi24GHz_C3_UDPErrorRateRx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C3_RSSIRx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C3_UDPErrorRateTx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C3_RSSITx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.Checked = Checked;
        }

        /// <summary>
        /// Channel 1 only; GetModuleInfo and the other channels are left as they are. The C2 and C3
        /// handlers below do the same for their own six steps.
        /// </summary>
        private void chkInspection_Wifi24GHz_C1_ALL_CheckedChanged(object sender, EventArgs e)
        {
            bool Checked = ((CheckBox)sender).Checked;

            this.chkInspection_Wifi24GHz_C1_Wifi24GHzConnect.Checked = Checked;
            this.chkInspection_Wifi24GHz_C1_UDPErrorRateRx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C1_RSSIRx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C1_UDPErrorRateTx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C1_RSSITx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C1_Wifi24GHzDisconnect.Checked = Checked;
        }

        private void chkInspection_Wifi24GHz_C2_ALL_CheckedChanged(object sender, EventArgs e)
        {
            bool Checked = ((CheckBox)sender).Checked;

            this.chkInspection_Wifi24GHz_C2_Wifi24GHzConnect.Checked = Checked;
            this.chkInspection_Wifi24GHz_C2_UDPErrorRateRx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C2_RSSIRx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C2_UDPErrorRateTx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C2_RSSITx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C2_Wifi24GHzDisconnect.Checked = Checked;
        }

        private void chkInspection_Wifi24GHz_C3_ALL_CheckedChanged(object sender, EventArgs e)
        {
            bool Checked = ((CheckBox)sender).Checked;

            this.chkInspection_Wifi24GHz_C3_Wifi24GHzConnect.Checked = Checked;
            this.chkInspection_Wifi24GHz_C3_UDPErrorRateRx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C3_RSSIRx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C3_UDPErrorRateTx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C3_RSSITx.Checked = Checked;
            this.chkInspection_Wifi24GHz_C3_Wifi24GHzDisconnect.Checked = Checked;
        }

        /// <summary>
        /// The RFU group has a single member, so this box simply mirrors onto RSSIRx.
        /// </summary>
        private void chkInspection_RFU_ALL_CheckedChanged(object sender, EventArgs e)
        {
            bool Checked = ((CheckBox)sender).Checked;

            this.chkInspection_RFU_RSSIRx.Checked = Checked;
        }
    }
}
