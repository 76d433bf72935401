using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ZenneLin
{
    /// <summary>
    /// Drives the access point over telnet with its IOS command line. Every call is one session
    /// (login, enable, its commands, exit); each answer is read up to the prompt and the whole
    /// session is appended to the log file. An answer line starting with "% " is the access
    /// point refusing the command, and the call fails.
    /// </summary>
    public class MioApController
    {
        /// <summary>
        /// AP_TYPE 0 is the new model and 1 the old one; H and C name the same two values.
        /// </summary>
        public enum eCiscoType
        {
            eCiscoTypeNewAIR_SAP1602E_Q_K9 = 0,
            eCiscoTypeOldAIR_AP1242G_P_K9 = 1,
            H = eCiscoTypeNewAIR_SAP1602E_Q_K9,
            C = eCiscoTypeOldAIR_AP1242G_P_K9,
        }

        /// <summary>
        /// Receive or transmit antenna of the old model: the right connector alone, or both
        /// (diversity).
        /// </summary>
        public enum eAntenna
        {
            First,
            Doubled,
        }

        /// <summary>
        /// Antennas of the new model; the letters after the last '_' name them.
        /// </summary>
        public enum eCiscoAntennaAIR_SAP1602E_Q_K9
        {
            eCiscoAntennaAIR_SAP1602E_Q_K9_Antena_A,
            eCiscoAntennaAIR_SAP1602E_Q_K9_Antena_AB,
            eCiscoAntennaAIR_SAP1602E_Q_K9_Antena_ABC,
        }

        // The radio's rates in the order of the callers' rate indexes.
        private static readonly string[] RATES = { "1.0", "2.0", "5.5", "6.0", "9.0", "11.0", "12.0", "18.0", "24.0", "36.0", "48.0", "54.0" };
        // getRSSIdBm's answer when no signal can be read; callers see it is no number.
        private const string RSSI_ERROR = "ERROR";
        private const byte IAC = 255, WILL = 251, WONT = 252, DO = 253, DONT = 254;

        private string ip;
        private int port;
        private string user;
        private string password;
        private string logFile;
        private int timeout;
        private eCiscoType ciscoType;
        private string ssidName = "";
        private ProgressBar progressBar;
        private NetworkStream stream;
        private Regex prompt;

        /// <param name="timeout">milliseconds for connecting and for each answer</param>
        public MioApController(string ip, int port, string user, string password, string logFile, int timeout, eCiscoType ciscoType)
        {
            this.ip = ip;
            this.port = port;
            this.user = user;
            this.password = password;
            this.logFile = logFile;
            this.timeout = timeout;
            this.ciscoType = ciscoType;
        }

        /// <summary>
        /// The bar follows the commands of each later call.
        /// </summary>
        public void setProgressBar(ProgressBar progressBar)
        {
            this.progressBar = progressBar;
        }

        /// <summary>
        /// Creates the SSID (open, broadcast) and puts it on the 2.4 GHz radio. A failure shows in
        /// isConnected.
        /// </summary>
        public void setSsidName(string ssidName)
        {
            this.ssidName = ssidName;
            string answer;
            List<string> commands = SsidCommands();
            commands.Add("end");
            Execute(commands, out answer);
        }

        /// <summary>
        /// True when the access point answers and its radio carries the SSID last set.
        /// </summary>
        public bool isConnected()
        {
            string answer;
            return Execute(new List<string> { "show dot11 associations" }, out answer) && answer.Contains("SSID [" + ssidName + "]");
        }

        /// <summary>
        /// Sets the radio's channel and rates. With isDefaultRate the radio's default rates are
        /// set; otherwise rates are indexes into RATES and those become the only (basic) rates.
        /// </summary>
        public bool IndividualSetting(int channel, bool isDefaultRate, int[] rates)
        {
            if (!isDefaultRate && rates.Any(i => i < 0 || i >= RATES.Length))
            {
                return false;
            }
            string speed = isDefaultRate ? "speed default" : "speed " + string.Join(" ", rates.Select(i => "basic-" + RATES[i]));
            string answer;
            return Execute(new List<string> { "configure terminal", "interface Dot11Radio0", "channel " + channel, speed, "end" }, out answer);
        }

        /// <summary>
        /// Signal strength in dBm of the associated client with this MAC address (any of the
        /// separators . : - or none), as the text of an integer; RSSI_ERROR when the client is not
        /// associated or the access point cannot be asked.
        /// </summary>
        public string getRSSIdBm(string mac)
        {
            string hex = Regex.Replace(mac ?? "", "[.:-]", "").ToLower();
            string answer;
            if (!Regex.IsMatch(hex, "^[0-9a-f]{12}$")
                || !Execute(new List<string> { "show dot11 associations " + hex.Substring(0, 4) + "." + hex.Substring(4, 4) + "." + hex.Substring(8) }, out answer))
            {
                return RSSI_ERROR;
            }
            Match match = Regex.Match(answer, @"Signal Strength\s*:\s*(-?\d+)\s*dBm");
            return match.Success ? match.Groups[1].Value : RSSI_ERROR;
        }

        /// <summary>
        /// Initial setting: the SSID, channel, default rates, the model's transmit powers and
        /// antennas, radio on, saved in the access point's memory. The old model takes the int
        /// powers and eAntenna; the new one the string powers and its own antennas.
        /// </summary>
        public bool BaseSetting(int powerLocalOfdm, int powerLocalCck, int powerClient, int channel, eAntenna antennaReceive, eAntenna antennaTransmit,
            eCiscoAntennaAIR_SAP1602E_Q_K9 antenna, string newPowerClient, string newPowerLocal)
        {
            List<string> commands = SsidCommands();
            commands.Add("channel " + channel);
            commands.Add("speed default");
            if (ciscoType == eCiscoType.eCiscoTypeOldAIR_AP1242G_P_K9)
            {
                commands.Add("power local ofdm " + powerLocalOfdm);
                commands.Add("power local cck " + powerLocalCck);
                commands.Add("power client " + powerClient);
                commands.Add("antenna receive " + (antennaReceive == eAntenna.First ? "right" : "diversity"));
                commands.Add("antenna transmit " + (antennaTransmit == eAntenna.First ? "right" : "diversity"));
            }
            else
            {
                string name = antenna.ToString();
                string antennas = name.Substring(name.LastIndexOf('_') + 1).ToLower() + "-antenna";
                commands.Add("power local " + newPowerLocal);
                commands.Add("power client " + newPowerClient);
                commands.Add("antenna receive " + antennas);
                commands.Add("antenna transmit " + antennas);
            }
            commands.AddRange(new[] { "no shutdown", "end", "write memory" });
            string answer;
            return Execute(commands, out answer);
        }

        // Ends in the radio's interface mode.
        private List<string> SsidCommands()
        {
            return new List<string> { "configure terminal", "dot11 ssid " + ssidName, "authentication open", "guest-mode", "exit", "interface Dot11Radio0", "ssid " + ssidName };
        }

        // One session. False when the access point cannot be reached, refuses the login or a
        // command, or does not answer in time; answer is the last command's answer.
        private bool Execute(List<string> commands, out string answer)
        {
            answer = null;
            Log("session " + ip + ":" + port);
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    if (!client.ConnectAsync(ip, port).Wait(timeout))
                    {
                        Log("connect timed out");
                        return false;
                    }
                    client.ReceiveTimeout = timeout;
                    stream = client.GetStream();
                    if (!Login())
                    {
                        return false;
                    }
                    for (int i = 0; i < commands.Count; i++)
                    {
                        answer = Send(commands[i], prompt, true);
                        if (answer == null || Regex.IsMatch(answer, "^% ", RegexOptions.Multiline))
                        {
                            return false;
                        }
                        if (progressBar != null)
                        {
                            progressBar.Value = progressBar.Maximum * (i + 1) / commands.Count;
                            progressBar.Refresh();
                        }
                    }
                    Send("exit", null, true);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Log(ex.GetBaseException().Message);
                return false;
            }
        }

        // Username, password, then enable with the same password when the prompt is '>'. The
        // prompt learnt here (host name) ends every later answer.
        private bool Login()
        {
            if (ReadUntil(new Regex("Username:$")) == null || Send(user, new Regex("Password:$"), true) == null)
            {
                return false;
            }
            string text = Send(password, new Regex("(Username:|Password:|[>#])$"), false);
            if (text == null || !Regex.IsMatch(text, "[>#]$"))
            {
                Log("login refused");
                return false;
            }
            string last = text.Substring(text.LastIndexOf('\n') + 1);
            prompt = new Regex(Regex.Escape(last.Substring(0, last.Length - 1)) + @"(\([\w-]+\))?#$");
            if (last.EndsWith(">") && (Send("enable", new Regex("Password:$"), true) == null || Send(password, prompt, false) == null))
            {
                return false;
            }
            return Send("terminal length 0", prompt, true) != null;
        }

        // Sends a line and reads the answer up to end (none when end is null). Passwords are not
        // logged.
        private string Send(string line, Regex end, bool log)
        {
            Log("send: " + (log ? line : "****"));
            byte[] data = Encoding.ASCII.GetBytes(line + "\r\n");
            stream.Write(data, 0, data.Length);
            return end == null ? null : ReadUntil(end);
        }

        // The text received until it ends with end (trailing blanks cut), or null when the
        // connection closes or nothing comes in time. Telnet options are all declined.
        private string ReadUntil(Regex end)
        {
            StringBuilder text = new StringBuilder();
            try
            {
                while (!end.IsMatch(text.ToString().TrimEnd()))
                {
                    int b = stream.ReadByte();
                    if (b < 0)
                    {
                        throw new IOException("connection closed");
                    }
                    if (b == IAC)
                    {
                        int command = stream.ReadByte();
                        if (command >= WILL && command <= DONT)
                        {
                            int option = stream.ReadByte();
                            if (command == WILL || command == DO)
                            {
                                stream.Write(new byte[] { IAC, command == DO ? WONT : DONT, (byte)option }, 0, 3);
                            }
                        }
                    }
                    else if (b != 0)
                    {
                        text.Append((char)b);
                    }
                }
            }
            catch (IOException ex)
            {
                Log("recv: " + text + Environment.NewLine + ex.Message);
                return null;
            }
            Log("recv: " + text);
            return text.ToString().TrimEnd();
        }

        private void Log(string text)
        {
            try
            {
                File.AppendAllText(logFile, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff ") + text + Environment.NewLine);
            }
            catch (IOException)
            {
            }
        }
    }
}
