// Stand-in for the access point (IOS command line over telnet) that ZenneLin.MioApController drives.
// Its state is the key=value file AccessPoint.txt: login, port, the radio settings commands set,
// the associated clients and their signal strength.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace AccessPoint
{
    public class Program
    {
        // The radio interface's settings: key, then value.
        private static readonly Regex[] SETTINGS =
        {
            new Regex(@"^(ssid) (\S{1,32})$"),
            new Regex(@"^(channel) ([1-9]|1[0-4])$"),
            new Regex(@"^(speed) (default|((basic-)?(1|2|6|9|11|12|18|24|36|48|54)\.0 ?|(basic-)?5\.5 ?)+)$"),
            new Regex(@"^(power local(?: ofdm| cck)?) (\d+|maximum)$"),
            new Regex(@"^(power client) (\d+|local|maximum)$"),
            new Regex(@"^(antenna (?:receive|transmit)) (diversity|left|right|a-antenna|ab-antenna|abc-antenna)$"),
        };
        /// <summary>
        /// IOS prints a line with a caret under the point where the input went wrong before this
        /// message; this stub sends only the message, whatever the input was.
        /// </summary>
        private const string INVALID = "% Invalid input detected at '^' marker.\r\n";
        private static readonly object fileLock = new object();

        // AccessPoint.exe [state file] [port]
        public static void Main(string[] args)
        {
            string file = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AccessPoint.txt");
            int port = int.Parse(args.Length > 1 ? args[1] : Get(file, "port"));
            Start(file, port);
            Console.WriteLine("access point on 127.0.0.1:" + port + ", state in " + file);
            Thread.Sleep(Timeout.Infinite);
        }

        // Listens on 127.0.0.1:port (0: a free one) until the listener is stopped.
        public static TcpListener Start(string file, int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => Serve(client, file)) { IsBackground = true }.Start();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Serve(TcpClient client, string file)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    stream.Write(new byte[] { 255, 251, 1, 255, 251, 3 }, 0, 6); // WILL ECHO, WILL SGA
                    Write(stream, "\r\nUser Access Verification\r\n");
                    int tries = 0;
                    while (true)
                    {
                        Write(stream, "\r\nUsername: ");
                        string user = ReadLine(stream);
                        Write(stream, "Password: ");
                        string password = ReadLine(stream);
                        if (user == Get(file, "user") && password == Get(file, "password"))
                        {
                            break;
                        }
                        Write(stream, "% Login invalid\r\n");
                        if (++tries == 3)
                        {
                            return;
                        }
                    }
                    string mode = "";
                    bool enabled = false;
                    while (true)
                    {
                        Write(stream, "\r\nap" + mode + (enabled ? "#" : ">"));
                        string line = ReadLine(stream);
                        if (line == null || (line == "exit" || line == "quit") && mode == "")
                        {
                            return;
                        }
                        Write(stream, Execute(file, stream, line, ref mode, ref enabled));
                    }
                }
                catch (IOException) { }
            }
        }

        // One command in mode ("", "(config)", "(config-ssid)" or "(config-if)"); returns the answer.
        private static string Execute(string file, NetworkStream stream, string line, ref string mode, ref bool enabled)
        {
            if (line == "" || line == "terminal length 0")
            {
                return "";
            }
            if (line == "enable" && mode == "")
            {
                Write(stream, "Password: ");
                enabled = ReadLine(stream) == Get(file, "password");
                return enabled ? "" : "% Access denied\r\n";
            }
            if (line.StartsWith("show dot11 associations") && mode == "")
            {
                return Associations(file, line.Substring("show dot11 associations".Length).Trim());
            }
            // Only the full command text is recognised here, whereas IOS also accepts any
            // unambiguous abbreviation such as "conf t"; every command in this method has to be
            // sent spelled out in full.
            if (line == "configure terminal" && enabled && mode == "")
            {
                mode = "(config)";
                return "Enter configuration commands, one per line.  End with CNTL/Z.\r\n";
            }
            // In IOS this command saves the running configuration to startup memory; this stub
            // only prints the success message and saves nothing, because each setting is already
            // written to the state file by Set as soon as it is entered.
            if (line == "write memory" && enabled && mode == "")
            {
                return "Building configuration...\r\n[OK]\r\n";
            }
            if (line == "end" && mode != "")
            {
                mode = "";
                return "";
            }
            if (line == "exit" && mode != "")
            {
                mode = mode == "(config)" ? "" : "(config)";
                return "";
            }
            if (mode == "(config)" && Regex.IsMatch(line, @"^dot11 ssid \S{1,32}$"))
            {
                mode = "(config-ssid)";
                return "";
            }
            if (mode == "(config)" && line.Equals("interface Dot11Radio0", StringComparison.OrdinalIgnoreCase))
            {
                mode = "(config-if)";
                return "";
            }
            if (mode == "(config-ssid)" && (line == "authentication open" || line == "guest-mode")
                || mode == "(config-if)" && line == "no shutdown")
            {
                return "";
            }
            Match match = mode == "(config-if)" ? SETTINGS.Select(r => r.Match(line)).FirstOrDefault(m => m.Success) : null;
            if (match == null)
            {
                return INVALID;
            }
            Set(file, match.Groups[1].Value, match.Groups[2].Value);
            return "";
        }

        // The list of clients, or the detail of the one with this MAC address (nothing when it is
        // not associated).
        private static string Associations(string file, string mac)
        {
            string[][] clients = Values(file, "client").Select(c => c.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)).ToArray();
            if (mac == "")
            {
                return "802.11 Client Stations on Dot11Radio0:\r\n\r\nSSID [" + Get(file, "ssid") + "] :\r\n\r\nMAC Address    State\r\n"
                    + string.Concat(clients.Select(c => c[0] + "  Assoc\r\n"));
            }
            if (!Regex.IsMatch(mac, @"^[0-9a-fA-F]{4}\.[0-9a-fA-F]{4}\.[0-9a-fA-F]{4}$"))
            {
                return INVALID;
            }
            string[] client = clients.FirstOrDefault(c => Regex.Replace(c[0], "[.:-]", "").Equals(mac.Replace(".", ""), StringComparison.OrdinalIgnoreCase));
            return client == null ? "" : "Address           : " + mac + "\r\nSSID              : " + Get(file, "ssid")
                + "\r\nChannel           : " + Get(file, "channel") + "\r\nSignal Strength   : " + client[1] + " dBm\r\n";
        }

        private static string[] Values(string file, string key)
        {
            lock (fileLock)
            {
                return File.ReadAllLines(file).Where(l => l.StartsWith(key + "=")).Select(l => l.Substring(key.Length + 1).Trim()).ToArray();
            }
        }

        private static string Get(string file, string key)
        {
            return Values(file, key).FirstOrDefault();
        }

        private static void Set(string file, string key, string value)
        {
            lock (fileLock)
            {
                var lines = File.ReadAllLines(file).ToList();
                int i = lines.FindIndex(l => l.StartsWith(key + "="));
                if (i < 0)
                {
                    lines.Add(key + "=" + value);
                }
                else
                {
                    lines[i] = key + "=" + value;
                }
                File.WriteAllLines(file, lines);
            }
        }

        private static void Write(NetworkStream stream, string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            stream.Write(data, 0, data.Length);
        }

        // A line without telnet option bytes; null when the connection closes.
        private static string ReadLine(NetworkStream stream)
        {
            StringBuilder line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) != '\n')
            {
                if (b < 0)
                {
                    return null;
                }
                if (b == 255)
                {
                    b = stream.ReadByte();
                    if (b >= 251 && b <= 254)
                    {
                        stream.ReadByte();
                    }
                }
                else if (b != '\r' && b != 0)
                {
                    line.Append((char)b);
                }
            }
            return line.ToString().Trim();
        }
    }
}
