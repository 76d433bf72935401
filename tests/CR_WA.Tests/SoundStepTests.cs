/*
 * Runs single sound inspection steps through the program's Start button and checks the verdict,
 * the step's result labels, the summary CSV columns and the registry values the step leaves. xUnit
 * builds a new instance for each test, so each test gets its own ProgramFixture, which Dispose
 * releases. The constructor restores the device state file from the copy beside the test binaries.
 * Run then appends the test's own state lines before the program is started and Start is pressed,
 * so each test's state starts from that file. Every test body runs through
 * ProgramFixture.OnUiThread, because the steps drive the main window's controls.
 */
using System;
using System.IO;
using System.Windows.Forms;
using WeldaRa;
using Xunit;

namespace CR_WA.Tests
{
    // The sound steps run from the Start button, one at a time, against the device and sound-endpoint stand-ins.
    public class SoundStepTests : IDisposable
    {
        private readonly ProgramFixture program = new ProgramFixture();

        public SoundStepTests()
        {
            // The copy overwrites the state file, so lines appended by an earlier test do not
            // carry into this one.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "f2usb_device.txt"), F2USBDevice.StateFile, true);
        }

        public void Dispose() { program.Dispose(); }

        /// <summary>An inspection with only this step of the sequence on, the device's state lines added.</summary>
        private CalvevoDefine.TestResult Run(string step, params string[] deviceState)
        {
            // With no state lines given, nothing is appended and the restored file is used as it
            // is.
            File.AppendAllLines(F2USBDevice.StateFile, deviceState);
            // The program is started only once per test. The speaker tests start it themselves, so
            // they can change application settings first, and this check then keeps their
            // instance.
            if (program.Main == null)
            {
                program.Start();
            }
            // The struct is boxed into an object so that the reflective SetValue changes this box
            // and not a throwaway copy. A freshly constructed struct leaves every other step at
            // its default.
            object sequence = new SettingSequenceCR_WA.SettingSequenceStruct();
            // The step name must be a property of SettingSequenceStruct; GetProperty returns null
            // for any other name, and the run then fails.
            sequence.GetType().GetProperty(step).SetValue(sequence, true);
            Program.clsMng.sequence.Sequence = (SettingSequenceCR_WA.SettingSequenceStruct)sequence;
            // PerformClick runs the Start handler on this thread, so the whole inspection has
            // finished when it returns.
            program.Get<Button>("btnStartTest").PerformClick();
            return program.Get<CalvevoSequenceResultManager>("sequenceResultManager").sumTotalResult(false);
        }

        private string Csv(string column) { return program.Get<CalvevoDefine.SummaryCsvStruct>("SummaryCsv").Header[column]; }

        private string Label(string name) { return program.Get<Label>(name).Text; }

        [Theory]
        [InlineData(300, CalvevoDefine.TestResult.OK)]
        [InlineData(301, CalvevoDefine.TestResult.NG)]
        public void MicStability_StableTimeOverTheMaximumIsNG(int stableTime, CalvevoDefine.TestResult expected) => ProgramFixture.OnUiThread(() =>
        {
            // 300 ms passes and 301 ms fails, so the maximum is inclusive. The label shows the
            // stable time and, on a second line, mic.init_level.
            Assert.Equal(expected, Run("Inspection_Sound_CheckMicStability", "mic.stable_time_ms = " + stableTime, "mic.init_level = 77"));
            Assert.Equal(stableTime + " ms" + Environment.NewLine + "77", Label("lblResult_Sound_CheckMicStability"));
            Assert.Equal(stableTime.ToString(), Csv("Mic Stability stabletime"));
        });

        [Theory]
        // 700 at 0 dB: +3 dB gives 989, inside 1000 +- 50, written as 06
        [InlineData(700, CalvevoDefine.TestResult.OK, "0,3,", "700,989,")]
        // 200 at 0 dB: +14 dB is clamped to 12 dB, 796 each of the 10 tries
        [InlineData(200, CalvevoDefine.TestResult.NG, "0,12,12,12,12,12,12,12,12,12,", "200,796,796,796,796,796,796,796,796,796,")]
        public void MicCalibration_ConvergesOrRunsOutOfRetries(int level, CalvevoDefine.TestResult expected, string gains, string levels) => ProgramFixture.OnUiThread(() =>
        {
            Assert.Equal(expected, Run("Inspection_Sound_CheckMicCalibration", "mic.level.1 = " + level));
            Assert.Equal(gains, Label("lblResult_Sound_CheckMicCalibration_Calib"));
            Assert.Equal(levels, Label("lblResult_Sound_CheckMicCalibration_DFT"));
            if (expected == CalvevoDefine.TestResult.OK)
            {
                // On OK the calibrated gain is kept three ways: as the two-digit hex string in the
                // registry, without the leading zero in the CSV, and as a line written back into
                // the device state file.
                Assert.Equal("06", Program.clsMng.registry.Pga_Gain_Hex.get());
                Assert.Equal("6", Csv("Mic Calibration Write pga_gain_Hex"));
                Assert.Contains("mic.calibrated_gain = 06", File.ReadAllText(F2USBDevice.StateFile));
            }
            else
            {
                // The CSV keeps the amplitude of the tenth and last try, the clamped 796.
                Assert.Equal("796", Csv("Mic Calibration 10 Amplitude"));
            }
        });

