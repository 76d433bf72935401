// The device's Wi-Fi side for the F2USB stand-in (F2USBDevice.cs): its 2.4 GHz module and its RF unit.
// It keeps what it is told (SSID, its address, the host's address and UDP port, packet number and
// length, the RF unit's SSID and channel). It joins the access point whose
// stand-in state file "wifi.access_point" names (relative to this state file) when that carries its
// SSID, and is then on that access point's channel. Its UDP socket, on its address and the port it is
// told, counts the packets of a receive test (START, packets, END), missing "wifi.rx_loss" percent of
// them, and sends the same pattern to the host when told to transmit. State: the module info answers,
// NTD_CMD_FN_ATH_GET_RSSI (RSSI of the receive test), "wifi.scan_rssi" (dBm the RF unit's active scan
// finds), ATH_GetChannel (when set, a device that stays on that channel).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WeldaRa
{
    public partial class F2USBDevice
    {
        // one device on this machine: its socket outlives the board session that opened it
        private static UdpClient udp;
        private string channel;     // the channel it joined; null: not connected
        private bool rfReceive;
        private volatile bool rxTesting;
        private int rxSent, rxLength, rxSeen, rxLoss;

        partial void AddWifiHandlers()
        {
            handlers["ATH_SetSSID"] = a => Keep("wifi.ssid", a);
            handlers["ATH_SetIPAddress"] = a => Keep("wifi.ip", a);
            handlers["ATH_SetSubMask"] = a => Keep("wifi.mask", a);
            handlers["ATH_SetGatewayIPAddr"] = a => Keep("wifi.gateway", a);
            handlers["EZN_SetHostIPAddr"] = a => Keep("wifi.host", a);
            handlers["EZN_SetUDPPortNum"] = Bind;
            handlers["ATH_Connect"] = a => Connect();
            handlers["ATH_GetLinkStatus"] = a => channel == null ? "0" : "1";
            handlers["ATH_GetIPAddress"] = a => channel == null ? null : Told("wifi.ip");
            handlers["ATH_GetChannel"] = a => channel == null ? null : Get(new[] { "ATH_GetChannel" }, "") ?? channel;
            handlers["NTD_CMD_FN_ATH_START_RX_TEST"] = a => StartRxTest();
            handlers["ATHER_IRADIO_F2_Tx_TotalNumber"] = a => Keep("wifi.tx_number", a);
            handlers["ATHER_IRADIO_F2_Packet_Lenth"] = a => Keep("wifi.tx_length", a);
            handlers["ATHER_Wifi_Tx_Rate"] = a => StartTx();
            handlers["PC_WIFI_DISCONNECT_FROM_AP_TP"] = a => { channel = null; return ""; };
            handlers["PC_TE_TEST_FINALIZE"] = a => EndTest();
            handlers["ExecCWWIFIReceive"] = a => { rfReceive = true; return ""; };
            handlers["SET_SSID_NAME_TOCR"] = a => Keep("rfu.ssid", a);
            handlers["SET_CHANNEL_OF_SSID_TOCR"] = a => Keep("rfu.channel", Convert.ToInt32(a, 16).ToString());
            handlers["MP_StartActiveScan"] = a => Scan();
            handlers["EXIT_RfResource"] = a => { rfReceive = false; return ""; };
        }

        private string Told(string key)
        {
            string value;
            return state.TryGetValue(key, out value) ? value : null;
        }

        // A setting of the access point stand-in (ssid, channel); null when there is none.
        private string AccessPoint(string key)
        {
            string file = Told("wifi.access_point");
            file = file == null ? null : Path.Combine(Path.GetDirectoryName(Path.GetFullPath(StateFile)), file);
            if (file == null || !File.Exists(file)) return null;
            return File.ReadAllLines(file).Where(l => l.StartsWith(key + "=")).Select(l => l.Substring(key.Length + 1).Trim()).FirstOrDefault();
        }

        private string Connect()
        {
            string ssid = Told("wifi.ssid");
            if (ssid == null || Told("wifi.ip") == null || ssid != AccessPoint("ssid")) return null;
            channel = AccessPoint("channel");
            return "";
        }

        // The socket on the device's address and this port (hex), counting what a receive test gets.
        private string Bind(string port)
        {
            if (udp != null) udp.Close();
            try
            {
                UdpClient socket = new UdpClient();
                socket.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                socket.Client.Bind(new IPEndPoint(IPAddress.Parse(Told("wifi.ip")), Convert.ToInt32(port, 16)));
                udp = socket;
                new Thread(() => Receive(socket)) { IsBackground = true }.Start();
                return "";
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void Receive(UdpClient socket)
        {
            try
            {
                while (true)
                {
                    IPEndPoint from = null;
                    byte[] data = socket.Receive(ref from);
                    string text = Encoding.ASCII.GetString(data);
                    if (!rxTesting) continue;
                    if (data.Length == 11 && text.StartsWith("START"))
                    {
                        rxSent = Convert.ToInt32(text.Substring(5, 3), 16);
                        rxLength = Convert.ToInt32(text.Substring(8, 3), 16);
                    }
                    else if (text == "END")
                    {
                        rxTesting = false;
                        AnswerLater(CalvevoDefine.EnumFRCommand.NTD_CMD_FN_ATH_START_RX_TEST, (rxSeen - rxSeen * rxLoss / 100) + "#" + rxSent);
                    }
                    else if (data.Length == rxLength && data.All(b => b == data[0]))
                    {
                        rxSeen++;
                    }
                }
            }
            catch (Exception)
            {
                // socket closed
            }
        }

        // The answer comes when the END packet does.
        private string StartRxTest()
        {
            if (channel == null || udp == null) return null;
            rxSent = rxLength = rxSeen = 0;
            int.TryParse(Told("wifi.rx_loss"), out rxLoss);
            rxTesting = true;
            return LATER;
        }

        // START, the numbered packets, END to the host's address and the port it was told.
        private string StartTx()
        {
            string host = Told("wifi.host");
            if (channel == null || udp == null || host == null) return null;
            int number = Convert.ToInt32(Told("wifi.tx_number") ?? "0", 16);
            int length = Convert.ToInt32(Told("wifi.tx_length") ?? "0", 16);
            UdpClient socket = udp;
            IPEndPoint to = new IPEndPoint(IPAddress.Parse(host), ((IPEndPoint)socket.Client.LocalEndPoint).Port);
            new Thread(() =>
            {
                try
                {
                    byte[] start = Encoding.ASCII.GetBytes("START" + number.ToString("X3") + length.ToString("X3"));
                    socket.Send(start, start.Length, to);
                    for (int i = 0; i < number; i++)
                    {
                        byte[] packet = Enumerable.Repeat((byte)(i % 256), length).ToArray();
                        socket.Send(packet, packet.Length, to);
                        Thread.Sleep(1);
                    }
                    socket.Send(Encoding.ASCII.GetBytes("END"), 3, to);
                }
                catch (Exception)
                {
                    // socket closed
                }
            }) { IsBackground = true }.Start();
            return "";
        }

        private string Scan()
        {
            int rssi;
            if (!rfReceive || Told("rfu.ssid") != AccessPoint("ssid") || Told("rfu.channel") != AccessPoint("channel")
                || !int.TryParse(Told("wifi.scan_rssi"), out rssi)) return null;
            return rssi.ToString("X8");
        }

        private string EndTest()
        {
            if (udp != null) udp.Close();
            udp = null;
            channel = null;
            return "";
        }
    }
}
