/*
 * Checks what the program does at start. The main window shows the loaded group, sequence and
 * parameter files and the saved counters, and starting adds no inspection to them. A broken
 * application settings file is moved aside and rewritten with defaults. A group naming a sequence
 * that does not exist gets an empty sequence while its parameter file still loads. Each test
 * creates its own ProgramFixture and disposes it through using.
 */
using System.IO;
using System.Windows.Forms;
using WeldaRa;
using Xunit;

namespace CR_WA.Tests
{
    public class StartupTests
    {
        [Fact]
        public void MainWindow_ShowsTheLoadedSettings() => ProgramFixture.OnUiThread(() =>
        {
            using (var program = new ProgramFixture())
            {
                program.Start();
                Assert.Equal("01.grp", program.Get<Label>("lblGroupFile").Text);
                Assert.Equal("01.seq", program.Get<Label>("lblSequenceFile").Text);
                Assert.Equal("01.prm", program.Get<Label>("lblParameterFile").Text);
                Assert.Equal("LINE", program.Get<Label>("lblTestMode").Text);
                // The CRC label must match the CRC computed on the loaded sequence.
                Assert.Equal(Program.clsMng.sequence.CRC, program.Get<Label>("lblCRCSequence").Text);
                // a start counts no inspection: the counters are those saved
                var saved = Program.clsMngApp.read<SettingApplicationCR_WA>(Program.clsMngApp.settingApplicationFilePath).ExecuteTestCount;
                Assert.Equal(saved.TOTAL.ToString(), program.Get<Label>("lblTestCountTotal").Text);
                Assert.Equal(saved.OK, Program.clsMngApp.application.ExecuteTestCount.OK);
                Assert.Equal("OK", program.Get<Label>("lblResult").Text);
            }
        });

        [Fact]
        public void BrokenApplicationSettings_AreKeptAsideAndReplacedByDefaults() => ProgramFixture.OnUiThread(() =>
        {
            using (var program = new ProgramFixture())
            {
                string dir = Path.Combine(program.Dir, "Settings", "Application");
                File.WriteAllText(Path.Combine(dir, "Application.xml"), "<broken");
                ManageApplication app = null;
                // ManageApplication is built under DismissingMessageBoxes, so any message box
                // raised over the broken file does not hold the test.
                ProgramFixture.DismissingMessageBoxes(() => app = new ManageApplication(true, new ZenneLin.CalteviaLogger()));

                Assert.Equal("CR_WA", app.application.LastModuleName.get());
                // Exactly one error-prefixed copy of the broken file is kept beside the rewritten
                // one.
                Assert.Single(Directory.GetFiles(dir, "error*.Application.xml"));
                Assert.Contains("LastModuleName", File.ReadAllText(Path.Combine(dir, "Application.xml")));
            }
        });

        [Fact]
        public void GroupNamingAMissingSequence_GetsAnEmptyOne() => ProgramFixture.OnUiThread(() =>
        {
            using (var program = new ProgramFixture())
            {
                var app = new ManageApplication(true, new ZenneLin.CalteviaLogger());
                var group = new SettingGroupCR_WA { fileSequence = "99.seq", fileParameter = "01.prm" };
                // The group file 01.grp is overwritten to name 99.seq, which is missing, while
                // keeping the existing 01.prm.
                app.write(Path.Combine(app.settingGroupFilesDir, "01.grp"), group);

                var setting = new ManageSetting(app, new ZenneLin.CalteviaLogger());
                // An empty file name and default flags show that the missing sequence was replaced
                // by an empty one and not loaded.
                Assert.Equal("", setting.sequence.fileName);
                Assert.False(setting.sequence.Sequence.Inspection_Result_CheckSerialNumber);
                Assert.Equal("01.prm", setting.parameter.fileName);
            }
        });
    }
}
