/*
 * Tests the File and Setting editor windows (sequence, parameter, application settings and FFT
 * view) against a copy of the shipped Settings folder in a fresh temporary folder. Managers are
 * rebuilt from that copy, and the working folder is moved there. Every test body runs on
 * ProgramFixture's UI thread. The Answer helper uses a WinForms timer to reply to each modal
 * window that opens while an action runs; the timer can fire because modal windows pump the same
 * thread's messages. Values are then read back by reloading the saved files.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WeldaRa;
using Xunit;
using ZenneLin;

namespace CR_WA.Tests
{
    /// <summary>The File and Setting windows on a copy of the shipped settings, as Program.Main loads them.</summary>
    public class SettingWindowTests : IDisposable
    {
        /// <summary>
        /// Saved so that Dispose can restore the working folder the other tests expect.
        /// </summary>
        private readonly string home = Environment.CurrentDirectory;
        private readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public SettingWindowTests()
        {
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings");
            foreach (string file in Directory.GetFiles(shipped, "*", SearchOption.AllDirectories))
            {
                // The +1 skips the separator after "Settings", so each file keeps its relative
                // path in the copy.
                string copy = Path.Combine(dir, "Settings", file.Substring(shipped.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            // Relative paths such as Settings files and Wave/tone.wav now resolve inside the copy.
            Environment.CurrentDirectory = dir;
            // ManageSetting is built from the ManageApplication, so this order is required.
            Program.clsMngApp = new ManageApplication(false, Program.clsSysLogger);
            Program.clsMng = new ManageSetting(Program.clsMngApp, Program.clsSysLogger);
        }

        public void Dispose()
        {
            // Disposes every open form, including any a failing test left behind. ToList comes
            // first because disposing removes forms from OpenForms while it is being enumerated.
            ProgramFixture.OnUiThread(() => Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Dispose()));
            Environment.CurrentDirectory = home;
            Directory.Delete(dir, true);
        }

        private static T Get<T>(object o, string field) =>
            (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Calls a protected On method of Control by reflection, as a user action would. Because
        /// the call is virtual, a form's own override runs.
        /// </summary>
        private static void Raise(Control c, string on, EventArgs e) =>
            typeof(Control).GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });

        private static void Click(Form form, string button) => Get<Button>(form, button).PerformClick();

        private static void Leave(TextBox box, string text)
        {
            box.Text = text;
            // Leave is where the forms check and correct what was typed.
            Raise(box, "OnLeave", EventArgs.Empty);
        }

        /// <summary>Runs act and answers the modal windows it opens: the suggested file name is taken unless the next answer is Cancel, each MessageBox gets the next answer.</summary>
        private static void Answer(Action act, params DialogResult[] answers)
        {
            Queue<DialogResult> left = new Queue<DialogResult>(answers);
            Form answered = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The last modal form in OpenForms is the dialog currently on top.
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    // answered keeps a dialog that has already been answered, but is still
                    // closing, from consuming a second answer.
                    if (top == null || top == answered) return;
                    answered = top;
                    // A Cancel at the head of the queue is not dequeued here. It falls to the else
                    // branch and is given to the file name window itself, as in "Yes, Cancel": Yes
                    // to the save question, Cancel to the name.
                    if (top is FormInputFileName && (left.Count == 0 || left.Peek() != DialogResult.Cancel)) top.AcceptButton.PerformClick();
                    else top.DialogResult = left.Count > 0 ? left.Dequeue() : DialogResult.Cancel;
                };
                timer.Start();
                act();
            }
            // Any answers left over mean fewer dialogs opened than expected. Extra dialogs receive
            // Cancel.
            Assert.Empty(left);
        }

        [Fact]
        public void Sequence_CancelAsksOnChange_SaveAsTakesTheNextName_AndKeepsTheMode() => ProgramFixture.OnUiThread(() =>
        {
            FormSequence form = new FormSequence(Program.clsMng.sequence);
            form.Show();
            // REGISTRY mode disables the serial number check, as the next line asserts.
            Get<RadioButton>(form, "rdoTestModeREGISTRY").Checked = true;
            Assert.False(Get<CheckBox>(form, "chkInspection_Result_CheckSerialNumber").Enabled);
            // Checking C2_ALL turns on that channel's items; RSSITx is read back below.
            Get<CheckBox>(form, "chkInspection_Wifi24GHz_C2_ALL").Checked = true;

            // A change is pending, so Cancel asks first. Cancelling that question keeps the window
            // open.
            Answer(() => Click(form, "btnCancel"), DialogResult.Cancel);
            Assert.True(form.Visible);
            // Yes to save, then no file name: the edits stay on screen
            Answer(() => Click(form, "btnCancel"), DialogResult.Yes, DialogResult.Cancel);
            Assert.True(form.Visible);
            // The suggested name is accepted and the following message box gets OK; the window
            // then closes.
            Answer(() => Click(form, "btnSaveFile"), DialogResult.OK);
            Assert.True(form.IsDisposed);

            // The saved file is read back under the name the suggestion is expected to have given.
            Program.clsMng.group.fileSequence = "02.seq";
            Program.clsMng.LoadSequence();
            SettingSequenceCR_WA read = Program.clsMng.sequence;
            Assert.Equal("REGISTRY", read.testMode.get());
            Assert.True(read.Sequence.Inspection_Wifi24GHz_C2_RSSITx && !read.Sequence.Inspection_Result_CheckSerialNumber);
            // The stored CRC matches the recomputed one, so the file was written with a valid
            // check.
            Assert.Equal(read.CRC, read.calcCrc());
        });

        [Fact]
        public void Parameter_IsCheckedOnLeave_AndOverwritten() => ProgramFixture.OnUiThread(() =>
        {
            FormParameter form = new FormParameter(Program.clsMng.parameter);
            form.Show();
            TextBox gain = Get<TextBox>(form, "txtInspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain");
            TextBox volume = Get<TextBox>(form, "txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left");
            TextBox wait = Get<TextBox>(form, "txtInspection_Sound_CheckSpeakerOut_Param1_PreInspectWaitTime_msec");
            Leave(gain, "80");
            Leave(volume, "-100");
            Leave(wait, "");
            // On leave, values out of range are brought back: 80 becomes 70, -100 becomes -64, and
            // an empty box becomes 0.
            Assert.Equal(new[] { "70", "-64", "0" }, new[] { gain.Text, volume.Text, wait.Text });
            Leave(volume, "12.7");
            Assert.Equal("12.5", volume.Text);
            // Text that is not a number opens a message box. The box then holds 0, which was also
            // its value before.
            Answer(() => Leave(wait, "ten"), DialogResult.OK);
            Assert.Equal("0", wait.Text);
            // Yes to saving, then Cancel at the file name: the window stays open with its edits.
            Answer(() => Click(form, "btnCancel"), DialogResult.Yes, DialogResult.Cancel);
            Assert.True(form.Visible);

            // Yes confirms the overwrite, and OK answers the message that follows.
            Answer(() => Click(form, "btnOverWriteFile"), DialogResult.Yes, DialogResult.OK);
            Program.clsMng.LoadParameter();
            Assert.Equal(70, Program.clsMng.parameter.Inspection_Result_CheckDUTConnection_AUDIOInitMicAmpGain.get());
            Assert.Equal(12.5, Program.clsMng.parameter.Inspection_Sound_CheckSpeakerOut_Param1.AUDIO_SetSoundVolume_left.get());
        });

        [Fact]
        public void Setting_RefusesLoopCountZero_ThenSavesAndGoesLive() => ProgramFixture.OnUiThread(() =>
        {
            string file = Program.clsMngApp.settingApplicationFilePath;
            // The file is compared byte for byte later to show that the refused save wrote
            // nothing.
            string before = File.ReadAllText(file);
            // Set only in memory. The clear below puts it to 0 in the file, as the next run's
            // settings show.
            Program.clsMngApp.application.ExecuteTestCount.TOTAL = 5;
            FormSetting form = new FormSetting();
            form.Show();
            Assert.Equal("{0.0.0.00000000}.{speaker-1}", ((DeviceInfo)Get<ListBox>(form, "lbSelectSpeakerforMicInspect").SelectedItem).DeviceId);
            Get<CheckBox>(form, "chkLoopSettingEnable").Checked = true;
            Get<TextBox>(form, "txtLoopSettingCount").Text = "0";
            Answer(() => Click(form, "btnSaveFile"), DialogResult.OK);
            // Loop enabled with a count of 0 is refused with a message, and the file stays
            // unchanged.
            Assert.Equal(before, File.ReadAllText(file));

            Get<TextBox>(form, "txtLoopSettingCount").Text = "3";
            Get<RadioButton>(form, "rdoClear4").Checked = true;
            Click(form, "btnClear");
            // No Answer wrapper here: had a modal window opened, the click would not have
            // returned.
            Click(form, "btnSaveFile");
            Assert.Equal(3, Program.clsMngApp.application.LoopSettingCount.get());

            // what the next run reads
            SettingApplicationCR_WA next = new ManageApplication(true, Program.clsSysLogger).application;
            Assert.Equal(new int?[] { 3, 0 }, new int?[] { next.LoopSettingCount.get(), next.ExecuteTestCount.TOTAL });
            // A value the save did not touch survives it unchanged.
            Assert.Equal("/tmp/ttyCRWA", next.ComPortSerial.get());
            Assert.Equal(next.CRC, next.calcCrc());
        });

        [Fact]
        public void FFTWave_ShowsThePeakOfATone_WhereClicked_AndMovesWithTheArrows() => ProgramFixture.OnUiThread(() =>
        {
            WaveData tone = new WaveData { sampleRate = 48000, channels = 1, bitsPerSample = 16 };
            // 24000 samples at 48 kHz are half a second of a 1500 Hz sine at amplitude 12000.
            for (int i = 0; i < 24000; i++)
            {
                short s = (short)(12000 * Math.Sin(2 * Math.PI * 1500 * i / 48000));
                tone.data.AddRange(BitConverter.GetBytes(s));
            }
            // Written and read back through the program's own wave code before the FFT.
            WaveWriter.writeWaveFile(tone, "Wave/tone.wav");
            WaveData read = WaveReader.readWaveFile("Wave/tone.wav");
            FormFFTWave form = new FormFFTWave(CalcFFT.culcMain(read.conv16bitData().ToArray(), read.sampleRate, 100));
            form.Show();

            // 20 px margin, 0.3 px a Hz at first
            PictureBox graph = Get<PictureBox>(form, "picMain");
            // 450 px past the margin at 0.3 px per Hz is 1500 Hz. The click carries no
            // coordinates, so the cursor is placed there first.
            Cursor.Position = graph.PointToScreen(new Point(20 + 450, 100));
            Raise(graph, "OnClick", EventArgs.Empty);
            Assert.Equal("1500.00", Get<TextBox>(form, "txtHz").Text);
            Assert.InRange(double.Parse(Get<TextBox>(form, "txtDb").Text), -9.5, -8);

            // Shift with Right moves five bins. At 48000 / 8192 ≈ 5.859 Hz per bin that is 29.30
            // Hz, so the box expects "1529.30".
            Raise(form, "OnKeyDown", new KeyEventArgs(Keys.Right | Keys.Shift));
            Assert.Equal((1500 + 5 * 48000 / 8192.0).ToString("0.00"), Get<TextBox>(form, "txtHz").Text);
        });
    }
}
