// Stand-in for CoreAudioApi, the outside wrapper around Windows Core Audio (endpoint enumeration,
// endpoint and session volumes, WASAPI capture), which does not exist under Mono. Only the members
// this program calls. The endpoints come from CoreAudioApi/endpoints.txt beside the program; a capture
// endpoint delivers, in real time and looping, the samples of the WAV file named for it there. Volumes
// that are set are kept for the life of the process, and written to CoreAudioApi/volumes.txt for stand-ins in
// other processes (the sound level meter); each endpoint's sessions hold this program's own.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace CoreAudioApi
{
    public enum EDataFlow { eRender, eCapture, eAll }

    [Flags]
    public enum EDeviceState
    {
        DEVICE_STATE_ACTIVE = 1, DEVICE_STATE_DISABLED = 2, DEVICE_STATE_NOTPRESENT = 4, DEVICE_STATE_UNPLUGGED = 8,
        DEVICE_STATEMASK_ALL = 15
    }

    public class MMDeviceEnumerator
    {
        private List<MMDevice> devices = new List<MMDevice>();

        /// <summary>
        /// Lines of endpoints.txt: id | name | EDataFlow | EDeviceState | channels | WAV (capture only).
        /// </summary>
        public List<MMDevice> EnumerateAudioEndPoints(EDataFlow dataFlow, EDeviceState stateMask)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CoreAudioApi");
            devices = new List<MMDevice>();
            foreach (string line in File.ReadAllLines(Path.Combine(dir, "endpoints.txt")))
            {
                string[] f = line.Split('|');
                if (line.TrimStart().StartsWith("#") || f.Length < 5)
                {
                    continue;
                }
                MMDevice d = new MMDevice(f[0].Trim(), f[1].Trim(),
                    (EDataFlow)Enum.Parse(typeof(EDataFlow), f[2].Trim()),
                    (EDeviceState)Enum.Parse(typeof(EDeviceState), f[3].Trim()), int.Parse(f[4]),
                    f.Length > 5 && f[5].Trim() != "" ? Path.Combine(dir, f[5].Trim()) : null);
                if ((dataFlow == EDataFlow.eAll || d.DataFlow == dataFlow) && (d.State & stateMask) != 0)
                {
                    devices.Add(d);
                }
            }
            return devices;
        }

        /// <summary>
        /// Only endpoints listed by the last EnumerateAudioEndPoints are found; null for any other id.
        /// </summary>
        public MMDevice GetDevice(string id)
        {
            return devices.Find(d => d.ID == id);
        }
    }

    public class MMDevice
    {
        private readonly int channels;
        private readonly string wavPath;
        private AudioClient audioClient;

        internal MMDevice(string id, string name, EDataFlow dataFlow, EDeviceState state, int channels, string wavPath)
        {
            ID = id;
            FriendlyName = name;
            DataFlow = dataFlow;
            State = state;
            this.channels = channels;
            this.wavPath = wavPath;
        }

        public string ID { get; }
        public string FriendlyName { get; }
        public EDataFlow DataFlow { get; }
        public EDeviceState State { get; }
        public AudioEndpointVolume AudioEndpointVolume { get { return new AudioEndpointVolume(ID, channels); } }
        public AudioSessionManager AudioSessionManager { get { return new AudioSessionManager(ID); } }
        public AudioClient AudioClient { get { return audioClient ?? (audioClient = new AudioClient(ID, wavPath)); } }
    }

    // Volume scalars (0.0 to 1.0) by endpoint id and channel or session; 1.0 until set. What is set is also
    // written to volumes.txt beside endpoints.txt, "id|chN = scalar" or "id|session = scalar" lines.
    internal static class Volumes
    {
        private static readonly Dictionary<string, float> values = new Dictionary<string, float>();

        internal static float Get(string key)
        {
            lock (values)
            {
                float v;
                return values.TryGetValue(key, out v) ? v : 1f;
            }
        }

        internal static void Set(string key, float value)
        {
            if (value < 0f || value > 1f)
            {
                throw new ArgumentOutOfRangeException("value", value, "Volume scalar must be 0.0 to 1.0.");
            }
            lock (values)
            {
                values[key] = value;
                File.WriteAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CoreAudioApi", "volumes.txt"),
                    values.Select(v => v.Key + " = " + v.Value.ToString(CultureInfo.InvariantCulture)));
            }
        }
    }

    public class SimpleAudioVolume
    {
        private readonly string key;

        internal SimpleAudioVolume(string key) { this.key = key; }

        public float MasterVolume { get { return Volumes.Get(key); } set { Volumes.Set(key, value); } }
    }

    public class AudioEndpointVolume
    {
        internal AudioEndpointVolume(string id, int count) { Channels = new AudioEndpointVolumeChannels(id, count); }

        public AudioEndpointVolumeChannels Channels { get; }
    }

    public class AudioEndpointVolumeChannels
    {
        private readonly string id;

        internal AudioEndpointVolumeChannels(string id, int count) { this.id = id; Count = count; }

        public int Count { get; }

        public AudioEndpointVolumeChannel this[int index]
        {
            get
            {
                if (index < 0 || index >= Count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                return new AudioEndpointVolumeChannel(id + "|ch" + index);
            }
        }
    }

    public class AudioEndpointVolumeChannel
    {
        private readonly string key;

        internal AudioEndpointVolumeChannel(string key) { this.key = key; }

        public float VolumeLevelScalar { get { return Volumes.Get(key); } set { Volumes.Set(key, value); } }
    }

    public class AudioSessionManager
    {
        internal AudioSessionManager(string id)
        {
            Sessions = new SessionCollection(new AudioSessionControl(id));
        }

        public SessionCollection Sessions { get; }
    }

    public class SessionCollection
    {
        private readonly List<AudioSessionControl> sessions;

        internal SessionCollection(params AudioSessionControl[] sessions) { this.sessions = new List<AudioSessionControl>(sessions); }

        public int Count { get { return sessions.Count; } }

        public AudioSessionControl this[int index] { get { return sessions[index]; } }
    }

    /// <summary>
    /// This program's session on an endpoint: its identifier names the endpoint and the program's file.
    /// </summary>
    public class AudioSessionControl
    {
        internal AudioSessionControl(string id)
        {
            Assembly exe = Assembly.GetEntryAssembly();
            SessionIdentifier = id + "|" + (exe != null ? exe.Location : AppDomain.CurrentDomain.FriendlyName);
            SimpleAudioVolume = new SimpleAudioVolume(id + "|session");
        }

        public string SessionIdentifier { get; }
        public SimpleAudioVolume SimpleAudioVolume { get; }
    }

    public class WaveFormat
    {
        public int SampleRate;
        public int Channels;
        public int BitsPerSample;
    }

    /// <summary>
    /// Shared-mode client of this program's session; capture plays the endpoint's 16-bit PCM WAV,
    /// scaled by the session volume.
    /// </summary>
    public class AudioClient
    {
        private readonly string wavPath;
        private WaveFormat mixFormat;
        private byte[] wav;
        private readonly Stopwatch clock = new Stopwatch();
        private long deliveredFrames;

        internal AudioClient(string id, string wavPath)
        {
            this.wavPath = wavPath;
            SimpleAudioVolume = new SimpleAudioVolume(id + "|session");
        }

        public SimpleAudioVolume SimpleAudioVolume { get; }

        public WaveFormat MixFormat { get { load(); return mixFormat; } }

        public void Start()
        {
            load();
            deliveredFrames = 0;
            clock.Restart();
        }

        public void Stop()
        {
            clock.Stop();
        }

        /// <summary>
        /// The frames that came in since Start or the last call.
        /// </summary>
        public byte[] GetBuffer()
        {
            int frameLen = mixFormat.Channels * 2;
            long due = clock.ElapsedTicks * mixFormat.SampleRate / Stopwatch.Frequency - deliveredFrames;
            float volume = SimpleAudioVolume.MasterVolume;
            byte[] buffer = new byte[due * frameLen];
            for (int i = 0; i < buffer.Length; i += 2)
            {
                int src = (int)((deliveredFrames * frameLen + i) % wav.Length);
                short s = (short)(BitConverter.ToInt16(wav, src) * volume);
                buffer[i] = (byte)s;
                buffer[i + 1] = (byte)(s >> 8);
            }
            deliveredFrames += due;
            return buffer;
        }

        private void load()
        {
            if (wav != null)
            {
                return;
            }
            if (wavPath == null)
            {
                throw new InvalidOperationException("No capture source: the endpoint names no WAV file.");
            }
            using (BinaryReader r = new BinaryReader(File.OpenRead(wavPath)))
            {
                r.ReadBytes(12);
                while (wav == null)
                {
                    string chunk = Encoding.ASCII.GetString(r.ReadBytes(4));
                    int size = r.ReadInt32();
                    if (chunk == "fmt ")
                    {
                        byte[] fmt = r.ReadBytes(size);
                        mixFormat = new WaveFormat { Channels = BitConverter.ToInt16(fmt, 2), SampleRate = BitConverter.ToInt32(fmt, 4), BitsPerSample = BitConverter.ToInt16(fmt, 14) };
                        if (BitConverter.ToInt16(fmt, 0) != 1 || mixFormat.BitsPerSample != 16)
                        {
                            throw new NotSupportedException("Capture WAV must be 16-bit PCM: " + wavPath);
                        }
                    }
                    else if (chunk == "data")
                    {
                        wav = r.ReadBytes(size);
                    }
                    else
                    {
                        r.ReadBytes(size + (size & 1));
                    }
                }
            }
        }
    }
}
