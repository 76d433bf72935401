/*
 * Turns captured audio into a PCM WAV file. setWaveDataHeader copies the sample rate, channel
 * count and sample width from the capture's WaveFormat into a WaveData. writeWaveFile then writes
 * those fields and the collected data bytes behind a fixed 44-byte header, so the header call must
 * come first.
 */
using System.IO;
using System.Text;
using CoreAudioApi;

namespace ZenneLin
{
    public static class WaveWriter
    {
        /// <summary>
        /// Takes the sample rate, channel count and sample width of the capture format.
        /// </summary>
        public static void setWaveDataHeader(ref WaveData waveData, WaveFormat format)
        {
            waveData.sampleRate = format.SampleRate;
            waveData.channels = format.Channels;
            waveData.bitsPerSample = format.BitsPerSample;
        }

        /// <summary>
        /// Writes a RIFF/WAVE PCM file, making its folder when missing.
        /// </summary>
        public static void writeWaveFile(WaveData waveData, string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            // Bytes per sample frame: for example, 2 channels of 16 bits give 2 * 16 / 8 = 4, and
            // at 44100 Hz the byte rate written below is 44100 * 4 = 176400.
            int blockAlign = waveData.channels * waveData.bitsPerSample / 8;
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write(Encoding.ASCII.GetBytes("RIFF"));
                // The RIFF size counts everything after this field: the 36 header bytes still to
                // come plus the data bytes.
                w.Write(36 + waveData.data.Count);
                w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                w.Write(16);
                w.Write((short)1);
                w.Write((short)waveData.channels);
                w.Write(waveData.sampleRate);
                w.Write(waveData.sampleRate * blockAlign);
                w.Write((short)blockAlign);
                w.Write((short)waveData.bitsPerSample);
                w.Write(Encoding.ASCII.GetBytes("data"));
                w.Write(waveData.data.Count);
                w.Write(waveData.data.ToArray());
            }
        }
    }
}
