using System;
using System.Collections.Generic;
using System.Threading;
using CoreAudioApi;

namespace ZenneLin
{
    /// <summary>
    /// Lists the sound endpoints, selects a capture endpoint by id and records it into a WaveData.
    /// </summary>
    public class AudioInput : IDisposable
    {
        private readonly MMDeviceEnumerator enumerator = new MMDeviceEnumerator();
        private WaveData waveData;
        private Thread captureThread;
        private volatile bool capturing;

        /// <summary>
        /// Raised by UpdateDeviceInfo with the new list.
        /// </summary>
        public event EventHandler<DeviceInfoUpdatedEventArgs> DeviceInfoUpdated;

        public List<DeviceInfo> DeviceInfos { get; private set; } = new List<DeviceInfo>();

        /// <summary>
        /// The selected capture endpoint; null until SelectDevice finds an active one.
        /// </summary>
        public MMDevice CapDevice { get; private set; }

        public WaveFormat CapFormat { get; private set; }

        /// <summary>
        /// Lists render and capture endpoints, only the active ones when activeOnly.
        /// </summary>
        public void UpdateDeviceInfo(bool activeOnly)
        {
            List<DeviceInfo> infos = new List<DeviceInfo>();
            foreach (MMDevice d in enumerator.EnumerateAudioEndPoints(EDataFlow.eAll,
                activeOnly ? EDeviceState.DEVICE_STATE_ACTIVE : EDeviceState.DEVICE_STATEMASK_ALL))
            {
                infos.Add(new DeviceInfo { DeviceId = d.ID, FriendlyName = d.FriendlyName, State = d.State, DataFlow = d.DataFlow });
            }
            DeviceInfos = infos;
            DeviceInfoUpdated?.Invoke(this, new DeviceInfoUpdatedEventArgs(infos));
        }

        /// <summary>
        /// Sets CapDevice and CapFormat when devId names an active capture endpoint; otherwise they stay unset.
        /// </summary>
        public void SelectDevice(string devId)
        {
            enumerator.EnumerateAudioEndPoints(EDataFlow.eCapture, EDeviceState.DEVICE_STATE_ACTIVE);
            MMDevice device = enumerator.GetDevice(devId);
            if (device != null)
            {
                CapFormat = device.AudioClient.MixFormat;
                CapDevice = device;
            }
        }

        /// <summary>
        /// The captured bytes are appended to waveData from StartCapture to StopCapture.
        /// </summary>
        public void setWavWriterData(ref WaveData waveData)
        {
            this.waveData = waveData;
        }

        public void StartCapture()
        {
            if (CapDevice == null || waveData == null)
            {
                throw new InvalidOperationException("Select a device and set the wave data before StartCapture.");
            }
            StopCapture();
            CapDevice.AudioClient.Start();
            capturing = true;
            captureThread = new Thread(() =>
            {
                while (capturing)
                {
                    Thread.Sleep(10);
                    takeBuffer();
                }
            });
            captureThread.IsBackground = true;
            captureThread.Start();
        }

        public void StopCapture()
        {
            if (captureThread == null)
            {
                return;
            }
            capturing = false;
            captureThread.Join();
            captureThread = null;
            takeBuffer();
            CapDevice.AudioClient.Stop();
        }

        public void Dispose()
        {
            StopCapture();
            CapDevice = null;
            waveData = null;
        }

        private void takeBuffer()
        {
            waveData.data.AddRange(CapDevice.AudioClient.GetBuffer());
        }
    }

    public class DeviceInfo
    {
        public string DeviceId { get; set; }
        public string FriendlyName { get; set; }
        public EDeviceState State { get; set; }
        public EDataFlow DataFlow { get; set; }

        // Shown in the device list boxes.
        public override string ToString()
        {
            return FriendlyName;
        }
    }

    public class DeviceInfoUpdatedEventArgs : EventArgs
    {
        public DeviceInfoUpdatedEventArgs(List<DeviceInfo> deviceInfo)
        {
            DeviceInfo = deviceInfo;
        }

        public List<DeviceInfo> DeviceInfo { get; }
    }
}
