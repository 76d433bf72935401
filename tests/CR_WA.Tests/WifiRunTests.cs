/*
 * Presses Start on the main window with only chosen Wi-Fi 2.4 GHz and RFU steps enabled. The steps
 * run against the F2USB device state file, the in-process AccessPoint.Program listener and UDP on
 * loopback. The constructor writes the access point state, starts its listener on a free port and
 * points the device state at that file. It then starts the program on the UI thread and puts the
 * listener's port and a free UDP port into the live settings. Tests change device or access point
 * lines before Run, then read the overall result, step labels, summary CSV and registry values by
 * reflection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using WeldaRa;
using Xunit;

namespace CR_WA.Tests
{
    // Runs of the Wi-Fi 2.4 GHz and RFU steps started from the main window, against the device
    // stand-in, the access point stand-in (its listener in-process) and UDP on loopback.
    public class WifiRunTests : IDisposable
    {
        private readonly ProgramFixture program = new ProgramFixture();
        private readonly TcpListener accessPoint;
        private readonly string apState;
        private readonly string deviceState;

        public WifiRunTests()
        {
            apState = Path.Combine(program.Dir, "AccessPoint.txt");
            // -45 is the client RSSI that the RFU Rx registry value is expected to show.
            // WeakSignal lowers it to -75.
            File.WriteAllLines(apState, new[] { "user=Cisco", "password=Cisco", "channel=1", "client=0011.2233.4455 -45" });
            // Port 0 lets the system choose a free port; the constructor later reads it from
            // LocalEndpoint.
            accessPoint = AccessPoint.Program.Start(apState, 0);
            deviceState = Path.Combine(program.Dir, "f2usb_device.txt");
            // Drops any wifi.access_point line from the shipped device state and adds one naming
            // this test's access point file.
            File.WriteAllLines(deviceState, File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "f2usb_device.txt"))
                .Where(l => !l.StartsWith("wifi.access_point")).Concat(new[] { "wifi.access_point = AccessPoint.txt" }));
            // Windows must be made on the UI thread. Start also loads the settings that the next
            // lines change in memory.
            ProgramFixture.OnUiThread(() => program.Start());
            Program.clsMngApp.application.AP_TELNET_PORT.set(((IPEndPoint)accessPoint.LocalEndpoint).Port);
            // a free port, so that a run of the program on this machine is not disturbed
            using (UdpClient free = new UdpClient(0))
            {
                // The socket only finds a free port and is closed at once, so the program can bind
                // that port itself.
                Program.clsMngApp.application.UDP_SOCKET_PORT.set(((IPEndPoint)free.Client.LocalEndPoint).Port);
            }
        }

        public void Dispose()
        {
            // The listener is stopped before the fixture deletes the folder that holds its state
            // file.
            accessPoint.Stop();
            program.Dispose();
        }

        // Start pressed with only the steps whose names hold one of these; the result shown.
        private string Run(params string[] steps)
        {
            // Sequence is a struct. Boxing it into an object lets each PropertyInfo.SetValue
            // change the same copy, which is then unboxed and stored back; set on an unboxed copy,
            // the changes would be lost.
            object sequence = Program.clsMng.sequence.Sequence;
            foreach (PropertyInfo step in sequence.GetType().GetProperties())
            {
                // Every step is switched on or off: on only if its name contains one of the
                // fragments. For example, "RFU" enables all RFU steps and disables everything
                // else.
                step.SetValue(sequence, steps.Any(s => step.Name.Contains(s)));
            }
            Program.clsMng.sequence.Sequence = (SettingSequenceCR_WA.SettingSequenceStruct)sequence;
            // The handler returns only when the run has ended, so the labels read next are final.
            typeof(FormMain).GetMethod("btnStartTest_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(program.Main, new object[] { null, EventArgs.Empty });
            // The overall result shown: OK, NG or ERROR in these tests.
            return program.Get<Label>("lblResult").Text;
        }

        private Label Step(string name)
        {
            return program.Get<Label>("lblResult_" + name);
        }

        private string Csv(string column)
        {
            // The summary CSV header maps each column name to its text value.
            return program.Get<CalvevoDefine.SummaryCsvStruct>("SummaryCsv").Header[column];
        }

        [Fact]
        public void GoodDevice_AllChannelsAndRfu_OK_RatesAndRssisRecorded() => ProgramFixture.OnUiThread(() =>
        {
            Assert.Equal("OK", Run("Wifi24GHz", "RFU"));

            Assert.Equal("001122334455", program.Get<Label>("lblTop_MacAddress").Text);
            Assert.Equal("JP", Csv("CTR Region"));
            foreach (string c in new[] { "C1", "C2", "C3" })
            {
                // C2 and C3 send fewer packets than C1: each count is the channel's own
                Assert.Equal("0.00", Csv("Wifi24GHz " + c + " UDPErrorRateRx"));
                Assert.Equal("0.00", Csv("Wifi24GHz " + c + " UDPErrorRateTx"));
                Assert.Equal("62 dB", Step("Wifi24GHz_" + c + "_RSSIRx").Text);
                Assert.Equal("55 dB", Step("Wifi24GHz_" + c + "_RSSITx").Text);
            }
            // C3 ran on channel 11, while the access point file ends on 13 after the whole run.
            Assert.Equal("11", Csv("Wifi24GHz C3 CHANNEL"));
            Assert.Equal(62, Program.clsMng.registry.Wifi24GHz_RSSI_Rx_C2.get());
            Assert.Equal(55, Program.clsMng.registry.Wifi24GHz_RSSI_Tx_C3.get());
            Assert.Equal(-45, Program.clsMng.registry.WifiRFU_RSSI_Rx.get());
            Assert.Contains("channel=13", File.ReadAllLines(apState));
        });

        [Fact]
        public void DeviceMissingPackets_RxErrorRateNG() => ProgramFixture.OnUiThread(() =>
        {
            // The device loses 20 of its received packets, which shows as an error rate of 20.00
            // and an NG.
            File.AppendAllLines(deviceState, new[] { "wifi.rx_loss = 20" });
            Assert.Equal("NG", Run("GetModuleInfo", "C1_Wifi24GHzConnect", "C1_RSSIRx", "C1_UDPErrorRateRx"));
            Assert.Equal("20.00", Csv("Wifi24GHz C1 UDPErrorRateRx"));
            Assert.Equal(Color.Red, Step("Wifi24GHz_C1_UDPErrorRateRx").BackColor);
        });

        [Fact]
        public void WeakSignal_TxAndRfuRssiNG() => ProgramFixture.OnUiThread(() =>
        {
            File.WriteAllText(apState, File.ReadAllText(apState).Replace("-45", "-75"));
            File.AppendAllLines(deviceState, new[] { "wifi.scan_rssi = -80" });
            Assert.Equal("NG", Run("GetModuleInfo", "C1_Wifi24GHzConnect", "C1_RSSITx"));
            // With the access point's client at -45 the Tx label read 55 dB; at -75 it reads 25
            // dB.
            Assert.Equal("25 dB", Step("Wifi24GHz_C1_RSSITx").Text);
            Assert.Equal(Color.Red, Step("Wifi24GHz_C1_RSSITx").BackColor);
            // A second run in the same test, with only the RFU steps and the lowered scan RSSI.
            Assert.Equal("NG", Run("RFU"));
            Assert.Equal("-80 dB", Step("RFU_RSSIRx").Text);
            Assert.Equal(Color.Red, Step("RFU_RSSIRx").BackColor);
        });

        [Fact]
        public void DeviceOnAnotherChannel_ConnectNG() => ProgramFixture.OnUiThread(() =>
        {
            // The device reports channel 6, so the connect step fails with NG rather than ERROR.
            File.AppendAllLines(deviceState, new[] { "ATH_GetChannel = 6" });
            Assert.Equal("NG", Run("GetModuleInfo", "C1_Wifi24GHzConnect"));
            Assert.Equal(Color.Red, Step("Wifi24GHz_C1_Wifi24GHzConnect").BackColor);
        });

        [Fact]
        public void UdpPortTakenByAnotherProgram_ConnectError() => ProgramFixture.OnUiThread(() =>
        {
            // ExclusiveAddressUse with a bind to the configured port on every address keeps the
            // program's UDP receiver from opening. The run ends in ERROR, and the cause is logged.
            using (UdpClient other = new UdpClient { ExclusiveAddressUse = true })
            {
                other.Client.Bind(new IPEndPoint(IPAddress.Any, Program.clsMngApp.application.UDP_SOCKET_PORT.get(0)));
                Assert.Equal("ERROR", Run("GetModuleInfo", "C1_Wifi24GHzConnect"));
            }
            // Checked after the socket is released; the red label remains from the run.
            Assert.Equal(Color.Red, Step("Wifi24GHz_C1_Wifi24GHzConnect").BackColor);
            Assert.Contains("[ERROR] Can not open the UDP receiver", program.DetailLog());
        });

        [Fact]
        public void AccessPointRefusingTheLogin_ConnectError() => ProgramFixture.OnUiThread(() =>
        {
            // Changed only in the live settings, which the run reads.
            Program.clsMngApp.application.AP_PASSWORD.set("wrong");
            Assert.Equal("ERROR", Run("GetModuleInfo", "C1_Wifi24GHzConnect"));
            Assert.Equal(Color.Red, Step("Wifi24GHz_C1_Wifi24GHzConnect").BackColor);
            // The access point file holds no ssid=CRWA_TEST line, so nothing was configured under
            // the refused login.
            Assert.DoesNotContain("ssid=CRWA_TEST", File.ReadAllLines(apState));
        });
    }
}