        [Theory]
        // calibrated +3 dB: 16 kHz 989, 32 kHz 918, both within 800-1200; a weak 16 kHz reads 706
        [InlineData(700, CalvevoDefine.TestResult.OK, "918")]
        [InlineData(500, CalvevoDefine.TestResult.NG, "16kHz/Ave/706")]
        public void MicSensitivity_AmplitudeBelowTheMinimumIsNG(int level16k, CalvevoDefine.TestResult expected, string shown) => ProgramFixture.OnUiThread(() =>
        {
            // The device starts already calibrated at 06, which the label shows as 3 dB. The
            // registry keeps the 16 kHz amplitude only on OK and holds UNDEFINE_VALUE otherwise.
            Assert.Equal(expected, Run("Inspection_Sound_CheckMicSensitivity", "mic.calibrated_gain = 06", "mic.level.1 = " + level16k));
            Assert.Equal("3", Label("lblResult_Sound_CheckMicSensitivity_Calib"));
            Assert.Equal(shown, Label("lblResult_Sound_CheckMicSensitivity_DFT"));
            Assert.Equal(expected == CalvevoDefine.TestResult.OK ? 989 : SettingRegistryCR_WA.UNDEFINE_VALUE, Program.clsMng.registry.MicSensitivity_16kHz.get().Value);
        });

        [Theory]
        // mic.wav's half-scale tone at 50 % reads -12 dB (reference -12 +- 3); at 10 % it reads -26 dB
        [InlineData(50, CalvevoDefine.TestResult.OK)]
        [InlineData(10, CalvevoDefine.TestResult.NG)]
        public void SpeakerOut_LevelBelowTheRangeIsNG_AndItsWaveIsKept(int micGain, CalvevoDefine.TestResult expected) => ProgramFixture.OnUiThread(() =>
        {
            // The program is started here so that the mic gain can be set on the loaded
            // application before Run, which then keeps this instance.
            program.Start();
            Program.clsMngApp.application.MicGainForSpeakerInspection.set(micGain);
            Assert.Equal(expected, Run("Inspection_Sound_CheckSpeakerOut"));

            double level = Program.clsMng.registry.SpeakerOut1st.get().Value;
            // The expected level is 20·log10(gain/200), within 0.5 dB. At 50 this is
            // 20·log10(0.25) ≈ -12.04 dB, and at 10 it is 20·log10(0.05) ≈ -26.02 dB.
            Assert.InRange(level, 20 * Math.Log10(micGain / 200.0) - 0.5, 20 * Math.Log10(micGain / 200.0) + 0.5);
            Assert.Equal(level.ToString(), Csv("Param1 Speaker Out TargetDBAverage in TargetHz"));
            Assert.StartsWith(level.ToString("0.00"), Label("lblResult_Sound_CheckSpeakerOut"));
            // SaveWaveDataMode 2: the capture is saved when the level is out of range; no FFT log (IsOuputFFTLOG 0)
            string[] saved = Directory.Exists("Wave") ? Directory.GetFiles("Wave", "*", SearchOption.AllDirectories) : new string[0];
            Assert.Equal(expected == CalvevoDefine.TestResult.OK ? 0 : 1, saved.Length);
            // Each saved capture holds 88200 to 105840 data bytes, which is 1 to 1.2 s of 16-bit
            // mono at 44.1 kHz.
            Assert.All(saved, f => Assert.InRange(ZenneLin.WaveReader.readWaveFile(f).data.Count, 2 * 44100, 2 * 44100 * 12 / 10));
        });

        [Theory]
        [InlineData("Inspection_Sound_CheckSpeakerOut")]
        [InlineData("Inspection_Sound_CheckMicSensitivity")]
        public void MicThatIsNoCaptureEndpoint_FailsTheStep(string step) => ProgramFixture.OnUiThread(() =>
        {
            program.Start();
            // The mic is pointed at the speaker's render endpoint ID, the first one AudioInput
            // lists. Both steps then fail to open capture, and the detail log shows the AudioInput
            // error.
            Program.clsMngApp.application.Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID.set("{0.0.0.00000000}.{speaker-1}");
            Assert.NotEqual(CalvevoDefine.TestResult.OK, Run(step, "mic.calibrated_gain = 06"));
            Assert.Contains("[ERROR] Failed to AudioInput Initialize.", program.DetailLog());
        });
    }
}
