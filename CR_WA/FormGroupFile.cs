/*
 * Lets the user choose a group file and the sequence and parameter files it refers to, working
 * directly on the shared Program.clsMng state. Picking a group reads that group and reloads its
 * sequence and parameter. Picking a sequence or parameter points the group at that file and
 * reloads it. The isLoading flag stops the combo boxes' own change events from writing back while
 * ShowGroup refills them. OK writes the group and records it as the last group, and any other
 * close replaces Program.clsMng with a new ManageSetting, which drops the changes held in memory.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WeldaRa;

namespace CR_WA
{
    /// <summary>
    /// グループファイルの選択画面。グループが指すシーケンス、パラメータのファイルを選び、編集画面を開く
    /// </summary>
    public class FormGroupFile : Form
    {
        private readonly ComboBox cmbGroup = new ComboBox();
        private readonly ComboBox cmbSequence = new ComboBox();
        private readonly ComboBox cmbParameter = new ComboBox();
        /// <summary>
        /// True while ShowGroup refills the lists, so change events raised by that refill are
        /// ignored.
        /// </summary>
        private bool isLoading;

        public FormGroupFile()
        {
            Text = "Group File";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(460, 170);
            Icon = Properties.Resources.CR_WA;

            AddRow(0, "Group", cmbGroup, null);
            AddRow(1, "Sequence", cmbSequence, (sender, e) => Edit(new FormSequence(Program.clsMng.sequence), cmbSequence, Program.clsMngApp.extensionSeq));
            AddRow(2, "Parameter", cmbParameter, (sender, e) => Edit(new FormParameter(Program.clsMng.parameter), cmbParameter, Program.clsMngApp.extensionParam));

            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.SetBounds(270, 130, 85, 30);
            btnOK.Click += (sender, e) => SaveGroup();
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.SetBounds(360, 130, 85, 30);
            btnCancel.Click += (sender, e) => Close();
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;

            // This runs after AddRow has set DropDownList, which makes Group editable so a new
            // group name can be typed.
            cmbGroup.DropDownStyle = ComboBoxStyle.DropDown;
            cmbGroup.SelectedIndexChanged += (sender, e) => LoadGroup(cmbGroup.Text);
            // The group is repointed and reloaded at once, so the Edit dialogs and the CRCs taken
            // on save follow the new choice.
            cmbSequence.SelectedIndexChanged += (sender, e) => { if (!isLoading) { Program.clsMng.group.fileSequence = cmbSequence.Text; Program.clsMng.LoadSequence(); } };
            cmbParameter.SelectedIndexChanged += (sender, e) => { if (!isLoading) { Program.clsMng.group.fileParameter = cmbParameter.Text; Program.clsMng.LoadParameter(); } };

            FillFiles(cmbGroup, Program.clsMngApp.extensionGroup);
            ShowGroup(Program.clsMng.group.fileName);

            // 取消し時は保存されている状態に戻す
            FormClosed += (sender, e) => { if (DialogResult != DialogResult.OK) Program.clsMng = new ManageSetting(Program.clsMngApp, Program.clsSysLogger); };
        }

        /// <summary>
        /// Each row sits 36 pixels below the one before; for row 2 the combo box is at y = 15 + 72
        /// = 87. A null handler leaves out the Edit button.
        /// </summary>
        private void AddRow(int row, string title, ComboBox combo, EventHandler edit)
        {
            Label label = new Label();
            label.Text = title;
            label.SetBounds(15, 18 + row * 36, 80, 23);
            combo.SetBounds(100, 15 + row * 36, 250, 23);
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Controls.Add(label);
            Controls.Add(combo);
            if (edit != null)
            {
                Button button = new Button();
                button.Text = "Edit...";
                button.SetBounds(360, 14 + row * 36, 85, 26);
                button.Click += edit;
                Controls.Add(button);
            }
        }

        /// <summary>設定フォルダにある指定拡張子のファイル名を並べる</summary>
        private static void FillFiles(ComboBox combo, string extension)
        {
            combo.Items.Clear();
            // Only bare file names are listed, so they can be matched against the names the group
            // holds.
            combo.Items.AddRange(Directory.GetFiles(Program.clsMngApp.settingGroupFilesDir, "*." + extension)
                .Select(Path.GetFileName).OrderBy(name => name).ToArray());
        }

        private void LoadGroup(string groupFileName)
        {
            // Setting cmbGroup.Text in ShowGroup can raise this event again, and the flag stops
            // that re-entry.
            if (isLoading) return;
            SettingGroupCR_WA group = null;
            try
            {
                group = Program.clsMng.read<SettingGroupCR_WA>(Program.clsMngApp.settingGroupFilesDir + "/" + groupFileName);
            }
            catch (Exception ex)
            {
                // When the file can't be read, only a log line is written and the previous group
                // stays loaded.
                Program.clsSysLogger.Write(ex.Message);
                return;
            }
            group.fileName = groupFileName;
            Program.clsMng.group = group;
            Program.clsMng.LoadSequence();
            Program.clsMng.LoadParameter();
            ShowGroup(groupFileName);
        }

        private void ShowGroup(string groupFileName)
        {
            isLoading = true;
            cmbGroup.Text = groupFileName;
            FillFiles(cmbSequence, Program.clsMngApp.extensionSeq);
            FillFiles(cmbParameter, Program.clsMngApp.extensionParam);
            // A name missing from the refilled list leaves nothing selected, and SaveGroup then
            // refuses to save.
            cmbSequence.SelectedItem = Program.clsMng.group.fileSequence;
            cmbParameter.SelectedItem = Program.clsMng.group.fileParameter;
            isLoading = false;
        }

        /// <summary>編集画面を開き、別名で保存されたらそのファイルを選ぶ</summary>
        private void Edit(Form form, ComboBox combo, string extension)
        {
            // After the dialog closes, the shared object's file name is read back and the list is
            // refilled. A file saved under a new name then appears and is selected, and selecting
            // it raises the change handler, which points the group at that file.
            form.ShowDialog(this);
            form.Dispose();
            string saved = combo == cmbSequence ? Program.clsMng.sequence.fileName : Program.clsMng.parameter.fileName;
            FillFiles(combo, extension);
            combo.SelectedItem = saved;
        }

        /// <summary>グループファイルを保存し、最後に選んだグループとして記録する</summary>
        private void SaveGroup()
        {
            string groupFileName = cmbGroup.Text.Trim();
            if (groupFileName == "" || cmbSequence.SelectedItem == null || cmbParameter.SelectedItem == null)
            {
                MessageBox.Show("Select a group, a sequence and a parameter file.", Text);
                return;
            }
            // For example, with extension xyz, line1 is saved as line1.xyz and line1.xyz is kept
            // as it is.
            if (!groupFileName.EndsWith("." + Program.clsMngApp.extensionGroup))
            {
                groupFileName += "." + Program.clsMngApp.extensionGroup;
            }

            SettingGroupCR_WA group = Program.clsMng.group;
            group.fileName = groupFileName;
            // The name and both file CRCs are set before the group's own CRC is computed and the
            // file is written.
            group.fileSequenceCRC = Program.clsMng.sequence.CRC;
            group.fileParameterCRC = Program.clsMng.parameter.CRC;
            group.CRC = group.calcCrc();
            Program.clsMng.write(Program.clsMngApp.settingGroupFilesDir + "/" + groupFileName, group);

            Program.clsMngApp.application.LastGroupName.set(groupFileName);
            Program.clsMngApp.application.CRC = Program.clsMngApp.application.calcCrc();
            Program.clsMngApp.write<SettingApplicationCR_WA>(Program.clsMngApp.settingApplicationFilePath, Program.clsMngApp.application);

            // OK closes the modal form and keeps the FormClosed handler from discarding the
            // changes.
            DialogResult = DialogResult.OK;
        }
    }
}
