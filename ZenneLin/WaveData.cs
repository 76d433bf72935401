using System;
using System.Collections.Generic;

namespace ZenneLin
{
    /// <summary>
    /// Integer PCM sound: the header fields of a WAVE file and the interleaved sample bytes.
    /// </summary>
    public class WaveData
    {
        public int sampleRate;
        public int channels;
        public int bitsPerSample;
        public List<byte> data = new List<byte>();

        /// <summary>
        /// One 16-bit sample per frame, the mean of its channels; wider samples keep their upper 16 bits.
        /// </summary>
        public List<short> conv16bitData()
        {
            int bytesPerSample = bitsPerSample / 8;
            if (bytesPerSample < 2 || channels < 1)
            {
                throw new NotSupportedException("Wave format not supported: " + bitsPerSample + " bit, " + channels + " ch");
            }
            int frameLen = bytesPerSample * channels;
            List<short> samples = new List<short>(data.Count / frameLen);
            for (int pos = 0; pos + frameLen <= data.Count; pos += frameLen)
            {
                int sum = 0;
                for (int ch = 0; ch < channels; ch++)
                {
                    int top = pos + (ch + 1) * bytesPerSample - 1;
                    sum += (short)((data[top] << 8) | data[top - 1]);
                }
                samples.Add((short)(sum / channels));
            }
            return samples;
        }
    }
}
