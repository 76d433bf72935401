/*
 * Static helpers for a measurement and device-communication program. They convert RF power from
 * dBm into linear units, scale frequencies and bandwidths, and turn a spurious level per 30 kHz
 * into a level per MHz. They also compute additive checksums, convert between hex text and bytes,
 * and read a whole file into memory. The methods hold no shared state, and several simply chain to
 * another method.
 */
using System;
using System.Text;
using System.IO;

namespace WeldaRa
{
    public static class CalvevoCalc
    {
        /// <summary>
        /// Convert dBm to nW(10^-9 Watt)
        /// </summary>
        /// <param name="dBm">dBm</param>
        /// <returns></returns>
        public static double Calc_dBmTo_nW(double dBm)
        {
            // uW multiplied by 10^3 yields nW; e.g. 0 dBm gives 1,000,000 nW.
            return Calc_dBmTo_uW(dBm) * 1000d;
        }

        /// <summary>
        /// Convert dBm to uW(10^-6 Watt)
        /// </summary>
        /// <param name="dBm">dBm</param>
        /// <returns></returns>
        public static double Calc_dBmTo_uW(double dBm)
        {
            // 10^(dBm/10) is the power in mW, times 10^3 gives uW; e.g. 10 dBm returns 10000.
            return Math.Pow(10, (dBm / 10d)) * 1000d;
        }

        /// <summary>
        /// Convert V to A
        /// </summary>
        /// <param name="V"></param>
        /// <param name="ohm"></param>
        /// <returns></returns>
        public static double CalcVtoA(double V, double ohm)
        {
            // Ohm's law I = V / R using double division, so an ohm of zero yields infinity or NaN
            // instead of throwing.
            return (V / ohm);
        }

        /// <summary>
        /// Convert Frequency[Hz] to [ MHz ]
        /// </summary>
        /// <param name="Frequency">단위 : Hz</param>
        /// <returns>단위 : MHz</returns>
        public static double Calc_Frequency_Hz_To_MHz(double Frequency)
        {
            // Example: 2,400,000,000 Hz becomes 2400 MHz.
            double dDividend = 1000d * 1000d; // 1,000,000, 10^6
            return Frequency / dDividend;
        }

        /// <summary>
        /// Convert Frequency[Hz] to [ k Hz ]
        /// </summary>
        /// <param name="Frequency">단위 : Hz</param>
        /// <returns>단위 : k Hz</returns>
        public static double Calc_Frequency_Hz_To_kHz(double Frequency)
        {
            double dDividend = 1000d; // 1,000, 10^3
            return Frequency / dDividend;
        }

        // 분석파장에 대한 점유대역폭(OBW : Occupied Band Width)[MHz]
        public static double Calc_OBW_Hz_To_MHz(double OBW)
        {
            // Same division by 10^6 as Calc_Frequency_Hz_To_MHz, kept under a name specific to the
            // bandwidth.
            return Calc_Frequency_Hz_To_MHz(OBW);
        }

        // 스미스채트에서 하나의 격자 한칸이 차지하는 대역폭[5kHz] 
        public static double Calc_SBW_Hz_To_kHz(double SBW)
        {
            // Same division by 10^3 as Calc_Frequency_Hz_To_kHz, e.g. 5000 Hz gives 5 kHz.
            return Calc_Frequency_Hz_To_kHz(SBW);
        }

        // 임의 10kHz당 스퓨리어스 발사전력[dBm/10kHz]/30kHz 당 스퓨리어스 발사전력[dBm/30kHz]
        public static double Calc_SpuriousBand_30kHz_To_MHz(double SIB)
        {
            // dBm/30kHz를 dBm/MHz로 변환
            // 30kHz합산 --> Ratio : 10⋅log(1MHz / 30kHz) = 10⋅log(33.33333)
            double dRatio = 10d * Math.Log10(33.333333333333336);
            // The ratio is about 15.23 dB, so -30 dBm/30kHz becomes about -14.77 dBm/MHz.
            return SIB + dRatio;

        }

        public static double Calc_SpuriousBand_MHz_To_uW_MHz(double SIB)
        {
            // microWatt = mW * 1000 = 1000 * 10^(dBm / 10)
            // 1[mW] = 0.001[W], 1[uW] = 0.001[mW]
            double power_dividend = 1000d;
            // Same formula as Calc_dBmTo_uW: -14.77 dBm/MHz gives about 33.3 uW/MHz.
            return Math.Pow(10, (SIB / 10d)) * power_dividend;
        }

        /// <summary>
        /// Worked through the chain, -30 dBm per 30 kHz (1 uW) gives about 33.3 uW/MHz, which is 1
        /// uW times 1 MHz / 30 kHz.
        /// </summary>
        public static double Calc_SpuriousBand_30kHz_To_uW_MHz(double SIB)
        {
            // dBm/30kHz --> dBm/MHz --> uW/MHz
            return Calc_SpuriousBand_MHz_To_uW_MHz(Calc_SpuriousBand_30kHz_To_MHz(SIB));
        }

