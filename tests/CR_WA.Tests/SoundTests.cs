using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using ZenneLin;

namespace CR_WA.Tests
{
    public class SoundTests
    {
        // The loudest bin of a slice, within one bin of hz.
        private static int AssertPeak(CalcFFT.CalcFFTResult r, double hz)
        {
            // IndexOf finds the first bin holding the highest dB. hzList[1] serves as one bin's
            // width, since the list starts at 0 Hz.
            int peak = r.dbList.IndexOf(r.dbList.Max());
            Assert.InRange(r.hzList[peak], hz - r.hzList[1], hz + r.hzList[1]);
            return peak;
        }

        [Fact]
        public void CalcFFT_FindsToneFrequencyAndLevel()
        {
            // 0.35 s of a half-scale 1234 Hz tone at 48 kHz: three whole 100 ms slices, the tail dropped.
            short[] samples = Enumerable.Range(0, 16800).Select(i => (short)(16384 * Math.Sin(2 * Math.PI * 1234 * i / 48000))).ToArray();
            List<CalcFFT.CalcFFTResult> results = CalcFFT.culcMain(samples, 48000, 100);

            Assert.Equal(3, results.Count);
            CalcFFT.CalcFFTResult r = results[2];
            int peak = AssertPeak(r, 1234);
            // The last bin sits at 24000 Hz, half the 48 kHz sample rate.
            Assert.Equal(24000, r.hzList[r.getCount() - 1]);
            // A half-scale amplitude is 20·log10(0.5) ≈ -6.02 dB, so the range allows about a
            // decibel either way.
            Assert.InRange(r.dbList[peak], -8, -5);
        }

        [Fact]
        public void WaveWriter_FileIsReadBackUnchanged()
        {
            WaveData written = new WaveData { sampleRate = 48000, channels = 2, bitsPerSample = 16 };
            // These are two stereo frames of little-endian 16-bit samples: 0x0100 and 0x0300, then
            // 0x7FFF and 0x7FFF.
            written.data.AddRange(new byte[] { 0, 1, 0, 3, 0xFF, 0x7F, 0xFF, 0x7F });
            // The GUID directory does not exist yet, so the writer has to create it. It is deleted
            // before the asserts, so a failing assert leaves nothing behind.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "w.wav");

            WaveWriter.writeWaveFile(written, path);
            WaveData read = WaveReader.readWaveFile(path);
            Directory.Delete(Path.GetDirectoryName(path), true);

            Assert.Equal(new[] { 48000, 2, 16 }, new[] { read.sampleRate, read.channels, read.bitsPerSample });
            Assert.Equal(written.data, read.data);
            // conv16bitData gives one value per stereo frame, the mean of its channels: (0x0100 +
            // 0x0300) / 2 = 0x0200. Two full-scale samples stay at 0x7FFF.
            Assert.Equal(new short[] { 0x0200, 0x7FFF }, read.conv16bitData());
        }

        [Fact]
        public void AudioInput_ListsEndpointsAndCapturesMicWave()
        {
            using (AudioInput input = new AudioInput())
            {
                List<DeviceInfo> listed = null;
                // UpdateDeviceInfo raises the event before it returns, since listed is read on the
                // next line.
                input.DeviceInfoUpdated += (s, e) => listed = e.DeviceInfo;
                input.UpdateDeviceInfo(false);
                Assert.Equal(new[] { "{0.0.0.00000000}.{speaker-1}", "{0.0.1.00000000}.{mic-1}" }, listed.Select(d => d.DeviceId));

                input.SelectDevice("{0.0.1.00000000}.{mic-1}");
                WaveData waveData = new WaveData();
                // waveData is passed by ref, so the captured bytes are added to this instance.
                input.setWavWriterData(ref waveData);
                input.StartCapture();
                Thread.Sleep(300);
                // The header is taken from the capture format, which sets the sampleRate the FFT
                // uses below.
                WaveWriter.setWaveDataHeader(ref waveData, input.CapFormat);
                input.StopCapture();

                // The stand-in's mic.wav: a 1 kHz tone, 44.1 kHz mono, looped for as long as the capture ran.
                Assert.InRange(waveData.data.Count, 2 * 44100 * 3 / 10, 2 * 44100);
                // Slice index 1, the second 100 ms slice, is checked for the 1 kHz peak.
                AssertPeak(CalcFFT.culcMain(waveData.conv16bitData().ToArray(), waveData.sampleRate, 100)[1], 1000);
            }
        }
    }
}
