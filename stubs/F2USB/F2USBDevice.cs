// Stand-in for the device under test behind the F2USB board. It takes FR frames
// (checksum 4 hex + command id 4 hex + length 2 hex + argument) and answers in the reply layout
// checksum + (id | 0xA000) + length + result code + payload. What it answers comes from its state
// file (f2usb_device.txt beside the program, or StateFile): "NAME = payload" gives a command's
// payload, "rsc.NAME = 01" makes the device refuse it. Commands that write keep their argument in
// the state file, where the matching read finds it. Commands that need more than that get a
// handler (command name -> payload; null: refused; LATER: answered later with AnswerLater) from the
// partial files beside this one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace WeldaRa
{
    public partial class F2USBDevice
    {
        public static string StateFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "f2usb_device.txt");

        private readonly Dictionary<string, string> state = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Func<string, string>> handlers = new Dictionary<string, Func<string, string>>();
        // replies to commands answered after them, taken by the board at its next poll
        private readonly Queue<string> later = new Queue<string>();
        private const string LATER = "\0later";

        public F2USBDevice()
        {
            // what the result steps write is kept, the serial number where its read finds it
            handlers["PC_SET_CTR_SERIAL_NUMBER"] = argument => Set("PC_GET_CTR_SERIAL_NUMBER", argument);
            handlers["ENUM_FR_COMMAND_SETT_WRI_PARING"] = argument => Set("PAIRING", argument);
            handlers["NTD_CMD_FN_EEPROM_WRITE_INSPECTOR_START"] = argument => Set("INSPECTION_LOG", "START " + argument);
            handlers["NTD_CMD_FN_EEPROM_WRITE_INSPECTOR_CLOSE"] = argument => Set("INSPECTION_LOG", Get(new[] { "INSPECTION_LOG" }, "") + " CLOSE");
            handlers["ENUM_FR_COMMAND_SETT_WRI_INSPECTION_OK"] = argument => Set("INSPECTION_RESULT", "OK");
            handlers["ENUM_FR_COMMAND_SETT_WRI_INSPECTION_NG"] = argument => Set("INSPECTION_RESULT", "NG " + argument);
            AddSoundHandlers();
            AddWifiHandlers();
            if (!File.Exists(StateFile)) return;
            foreach (string line in File.ReadAllLines(StateFile))
            {
                int eq = line.IndexOf('=');
                if (line.TrimStart().StartsWith("#") || eq < 0) continue;
                state[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
        }

        partial void AddSoundHandlers();

        partial void AddWifiHandlers();

        public string Answer(string frame)
        {
            string rsc = "02";
            string payload = "";
            int id = 0;
            if (frame.Length >= 10 && frame.Substring(0, 4) == CalvevoCalc.CalcCheckSum(frame.Substring(4)).ToUpper())
            {
                id = Convert.ToInt32(frame.Substring(4, 4), 16);
                string[] names = Enum.GetNames(typeof(CalvevoDefine.EnumFRCommand))
                    .Where(n => (int)Enum.Parse(typeof(CalvevoDefine.EnumFRCommand), n) == id).ToArray();
                if (names.Length == 0) names = new[] { id.ToString("X4") };
                string argument = frame.Substring(10);
                rsc = Get(names, "rsc.") ?? "00";
                if (rsc == "00") payload = Handle(names, argument);
                if (payload == LATER) return "";
                if (payload == null) { rsc = "01"; payload = ""; }
            }
            return Reply(id, rsc, payload);
        }

        /// <summary>The replies given since the last call to commands answered later.</summary>
        public string TakeLater()
        {
            lock (later)
            {
                string replies = string.Concat(later);
                later.Clear();
                return replies;
            }
        }

        private void AnswerLater(CalvevoDefine.EnumFRCommand command, string payload)
        {
            lock (later) later.Enqueue(Reply((int)command, "00", payload));
        }

        private static string Reply(int id, string rsc, string payload)
        {
            string body = (id | 0xA000).ToString("X4") + (rsc.Length + payload.Length).ToString("X2") + rsc + payload;
            return CalvevoCalc.CalcCheckSum(body).ToUpper() + body;
        }

        public void WriteRegister(string register, string data)
        {
            state["register." + register] = data;
        }

        private string Handle(string[] names, string argument)
        {
            foreach (string name in names)
            {
                if (handlers.ContainsKey(name))
                {
                    return handlers[name](argument);
                }
            }
            return Get(names, "") ?? "";
        }

        private string Get(string[] names, string prefix)
        {
            foreach (string name in names)
            {
                string value;
                if (state.TryGetValue(prefix + name, out value)) return value;
            }
            return null;
        }

        /// <summary>Keeps what the device was told, for this session only; the command answers no payload.</summary>
        private string Keep(string key, string value)
        {
            state[key] = value;
            return "";
        }

        /// <summary>Keeps a value and writes it back to the state file; the command answers no payload.</summary>
        private string Set(string key, string value)
        {
            state[key] = value;
            List<string> lines = File.Exists(StateFile) ? File.ReadAllLines(StateFile).ToList() : new List<string>();
            int at = lines.FindIndex(l => l.Contains("=") && l.Substring(0, l.IndexOf('=')).Trim().Equals(key, StringComparison.OrdinalIgnoreCase));
            if (at >= 0) lines[at] = key + " = " + value; else lines.Add(key + " = " + value);
            File.WriteAllLines(StateFile, lines);
            return "";
        }
    }
}