        public static double Calc_SecondarilySpurious_db_To_nW(double SS)
        {
            // [nW] : 10 ^ -9
            double ratio = 1000d * 1000d;
            // Treats SS like dBm, matching Calc_dBmTo_nW: 10^(SS/10) is mW and the factor 10^6
            // makes nW, so -60 gives 1 nW.
            return Math.Pow(10, (SS / 10d)) * ratio;
        }

        public static string CalcCheckSum(string strDatas)
        {
            try
            {
                byte[] asciiBytes;
                // Each character becomes one ASCII byte. A null string makes GetBytes throw, and
                // the catch then returns an empty string.
                asciiBytes = System.Text.Encoding.ASCII.GetBytes(strDatas);
                return CalcCheckSum(asciiBytes);
            }
            catch (Exception)
            {
                return "";
            }
        }
        public static string CalcCheckSum(byte[] byteDatas)
        {
            int checkSum = 0;
            foreach (byte asciiByte in byteDatas)
            {
                // Sums in an int with no wraparound to 16 bits, so the total can exceed 0xFFFF.
                checkSum += asciiByte;
            }

            // X4 pads to at least four uppercase hex digits but does not cut longer sums; bytes
            // 0x41 and 0x42 give "0083".
            return String.Format("{0,0:X4}", checkSum);
        }

        public static Byte[] CalcHexStringToBytes(string strData)
        {
            // Each byte takes two characters, so an odd trailing character is ignored. A non-hex
            // pair makes Convert.ToInt32 throw.
            Byte[] returnByte = new Byte[strData.Length / 2];

            for (int i = 0; i < returnByte.Length; i++)
            {
                returnByte[i] = (Byte)(Convert.ToInt32(strData.Substring(i * 2, 2), 16)); // 16진수형식으로 형변환
            }

            return returnByte;
        }

        public static string ConvertIntegerToStringWithZeroAsHex(int iNumber, int iDigits)
        {
            string strResult = "";
            string strTemp = Convert.ToString(iNumber, 16);

            int iTempDigit = strTemp.Length;

            // Builds the result from the right, one digit per position. It pads with "0" when the
            // hex text is shorter and keeps only the lowest iDigits digits when it is longer:
            // (255, 4) gives "00FF" and (0x1234, 2) gives "34".
            for (int i = 1; i <= iDigits; i++)
            {
                if (i > iTempDigit)
                {
                    strResult = "0" + strResult;
                }
                else
                {
                    strResult = strTemp.Substring(iTempDigit - i, 1) + strResult;
                }
            }

            return strResult.ToUpper();
        }

        public static int ConvertSecToMSec(int _iSec)
        {
            return _iSec * 1000;
        }

        public static byte[] ConvertBinaryFileIntoByteArray(string _strBinFileName)
        {
            FileStream FS = new FileStream(_strBinFileName, FileMode.Open, FileAccess.Read);

            int iFileSize = (int)FS.Length;

            byte[] bDownLoadFile = null;

            byte[] bDownLoadData = new byte[iFileSize];

            int iBufferSize = 1024;

            int iReadLen = 0;
            int iRemainLen = iFileSize;
            int iPos = 0;

            // Reads in chunks of up to 1024 bytes, advancing iPos by the count actually returned
            // until iRemainLen reaches zero.
            while (iRemainLen > 0)
            {
                iReadLen = FS.Read(bDownLoadData, iPos, Math.Min(iBufferSize, iRemainLen));
                iPos += iReadLen;
                iRemainLen -= iReadLen;
            }

            FS.Dispose();

            bDownLoadFile = bDownLoadData;

            return bDownLoadFile;
        }

        public static string ToHexString(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder(bytes.Length * 2);

            foreach (byte b in bytes)
            {
                // Convert.ToString gives a single digit below 0x10, so a leading zero keeps every
                // byte at two lowercase characters, e.g. 0x0A becomes "0a".
                if (b < 0x10)
                {
                    sb.Append('0');
                }
                sb.Append(Convert.ToString(b, 16));
            }

            return sb.ToString();
        }

        public static byte[] FromHexString(string str)
        {
            int iNumberChars = str.Length / 2;
            byte[] bytes = new byte[iNumberChars];
            int iPos = 0;

            for (int i = 0; i < iNumberChars; ++i)
            {
                // Reads consecutive two-character pairs; it accepts either letter case and ignores
                // any odd final character.
                bytes[i] = Convert.ToByte(str.Substring(iPos, 2), 16);
                iPos += 2;
            }

            return bytes;
        }

    }
}
