// Stand-in for the LA-4440 sound level meter that WeldaRa.CalvevoCommunicateLA4440 drives over a serial
// port (CR_WA's speaker volume correction). Lines of commands end in CR or LF, commands separated by
// blanks; the answers to the queries (XXX?) and MBR of a line go back in one write, each ending in CR LF.
// Its state is the key=value file LA4440.txt: the settings commands write, and the level it measures,
// which follows the speaker volume CR_WA set on its sound stand-in (the volumes file that one writes).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace LA4440
{
    public class Program
    {
        // settings: XXXvalue sets, XXX? answers
        private static readonly string[] SETTINGS = { "FRE", "TRE", "LVL", "DDO", "DDT", "MEM" };

        private readonly string file;
        private readonly List<double> records = new List<double>();
        private string status = "P";     // STS?: N measuring, P paused, Z paused in data store standby
        private Timer storing;

        public Program(string file)
        {
            this.file = file;
        }

        // LA4440.exe [state file] [serial port]
        public static int Main(string[] args)
        {
            string file = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LA4440.txt");
            string port = args.Length > 1 ? args[1] : Get(file, "port");
            FileStream stream;
            try
            {
                stream = new FileStream(port, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            }
            catch (IOException e)
            {
                Console.Error.WriteLine("Cannot open " + port + ": " + e.Message);
                return 1;
            }
            Console.WriteLine("LA-4440 on " + port + ", state in " + file);
            new Program(file).Serve(stream);
            stream.Dispose();
            return 0;
        }

        /// <summary>Answers the commands read from port until it ends.</summary>
        public void Serve(Stream port)
        {
            StringBuilder line = new StringBuilder();
            byte[] buffer = new byte[256];
            int count;
            try
            {
                while ((count = port.Read(buffer, 0, buffer.Length)) > 0)
                {
                    foreach (char c in Encoding.ASCII.GetString(buffer, 0, count))
                    {
                        if (c != '\r' && c != '\n')
                        {
                            line.Append(c);
                            continue;
                        }
                        string answer = line.Length > 0 ? Execute(line.ToString()) : "";
                        line.Clear();
                        if (answer != "")
                        {
                            byte[] data = Encoding.ASCII.GetBytes(answer);
                            port.Write(data, 0, data.Length);
                            port.Flush();
                        }
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            storing?.Dispose();
        }

        private string Execute(string line)
        {
            StringBuilder answer = new StringBuilder();
            bool standby = false;
            foreach (string command in line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string code = command.Length >= 3 ? command.Substring(0, 3) : command;
                string value = command.Substring(code.Length);
                lock (records)
                {
                    if (value == "?")
                    {
                        answer.Append(Query(code) + "\r\n");
                    }
                    else if (SETTINGS.Contains(code))
                    {
                        // the display shows 12 items
                        Set(code, code == "DDO" && value.Length > 12 ? value.Substring(0, 12) : value);
                    }
                    else if (code == "DST")
                    {
                        standby = true;
                    }
                    else if (code == "PAS")
                    {
                        storing?.Dispose();
                        storing = null;
                        status = standby ? "Z" : "P";
                    }
                    else if (code == "STR" && status != "N")
                    {
                        status = "N";
                        int interval = int.Parse(Get(file, "interval_ms"));
                        storing = new Timer(s => Store(), null, interval, interval);
                    }
                    else if (code == "AMC")
                    {
                        records.Clear();
                    }
                    else if (code == "MBR")
                    {
                        // MBRbbb,ffff,ccc,nnnn: nnnn records from record ffff; the Leq is the 13th field
                        string[] f = value.Split(',');
                        int first = int.Parse(f[1]);
                        int n = int.Parse(f[3]);
                        for (int i = first; i < first + n && i <= records.Count; i++)
                        {
                            answer.Append(i.ToString("0000") + ",,,,,,,,,,,," + records[i - 1].ToString("0.0", CultureInfo.InvariantCulture) + "\r\n");
                        }
                    }
                }
            }
            Console.WriteLine("> " + line + (answer.Length > 0 ? Environment.NewLine + "< " + answer.ToString().TrimEnd().Replace("\r\n", Environment.NewLine + "< ") : ""));
            return answer.ToString();
        }

        private string Query(string code)
        {
            if (SETTINGS.Contains(code))
            {
                return Get(file, code);
            }
            if (code == "STS")
            {
                return status;
            }
            if (code == "MAS")
            {
                return records.Count.ToString("0000");
            }
            return "E";
        }

        private void Store()
        {
            lock (records)
            {
                try
                {
                    if (storing != null && records.Count < int.Parse(Get(file, "capacity")))
                    {
                        records.Add(Level());
                    }
                }
                catch (Exception e) when (e is IOException || e is FormatException)
                {
                    // a file being written: the next record is taken
                }
            }
        }

        /// <summary>The sound level at the meter now, in dB to 0.1 dB.</summary>
        private double Level()
        {
            string speaker = Get(file, "speaker");
            string volumes = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), Get(file, "volumes"));
            string[] held = File.Exists(volumes) ? File.ReadAllLines(volumes) : new string[0];
            Func<string, double[]> scalars = key => held.Where(l => l.StartsWith(speaker + "|" + key))
                .Select(l => double.Parse(l.Substring(l.IndexOf('=') + 1), CultureInfo.InvariantCulture)).ToArray();
            double[] channels = scalars("ch");
            double[] session = scalars("session");
            double volume = (channels.Length > 0 ? channels.Average() : 1) * (session.Length > 0 ? session[0] : 1);
            double background = Math.Pow(10, Number("background_db") / 10);
            double signal = volume > 0 ? Math.Pow(10, (Number("level_db") + 20 * Math.Log10(volume / Number("ref_volume"))) / 10) : 0;
            return Math.Round(10 * Math.Log10(signal + background), 1);
        }

        private double Number(string key)
        {
            return double.Parse(Get(file, key), CultureInfo.InvariantCulture);
        }

        private static string Get(string file, string key)
        {
            lock (SETTINGS)
            {
                return File.ReadAllLines(file).Where(l => l.StartsWith(key + "=")).Select(l => l.Substring(key.Length + 1).Trim()).FirstOrDefault();
            }
        }

        private void Set(string key, string value)
        {
            lock (SETTINGS)
            {
                List<string> lines = File.ReadAllLines(file).ToList();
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
    }
}
