using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZenneLin
{
    /// <summary>
    /// Spectrum of 16-bit samples, slice by slice: Hann window, zero-padded radix-2 FFT, levels in dB
    /// relative to full scale (a full-scale sine reads 0 dB, silence -Infinity).
    /// </summary>
    public static class CalcFFT
    {
        public class CalcFFTResult
        {
            public List<double> hzList = new List<double>();
            public List<double> dbList = new List<double>();

            public int getCount()
            {
                return hzList.Count;
            }
        }

        /// <summary>
        /// Cuts samples into whole slices of msec each (a shorter tail is dropped) and returns one spectrum
        /// per slice, bins 0 Hz to sampleRate / 2 spaced sampleRate / FFT size.
        /// </summary>
        public static List<CalcFFTResult> culcMain(short[] samples, int sampleRate, uint msec)
        {
            List<CalcFFTResult> results = new List<CalcFFTResult>();
            int sliceLen = (int)((long)sampleRate * msec / 1000);
            if (sliceLen < 2)
            {
                return results;
            }
            int fftLen = 1;
            while (fftLen < sliceLen)
            {
                fftLen <<= 1;
            }

            double[] window = new double[sliceLen];
            double windowSum = 0;
            for (int i = 0; i < sliceLen; i++)
            {
                window[i] = 0.5 - 0.5 * Math.Cos(2 * Math.PI * i / (sliceLen - 1));
                windowSum += window[i];
            }

            for (int start = 0; start + sliceLen <= samples.Length; start += sliceLen)
            {
                double[] re = new double[fftLen];
                double[] im = new double[fftLen];
                for (int i = 0; i < sliceLen; i++)
                {
                    re[i] = samples[start + i] * window[i];
                }
                fft(re, im);

                CalcFFTResult result = new CalcFFTResult();
                for (int k = 0; k <= fftLen / 2; k++)
                {
                    // One-sided amplitude: a sine of amplitude A gives A at its bin.
                    double amp = 2 * Math.Sqrt(re[k] * re[k] + im[k] * im[k]) / windowSum;
                    result.hzList.Add((double)k * sampleRate / fftLen);
                    result.dbList.Add(20 * Math.Log10(amp / 32767.0));
                }
                results.Add(result);
            }
            return results;
        }

        /// <summary>
        /// Writes a tab-separated table: a header line, then per bin its Hz and the dB of each slice.
        /// </summary>
        public static void outputLogFile(List<CalcFFTResult> results, string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            StringBuilder sb = new StringBuilder("Hz");
            for (int i = 0; i < results.Count; i++)
            {
                sb.Append("\tdB[" + i + "]");
            }
            sb.AppendLine();
            int count = results.Count > 0 ? results[0].getCount() : 0;
            for (int k = 0; k < count; k++)
            {
                sb.Append(results[0].hzList[k].ToString("0.00"));
                foreach (CalcFFTResult r in results)
                {
                    sb.Append("\t" + r.dbList[k].ToString("0.00"));
                }
                sb.AppendLine();
            }
            File.WriteAllText(path, sb.ToString());
        }

        // In-place iterative radix-2 FFT; re.Length must be a power of two.
        private static void fft(double[] re, double[] im)
        {
            int n = re.Length;
            for (int i = 1, j = 0; i < n; i++)
            {
                int bit = n >> 1;
                for (; (j & bit) != 0; bit >>= 1)
                {
                    j ^= bit;
                }
                j ^= bit;
                if (i < j)
                {
                    double t = re[i]; re[i] = re[j]; re[j] = t;
                    t = im[i]; im[i] = im[j]; im[j] = t;
                }
            }
            for (int len = 2; len <= n; len <<= 1)
            {
                double ang = -2 * Math.PI / len;
                for (int i = 0; i < n; i += len)
                {
                    for (int k = 0; k < len / 2; k++)
                    {
                        double wr = Math.Cos(ang * k), wi = Math.Sin(ang * k);
                        int a = i + k, b = a + len / 2;
                        double xr = re[b] * wr - im[b] * wi;
                        double xi = re[b] * wi + im[b] * wr;
                        re[b] = re[a] - xr; im[b] = im[a] - xi;
                        re[a] += xr; im[a] += xi;
                    }
                }
            }
        }
    }
}
