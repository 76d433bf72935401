/*
 * Drives the Setting window's device routines, speaker volume correction, calibration tone, mic
 * gain and access point set-up, and checks the volumes, gains and settings they leave behind. Each
 * test gets its own ProgramFixture folder and runs its body on the fixture's UI thread. It starts
 * the program, then writes state lines into the files the simulated devices read: the F2USB device
 * state file, an LA4440 state file or an AccessPoint state file. It then calls SpeakerSettingUtil
 * directly or clicks FormSetting buttons. Dispose hands the window and the folder back to the
 * fixture.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CoreAudioApi;
using WeldaRa;
using Xunit;

namespace CR_WA.Tests
{
    // The Setting window's buttons that drive devices: speaker volume correction through the device's mic and
    // through the LA-4440 meter stand-in on a socat pseudo terminal pair, mic gain correction, AP initialization.
    public class SettingDeviceButtonTests : IDisposable
    {
        /// <summary>
        /// Endpoint id of the speaker that the audio device list knows. The mic gain theory also
        /// saves it as the mic, so that the list's own choice is what differs from the saved one.
        /// </summary>
        private const string Speaker = "{0.0.0.00000000}.{speaker-1}";
        /// <summary>
        /// xunit builds a new instance of this class for each test, so every test gets a fresh
        /// temporary folder and a fresh program set-up.
        /// </summary>
        private readonly ProgramFixture program = new ProgramFixture();

        public SettingDeviceButtonTests()
        {
            // The fixture field is initialised before this body runs, so StateFile already points
            // into this test's folder. The true flag overwrites the copy the fixture made, so
            // every test starts from the shipped device state and appends its own lines to it.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "f2usb_device.txt"), F2USBDevice.StateFile, true);
        }

        /// <summary>
        /// Disposes the main window and debug logger on the UI thread, restores the working folder
        /// and deletes the test folder.
        /// </summary>
        public void Dispose() { program.Dispose(); }

        /// <summary>
        /// Reads a private instance field by name. A misspelt name makes GetField return null, and
        /// the call then throws NullReferenceException instead of failing an assert.
        /// </summary>
        private static T Get<T>(object o, string field) =>
            (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Each row gives the mic level the device reports, the expected return value of the
        /// correction and the volume both channels end on.
        /// </summary>
        [Theory]
        // 700 at volume 0.5: 0.66 gives 924, 0.70 gives 980, inside 1000 +- 50
        [InlineData(700, true, 0.70f)]
        // 300: 600 at the most (1.0), never inside
        [InlineData(300, false, 1.0f)]
        // 20000, 26 dB too loud: the 1.31 step down stops at 0, silent from then on
        [InlineData(20000, false, 0f)]
        public void SpeakerVolume_WithTheDeviceMic_ConvergesOrRunsOutOfLoops(int level, bool expected, float volume) => ProgramFixture.OnUiThread(() =>
        {
            program.Start();
            // Added after Start, into the state file the fixture pointed F2USBDevice at.
            File.AppendAllLines(F2USBDevice.StateFile, new[] { "mic.level.1 = " + level });
            float left, right;
            string message;
            // Returns whether the level came inside its window; left and right receive the last
            // volumes that were set.
            Assert.Equal(expected, new SpeakerSettingUtil().speakerVolumeCorrect(Speaker, out left, out right, out message));
            Assert.Equal(new[] { volume, volume }, new[] { left, right }, new FloatEqual());
            // The message stays empty in all three rows, even when the loop runs out, so failure
            // shows only in the return value.
            Assert.Equal("", message);
        });

        [Theory]
        // 78 dB at volume 0.5: 0.61 gives 79.7 dB, inside 80 +- 0.5
        [InlineData(78, true, 0.61f, "")]
        // 40 dB: 41.2 over the 35 dB background, 38.8 below 80, past the 30 dB that the correction takes
        [InlineData(40, false, 0.5f, "Difference is too over.")]
        // 100 dB, 20 over: the 1.01 step down stops at 0, then the 35 dB background is 45 under
        [InlineData(100, false, 0f, "Difference is too over.")]
        public void SpeakerVolume_WithTheLA4440_ConvergesOrStopsOnATooLargeDifference(int levelDb, bool expected, float volume, string error) => ProgramFixture.OnUiThread(() =>
        {
            // Same shape as the test above, but the level is read by the LA4440 meter over a
            // serial port instead of through the device's mic.
            program.Start();
            string meterState = Path.Combine(program.Dir, "LA4440.txt");
            // Tells LA4440.Program where the speaker volumes are kept and which speaker to follow.
            // It also sets the level it reports at volume 0.5, its 35 dB background, and its
            // interval and capacity.
            File.WriteAllLines(meterState, new[] { "volumes=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CoreAudioApi", "volumes.txt"),
                "speaker=" + Speaker, "level_db=" + levelDb, "ref_volume=0.5", "background_db=35", "interval_ms=50", "capacity=1000" });
            string crwaEnd = Path.Combine(program.Dir, "ttyCRWA"), meterEnd = Path.Combine(program.Dir, "ttyLA4440");
            // socat links two pseudo terminals: the program opens crwaEnd, and the meter serves
            // meterEnd.
            using (Process socat = Process.Start("socat", "pty,raw,echo=0,link=" + crwaEnd + " pty,raw,echo=0,link=" + meterEnd))
            {
                try
                {
                    // Waits up to 50 × 100 ms = 5 s for socat to make its link. If it never
                    // appears, the FileStream below throws and the test fails there.
                    for (int i = 0; i < 50 && !File.Exists(meterEnd); i++) Thread.Sleep(100);
                    // A buffer size of 1 turns off FileStream buffering, so each byte the meter
                    // writes reaches the terminal at once.
                    FileStream meterPort = new FileStream(meterEnd, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                    // The meter serves on a background thread because the UI thread is busy
                    // running the correction. IsBackground keeps the thread from holding the
                    // process open.
                    new Thread(() => new LA4440.Program(meterState).Serve(meterPort)) { IsBackground = true }.Start();

                    float left, right;
                    string message;
                    Assert.Equal(expected, new SpeakerSettingUtil().speakerVolumeCorrect1(crwaEnd, Speaker, out left, out right, out message));
                    Assert.Equal(new[] { volume, volume }, new[] { left, right }, new FloatEqual());
                    // StartsWith with the empty error of the converging row always passes.
                    Assert.StartsWith(error, message);
                    Assert.Contains("MEM=2", File.ReadAllLines(meterState));
                }
                finally
                {
                    // Kills socat even when an assert throws, since disposing the Process object
                    // does not end the program.
                    socat.Kill();
                }
            }
        });

        [Fact]
        public void CalibrationTone_StoppedAfterItsFinalize_PutsTheVolumeBack() => ProgramFixture.OnUiThread(() =>
        {
            program.Start();
            // The device is looked up among the active endpoints, the same list the program reads.
            MMDeviceEnumerator devices = new MMDeviceEnumerator();
            devices.EnumerateAudioEndPoints(EDataFlow.eAll, EDeviceState.DEVICE_STATE_ACTIVE);
            AudioEndpointVolumeChannels channels = devices.GetDevice(Speaker).AudioEndpointVolume.Channels;
            float before = channels[0].VolumeLevelScalar;
            SpeakerSettingUtil tone = new SpeakerSettingUtil();
            // The volume arguments are percent: 30 gives the 0.3 asserted next.
            Assert.True(tone.initSettingForSpeakerVolume("Sound/calibration.wav", Speaker) && tone.savePrevSpeakerVolume() && tone.playSoundForSpeakerCalibAndInspect(30, 30));
            Assert.Equal(0.3f, channels[0].VolumeLevelScalar);
            // Finalize comes before stop on purpose: the volume saved by savePrevSpeakerVolume
            // must still be restored when the tone is stopped afterwards.
            tone.finalizeSettingForSpeakerVolume();
            tone.stopSoundForSpeakerCalibAndInspect();
            Assert.Equal(before, channels[0].VolumeLevelScalar);
            Assert.False(tone.isSoundPlayLooping);
        });

        [Theory]
        [InlineData(false)]
        // saved: the speaker; the mic chosen in the list, not saved yet, is the one recorded
        [InlineData(true)]
        public void MicGain_IsStepped_UntilTheToneIsAtTheReference(bool micChosenInTheList) => ProgramFixture.OnUiThread(() =>
        {
            program.Start();
            if (micChosenInTheList)
            {
                // The changed settings are written with a recomputed CRC, so the file passes its
                // check when FormSetting loads it.
                SettingApplicationCR_WA saved = Program.clsMngApp.application;
                saved.Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID.set(Speaker);
                saved.CRC = saved.calcCrc();
                Program.clsMngApp.write(Program.clsMngApp.settingApplicationFilePath, saved);
            }
            FormSetting form = new FormSetting();
            form.Show();
            if (micChosenInTheList)
            {
                ListBox mics = Get<ListBox>(form, "lbSelectMicforSpeakerInspect");
                // Single throws unless exactly one listed device has this id.
                mics.SelectedItem = mics.Items.Cast<ZenneLin.DeviceInfo>().Single(d => d.DeviceId == "{0.0.1.00000000}.{mic-1}");
            }
            // The click opens message boxes; DismissingMessageBoxes closes them so PerformClick
            // returns.
            ProgramFixture.DismissingMessageBoxes(() => Get<Button>(form, "btnMicGainCorrect").PerformClick());
            // the tone at -12.1 dB at gain 0.50, 0.01 down a pass (less than 3 dB over) until inside -14 +- 1
            Assert.Equal("-12.1, -12.3, -12.5, -12.7, -12.9, -13.1, ", Get<TextBox>(form, "txtMicCalibFFTdb").Text);
            // Traced: -12.9 dB at gain 46 is still above -13, while -13.1 at 45 is the first
            // reading inside -14 ± 1, so the stepping ends there and 45 is kept.
            Assert.Equal("50, 49, 48, 47, 46, 45, ", Get<TextBox>(form, "txtMicCalibCalibGain").Text);
            Assert.Equal("45", Get<TextBox>(form, "txtMicGain").Text);
            form.Dispose();
        });

        [Fact]
        public void ApInitialization_TheAccessPointHoldsTheBaseSettings_UnderThisMachinesMac() => ProgramFixture.OnUiThread(() =>
        {
            program.Start();
            string apState = Path.Combine(program.Dir, "AccessPoint.txt");
            File.WriteAllLines(apState, new[] { "user=Cisco", "password=Cisco", "channel=1" });
            // Port 0 lets the system pick a free port, which the form is then given.
            TcpListener listener = AccessPoint.Program.Start(apState, 0);
            try
            {
                FormSetting form = new FormSetting();
                form.Show();
                Get<TextBox>(form, "txtAPTELNETPORT").Text = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
                Get<TextBox>(form, "txtCiscoChannel").Text = "6";
                ProgramFixture.DismissingMessageBoxes(() => Get<Button>(form, "btnApInit").PerformClick());
                string ssid = Get<TextBox>(form, "txtAPSSID").Text;
                // The form is disposed before the asserts, so a failing assert does not leave it
                // open.
                form.Dispose();
                Assert.Matches("^[0-9A-F]{12}$", ssid);
                // Skip(2) passes over the user and password lines. channel=1 has become the 6
                // typed into the form, followed by the settings the initialisation writes.
                Assert.Equal(new[] { "channel=6", "ssid=" + ssid, "speed=default", "power local=14", "power client=maximum", "antenna receive=a-antenna", "antenna transmit=a-antenna" },
                    File.ReadAllLines(apState).Skip(2));
            }
            finally
            {
                listener.Stop();
            }
        });

        /// <summary>
        /// Compares within 0.001, so a float such as 0.70000005 equals 0.70. GetHashCode returns a
        /// constant so that values equal under this tolerance always hash alike.
        /// </summary>
        private class FloatEqual : System.Collections.Generic.IEqualityComparer<float>
        {
            public bool Equals(float a, float b) => Math.Abs(a - b) < 0.001f;
            public int GetHashCode(float f) => 0;
        }
    }
}
