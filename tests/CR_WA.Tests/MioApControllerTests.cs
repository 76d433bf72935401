/*
 * Tests MioApController against an access-point process on loopback, whose state is a text file of
 * key=value lines. Each test instance seeds the file with credentials, channel 1 and one client
 * with its signal level. The listener starts on port 0, and Dispose stops it and deletes the
 * directory. The tests read the state file afterwards to see what the controller changed there.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;
using ZenneLin;

namespace CR_WA.Tests
{
    // MioApController against the access point stand-in on loopback.
    public class MioApControllerTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ap_" + Guid.NewGuid().ToString("N"));
        private readonly string state;
        private readonly TcpListener listener;

        public MioApControllerTests()
        {
            Directory.CreateDirectory(dir);
            state = Path.Combine(dir, "AccessPoint.txt");
            File.WriteAllLines(state, new[] { "user=Cisco", "password=Cisco", "channel=1", "client=0011.2233.4455 -45" });
            // Port 0 lets the OS pick a free port; Controller reads the chosen port back from the
            // listener's endpoint.
            listener = AccessPoint.Program.Start(state, 0);
        }

        public void Dispose()
        {
            listener.Stop();
            Directory.Delete(dir, true);
        }

        private MioApController Controller(string password)
        {
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The controller's log file goes in the same temporary directory, so Dispose removes
            // it too.
            return new MioApController("127.0.0.1", port, "Cisco", password, Path.Combine(dir, "apcontrol_log.txt"), 5000, MioApController.eCiscoType.H);
        }

        [Fact]
        public void WrongPassword_IsNotConnected()
        {
            // With the wrong password, setSsidName is still called, but the SSID never reaches the
            // state file and the controller reports not connected.
            MioApController ap = Controller("wrong");
            ap.setSsidName("LINE1");
            Assert.False(ap.isConnected());
            Assert.DoesNotContain("ssid=LINE1", File.ReadAllLines(state));
        }

        [Fact]
        public void SsidChannelAndRate_AreWhatTheAccessPointHolds()
        {
            MioApController ap = Controller("Cisco");
            ap.setSsidName("LINE1");
            Assert.True(ap.isConnected());
            // The channel and rate arguments show up in the state file as channel=6 and
            // speed=basic-2.0.
            Assert.True(ap.IndividualSetting(6, false, new[] { 1 }));
            string[] held = File.ReadAllLines(state);
            Assert.Contains("ssid=LINE1", held);
            Assert.Contains("channel=6", held);
            Assert.Contains("speed=basic-2.0", held);
            // A channel the radio does not have is refused.
            Assert.False(ap.IndividualSetting(15, true, new[] { 12 }));
        }

        [Fact]
        public void GetRSSIdBm_KnownClientGivesItsSignal_UnknownNoNumber()
        {
            MioApController ap = Controller("Cisco");
            // The MAC given with colons finds the client stored in dotted form, 0011.2233.4455. A
            // MAC matching no client gives text that is not a number.
            Assert.Equal("-45", ap.getRSSIdBm("00:11:22:33:44:55"));
            int value;
            Assert.False(int.TryParse(ap.getRSSIdBm("001122334499"), out value));
        }
    }
}
