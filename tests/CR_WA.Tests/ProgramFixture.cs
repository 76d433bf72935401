using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using WeldaRa;

namespace CR_WA.Tests
{
    /// <summary>
    /// The program's own objects set up as Program.Main does, in a folder of the test's own holding a
    /// copy of the shipped settings, with the device stand-in reading its state from that folder.
    /// </summary>
    public class ProgramFixture : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "crwa_" + Guid.NewGuid().ToString("N"));
        private readonly string previousDir = Environment.CurrentDirectory;
        public FormMain Main;

        /// <summary>
        /// The tests' one UI thread, as Program.Main's: STA, with a message loop, for the whole test run;
        /// every window, timer and handle of the tests is made and used on it (see OnUiThread). Mono's
        /// WinForms puts its synchronization context on each thread that makes a control and posts to the
        /// first such thread, so windows made on xunit's threads left work waiting on a thread that did
        /// not pump messages.
        /// </summary>
        private static readonly Control uiThread = StartUiThread();

        private static Control StartUiThread()
        {
            Control marshal = null;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                marshal = new Control();
                marshal.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true, Name = "UI" };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            return marshal;
        }

        /// <summary>
        /// Runs the action from the UI thread's message loop, as the program runs an event handler, and
        /// waits for it; what it throws is thrown here.
        /// </summary>
        public static void OnUiThread(Action action)
        {
            if (!uiThread.InvokeRequired)
            {
                action();
                return;
            }
            ExceptionDispatchInfo thrown = null;
            uiThread.Invoke(new Action(() =>
            {
                try { action(); }
                catch (Exception e) { thrown = ExceptionDispatchInfo.Capture(e); }
            }));
            thrown?.Throw();
        }

        public ProgramFixture()
        {
            string output = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in Directory.GetFiles(output, "*", SearchOption.AllDirectories)
                .Where(f => f.Contains("/Settings/") || f.Contains("/Sound/") || f.EndsWith(".wav") || f.EndsWith(".ini") || f.EndsWith(".csv") || f.EndsWith("f2usb_device.txt") || f.EndsWith("NclTester.dll") || f.Contains("/CoreAudioApi/")))
            {
                string target = Path.Combine(Dir, file.Substring(output.Length).TrimStart('/'));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            Environment.CurrentDirectory = Dir;
            F2USBDevice.StateFile = Path.Combine(Dir, "f2usb_device.txt");
        }

        /// <summary>Program.Main's set-up, then the main window shown.</summary>
        public FormMain Start()
        {
            Program.Setup();
            Main = new FormMain();
            Main.Show();
            Application.DoEvents();
            return Main;
        }

        /// <summary>The sequence with only its Result steps on.</summary>
        public void ResultStepsOnly()
        {
            Program.clsMng.sequence.Sequence = new SettingSequenceCR_WA.SettingSequenceStruct
            {
                Inspection_Result_ScanSerialNumber = true, Inspection_Result_CheckSerialNumber = true,
                Inspection_Result_CheckDUTConnection = true, Inspection_Result_WriteSerialNumber = true,
                Inspection_Result_WriteInspectionLogStart = true, Inspection_Result_CheckInspectionItems = true,
                Inspection_Result_RegistryInspectionItems = true, Inspection_Result_WriteInspectionLogOKNG = true,
            };
        }

        /// <summary>
        /// Presses Start and answers the barcode prompt with each serial in turn; onTick runs on every
        /// tick of the run (e.g. to press Stop). Returns when the run has ended.
        /// </summary>
        public void Run(Action onTick, params string[] serials)
        {
            int next = 0;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (Main.IsBarcodeMode && next < serials.Length)
                {
                    Get<TextBox>("txtBarcode").Text = serials[next++];
                    Call("FormMain_KeyPress", null, new KeyPressEventArgs('\r'));
                }
                onTick?.Invoke();
            };
            timer.Start();
            Call("btnStartTest_Click", null, EventArgs.Empty);
            timer.Stop();
            timer.Dispose();
        }

        public void Call(string method, params object[] arguments)
        {
            typeof(FormMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Main, arguments);
        }

        /// <summary>The detail log of the last run.</summary>
        public string DetailLog()
        {
            return File.ReadAllText(Directory.GetFiles(Path.Combine(Dir, "Log"), "*.log", SearchOption.AllDirectories).OrderBy(File.GetLastWriteTime).Last());
        }

        public T Get<T>(string field)
        {
            return (T)typeof(FormMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main);
        }

        /// <summary>Closes the message boxes the code shows while the action runs.</summary>
        public static void DismissingMessageBoxes(Action action)
        {
            var closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    form.Close();
                }
            };
            closer.Start();
            try { action(); }
            finally { closer.Stop(); closer.Dispose(); }
        }

        public void Dispose()
        {
            if (Main != null)
            {
                OnUiThread(() =>
                {
                    Main.Dispose();
                    Program.clsDebug.Dispose();
                });
            }
            Environment.CurrentDirectory = previousDir;
            Directory.Delete(Dir, true);
        }
    }
}
