/*
 * Exercises the line-control serial exchange over a pseudo-terminal pair made by socat. The
 * program is given one end as its COM port, while a SerialPortW on the other end plays the
 * line-control host. The first test edits Application.xml on disk before Start and sends status
 * cues to the program. A WinForms timer drives the barcode entry and the shield-box dialog, and
 * the host's packets are collected until a TestTrace arrives. The second test calls
 * CalvevoLineControl.sendDataCR_WA directly, first before the port path exists and then after it
 * does. Private members of FormMain and the receiver are reached by reflection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using NclTester;
using WeldaRa;
using Xunit;

namespace CR_WA.Tests
{
    /// <summary>Line control's cues and the result trace over a socat pty pair, as line control sees them.</summary>
    public class LineControlTests
    {
        /// <summary>
        /// These flags reach the private instance fields and methods of FormMain and
        /// CalvevoLineControlReceive.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void Cues_StartTheRunAndCloseTheShieldBoxDialog_AndTheResultIsSentBack() => ProgramFixture.OnUiThread(() =>
        {
            using (var program = new ProgramFixture())
            {
                // crwa is the program's end of the pair; line is the host's end.
                string crwa = Path.Combine(program.Dir, "ttyCRWA"), line = Path.Combine(program.Dir, "ttyLINE");
                Process socat = StartPortPair(crwa, line);
                var host = new SerialPortW(line, 19200);
                var driver = new System.Windows.Forms.Timer { Interval = 100 };
                try
                {
                    Assert.True(host.Open());
                    string app = Path.Combine(program.Dir, "Settings/Application/Application.xml");
                    XDocument xml = XDocument.Load(app);
                    // The options are changed in the file before program.Start so the started
                    // program reads them. ComPortSerial is pointed at the program's end of the
                    // pair.
                    xml.Root.Element("SerialStartInspection").Element("value").Value = "0";
                    xml.Root.Element("SerialOutputResult").Element("value").Value = "0";
                    xml.Root.Element("ComPortSerial").Element("value").Value = crwa;
                    xml.Save(app);
                    FormMain main = program.Start();
                    program.ResultStepsOnly();
                    // The receiver must already be in its loop, or the cues sent below would go
                    // unread.
                    Assert.True(ListenerWaiting(program));

                    // A frame with a bad checksum is skipped; the start cue after it is read.
                    using (var raw = new FileStream(line, FileMode.Open, FileAccess.Write))
                        raw.Write(new byte[] { 2, 0, 3, 1, 0, 0, 0xFF }, 0, 7);
                    // The pause gives the receiver time to read and drop the bad frame before the
                    // real cue arrives. The frame is written through a plain FileStream so its
                    // bytes go out as given.
                    Thread.Sleep(500);
                    // Packet 7 with test id 0 is the start cue. Its reply, packetId=7, is checked
                    // once the loop below ends.
                    SendStatus(host, 7, 0, 0xFFFFFFF0u);

                    // The operator scans the serial number; line control closes the shield box.
                    DateTime deadline = DateTime.Now.AddSeconds(60);
                    // The flag makes the close cue go out only once, even though the timer fires
                    // every 100 ms while the dialog stays open.
                    bool shieldSent = false;
                    // The timer ticks on the UI thread during the DoEvents calls of the receive
                    // loop below, so it can act on controls while the test waits for packets.
                    driver.Tick += (s, e) =>
                    {
                        var barcode = program.Get<TextBox>("txtBarcode");
                        if (barcode.Visible && barcode.Text == "")
                        {
                            // Setting the flag before the barcode is entered makes the run open
                            // the close-shield-box dialog that the cue below must close.
                            program.Get<clsPropertyInspection>("inspectProperty").IsShowCloseAnechoicBoxDialog = true;
                            barcode.Text = "CR1234565";
                            // Invoking the private KeyPress handler with a carriage return submits
                            // the barcode the way a scanner's Enter does.
                            typeof(FormMain).GetMethod("FormMain_KeyPress", Private).Invoke(main, new object[] { main, new KeyPressEventArgs('\r') });
                        }
                        if (!shieldSent && Application.OpenForms.OfType<SimpleAlertDialog>().Any())
                        {
                            shieldSent = true;
                            // Packet 8 with test id 18 is the cue that closes the open dialog. The
                            // test later asserts that no SimpleAlertDialog is left.
                            SendStatus(host, 8, 18, 0x10000001u);
                        }
                        // Past the deadline the timer forces the dialog's close flag and stops the
                        // run. A hang then ends in failed assertions instead of blocking the test.
                        if (DateTime.Now > deadline)
                        {
                            typeof(FormMain).GetField("isNeededToCloseWindowOfCloseShieldBox", Private).SetValue(main, true);
                            typeof(FormMain).GetMethod("btnTestStop_Click", Private).Invoke(main, new object[] { null, EventArgs.Empty });
                        }
                    };
                    driver.Start();

                    var received = new List<string>();
                    // Each pass pumps messages so the form, the timer and the receiver can
                    // progress, then polls the host with a 10 ms receive. The loop ends when a
                    // TestTrace packet arrives or the 60 s deadline passes.
                    while (!received.Any(p => p.StartsWith("TestTrace")) && DateTime.Now < deadline)
                    {
                        Application.DoEvents();
                        Packet packet = null;
                        if (host.Recv(ref packet, 10).GetErrorType() == Error.OK)
                            received.Add(packet.mainData.ToString());
                    }

                    // Each reply echoes the packet id with retry count 0 and status 1.
                    Assert.Contains("Reply packetId=7 retryCount=0 replyStatus=1", received);
                    Assert.True(shieldSent);
                    Assert.Contains("Reply packetId=8 retryCount=0 replyStatus=1", received);
                    Assert.Empty(Application.OpenForms.OfType<SimpleAlertDialog>());
                    Assert.Equal("OK", program.Get<Label>("lblResult").Text);
                    string trace = received.Single(p => p.StartsWith("TestTrace"));
                    // The OK run is reported as testResult=1, and the trace carries the serial
                    // shown on the form.
                    Assert.Contains(" testResult=1 ", trace);
                    Assert.Contains(" nclSerialNo=\"" + program.Get<Label>("lblSerialNo").Text + "\"", trace);
                }
                finally
                {
                    driver.Dispose();
                    // The receiver is stopped only while it still waits in its loop, and this
                    // happens before the ports close.
                    if (program.Main != null && ListenerWaiting(program))
                        typeof(FormMain).GetMethod("stopHandlingForRecevingStartInspectionCue", Private).Invoke(program.Main, null);
                    host.Close();
                    // WaitForExit makes sure the socat process has ended before the fixture is
                    // disposed.
                    socat.Kill();
                    socat.WaitForExit();
                }
            }
        });

        [Fact]
        public void PortThatFailedToOpen_IsOpenedAgainByTheNextSend()
        {
            // A fresh temporary directory keeps the port links of parallel or repeated runs apart.
            string dir = Path.Combine(Path.GetTempPath(), "line_" + Guid.NewGuid().ToString("N"));
            string crwa = Path.Combine(dir, "ttyCRWA"), line = Path.Combine(dir, "ttyLINE");
            Directory.CreateDirectory(dir);
            string error;
            // No socat pair exists yet, so the open fails, the call returns false and the error
            // text reports it.
            Assert.False(CalvevoLineControl.sendDataCR_WA(crwa, 19200, out error, null, 1, 1, 1, 2, "60-013-000", "1.00.0", "9eab", "1434", "1.00", "pc", "CR123456", ""));
            Assert.Contains("Cannot Open Serial Port", error);

            Process socat = StartPortPair(crwa, line);
            var host = new SerialPortW(line, 19200);
            try
            {
                Assert.True(host.Open());
                // The same call succeeds once the pair exists, so a failed open is retried on the
                // next send. The error text is passed as the assertion message.
                Assert.True(CalvevoLineControl.sendDataCR_WA(crwa, 19200, out error, null, 1, 1, 1, 2, "60-013-000", "1.00.0", "9eab", "1434", "1.00", "pc", "CR123456", ""), error);
                Packet packet = null;
                Assert.Equal(Error.OK, host.Recv(ref packet, 2000).GetErrorType());
                // The result argument 2 and the error code travel into the trace as testResult=2
                // errorCode="60-013-000".
                Assert.Contains(" testResult=2 errorCode=\"60-013-000\"", packet.mainData.ToString());
            }
            finally
            {
                host.Close();
                socat.Kill();
                socat.WaitForExit();
                Directory.Delete(dir, true);
            }
        }

        /// <summary>socat's pseudo terminal pair, linked at the two paths.</summary>
        private static Process StartPortPair(string crwa, string line)
        {
            // raw and echo=0 pass the bytes unchanged and echo nothing back. Each link= makes a
            // symlink at the given path for one pseudo terminal.
            var socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={crwa} pty,raw,echo=0,link={line}") { UseShellExecute = false });
            // Waits up to 50 × 100 ms = 5 s for both links, then returns anyway, so a missing link
            // shows up as a failed open in the caller.
            for (int i = 0; i < 50 && !(File.Exists(crwa) && File.Exists(line)); i++)
                Thread.Sleep(100);
            return socat;
        }

        private static void SendStatus(SerialPortW host, int packetId, int testId, uint testSequenceId)
        {
            var status = new TestStatus();
            // The status is addressed to CalvevoLineControlReceive.CR with the given packet, test
            // and sequence ids, and is sent as one packet.
            status.SetEntry(packetId, 0, CalvevoLineControlReceive.CR, testId, testSequenceId, 1, 0, "");
            var packet = new Packet();
            packet.SetEntry(status);
            Assert.Equal(Error.OK, host.Send(packet).GetErrorType());
        }

        /// <summary>True once CR_WA's receiver waits in its loop, where a stop ends it.</summary>
        private static bool ListenerWaiting(ProgramFixture program)
        {
            // Polls up to 100 times at 50 ms, about 5 s. It pumps messages between polls so the
            // form's startup handlers can create and start the receiver.
            for (int i = 0; i < 100; i++)
            {
                var receiver = program.Get<CalvevoLineControlReceive>("calvevoLineControlReceive");
                // The receiver field is null until the form creates it. The private processing
                // flag is true while its receive loop runs.
                if (receiver != null && (bool)typeof(CalvevoLineControlReceive).GetField("processing", Private).GetValue(receiver))
                    return true;
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return false;
        }
    }
}
