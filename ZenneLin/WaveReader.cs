/*
 * Parses a RIFF/WAVE file into a WaveData. It checks the RIFF and WAVE tags, then walks the chunks
 * by their 8-byte headers, taking format fields from "fmt " and appending sample bytes from
 * "data". A file with a wrong tag or a non-PCM format throws InvalidDataException.
 */
using System.IO;
using System.Text;

namespace ZenneLin
{
    public static class WaveReader
    {
        /// <summary>
        /// Reads the "fmt " and "data" chunks of a RIFF/WAVE PCM file; other chunks are skipped.
        /// </summary>
        public static WaveData readWaveFile(string path)
        {
            WaveData waveData = new WaveData();
            using (BinaryReader r = new BinaryReader(File.OpenRead(path)))
            {
                if (Encoding.ASCII.GetString(r.ReadBytes(4)) != "RIFF")
                {
                    throw new InvalidDataException("Not a RIFF file: " + path);
                }
                // The RIFF size is skipped; the chunk walk is bounded by the real stream length
                // instead.
                r.ReadInt32();
                if (Encoding.ASCII.GetString(r.ReadBytes(4)) != "WAVE")
                {
                    throw new InvalidDataException("Not a WAVE file: " + path);
                }
                while (r.BaseStream.Position + 8 <= r.BaseStream.Length)
                {
                    string id = Encoding.ASCII.GetString(r.ReadBytes(4));
                    int size = r.ReadInt32();
                    // Chunks are padded to an even length: a 5-byte chunk whose body starts at 20
                    // gives next = 20 + 5 + 1 = 26.
                    long next = r.BaseStream.Position + size + (size & 1);
                    if (id == "fmt ")
                    {
                        if (r.ReadInt16() != 1)
                        {
                            throw new InvalidDataException("Not PCM: " + path);
                        }
                        waveData.channels = r.ReadInt16();
                        waveData.sampleRate = r.ReadInt32();
                        // Byte rate and block align are read only to reach bits per sample.
                        r.ReadInt32();
                        r.ReadInt16();
                        waveData.bitsPerSample = r.ReadInt16();
                    }
                    else if (id == "data")
                    {
                        // Several data chunks are appended in order, and a truncated file yields
                        // fewer bytes without an exception.
                        waveData.data.AddRange(r.ReadBytes(size));
                    }
                    // Seeking to next also skips any extra bytes in a longer fmt chunk.
                    r.BaseStream.Position = next;
                }
            }
            return waveData;
        }
    }
}
