using System;

namespace ZenneLin
{
    public class CalteviaCrc
    {
        #region フィールド領域
        /// <summary>
        /// CRC32算出テーブル
        /// </summary>
        private UInt32[] mCrcBaseTable32 = new UInt32[256];

        /// <summary>
        /// CRC16算出テーブル
        /// </summary>
        private UInt16[] mCrcBaseTable16 = new UInt16[256];
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CalteviaCrc()
        {
            // Both tables must be filled before any Calcurate or GetStream method is called,
            // because every lookup indexes them.
            this.InitCrc32();
            this.InitCrc16();
        }
        #endregion

        #region プライベートメソッド
        /// <summary>
        /// CRC32算出テーブルを初期化する
        /// </summary>
        private void InitCrc32()
        {
            // This is the bit-reversed polynomial, consumed from the low bit. Entry 0 is always 0,
            // and entry 1 becomes 0x77073096.
            uint l_Poly = 0xEDB88320; // 多項式定数
            // テーブル生成
            UInt32 l_Work;
            UInt32 l_BitWork;
            for (int l_Cnt = 0; l_Cnt <= 255; l_Cnt++)
            {
                // 仕事用の被除数初期設定
                l_Work = (UInt32)l_Cnt;
                // ビット計算分ループ
                for (l_BitWork = 0; l_BitWork <= 7; l_BitWork++)
                {
                    // ビット最下位検索
                    if (l_Work % 2 != 0)
                    {
                        // 被除数をシフトして、多項式定数とXOR
                        l_Work = (l_Work >> 1) ^ l_Poly;
                    }
                    else
                    {
                        // 被除数をシフトのみ
                        l_Work >>= 1;
                    }
                }
                // 被除数をテーブルに記憶
                this.mCrcBaseTable32[l_Cnt] = l_Work;
            }
        }
        /// <summary>
        /// CRC16算出テーブルを初期化する
        /// </summary>
        private void InitCrc16()
        {
            // This is the bit-reversed polynomial, shifted right in the same way as the CRC32
            // table.
            UInt16 l_Poly = 0x8408; // 多項式定数
            // テーブル生成
            UInt16 l_Work;
            UInt16 l_BitWork;
            for (int l_Cnt = 0; l_Cnt <= 255; l_Cnt++)
            {
                // 仕事用の被除数初期設定
                l_Work = (UInt16)l_Cnt;
                // ビット計算分ループ
                for (l_BitWork = 0; l_BitWork <= 7; l_BitWork++)
                {
                    // ビット最下位検索
                    if (l_Work % 2 != 0)
                    {
                        // 被除数をシフトして、多項式定数とXOR
                        l_Work = Convert.ToUInt16((l_Work >> 1) ^ l_Poly);
                    }
                    else
                    {
                        // 被除数をシフトのみ
                        l_Work >>= 1;
                    }
                }
                // 被除数をテーブルに記憶
                this.mCrcBaseTable16[l_Cnt] = l_Work;
            }
        }
        #endregion

        #region パブリックメソッド

        /// <summary>
        /// バイト配列からCRC32を算出する
        /// </summary>
        /// <param name="Crc32">CRC32計算用繰り返しバッファ</param>
        /// <param name="Buffer">CRC32計算対象データ格納バイト配列</param>
        /// <param name="BufferLength">CRC計算範囲</param>
        public void CalcurateCrc32(ref UInt32 Crc32, byte[] Buffer, int BufferLength)
        {
            // The register resumes from the incoming Crc32 (0 to start), so a second call over the
            // next bytes continues a first one.
            uint l_Inv = Crc32 ^ 0xFFFFFFFF;   // 補数取得用
            // ループ処理
            for (int l_Cnt = 0; l_Cnt < BufferLength; l_Cnt++)
            {
                // 算出
                l_Inv = (l_Inv >> 8) ^ this.mCrcBaseTable32[l_Inv & 0xFF ^ Buffer[l_Cnt]];
            }
            // With BufferLength 0 the loop does not run and Crc32 is left unchanged. A BufferLength
            // above Buffer.Length throws IndexOutOfRangeException.
            Crc32 = l_Inv ^ 0xFFFFFFFF;
        }

        /// <summary>
        /// バイト配列からCRC16を算出する
        /// </summary>
        /// <param name="Crc16">CRC16計算用繰り返しバッファ</param>
        /// <param name="Buffer">CRC16計算対象データ格納バイト配列</param>
        /// <param name="BufferLength">CRC計算範囲</param>
        public void CalcurateCrc16(ref UInt16 Crc16, byte[] Buffer, int BufferLength)
        {
            Byte l_Inv = 0;        // 補数取得用
            Byte l_Work = 0;       // 繰り返し特定の差を取る作業用

            // With BufferLength 0 or less the loop does not run and Crc16 is left unchanged.
            for (int l_Cnt = 0; l_Cnt <= BufferLength - 1; l_Cnt++)
            {
                // Unlike CalcurateCrc32, this method uses the caller's Crc16 as the running
                // register and applies no final inversion, so repeated calls over consecutive
                // chunks chain. The caller chooses the start value and decides whether to invert
                // the result.
                l_Work = (Byte)(Crc16 & 0xFF);
                l_Inv = (Byte)(Buffer[l_Cnt] ^ l_Work);
                Crc16 = (UInt16)((Crc16 >> 8) ^ this.mCrcBaseTable16[(int)l_Inv]);
            }
        }

        /// <summary>
        /// ストリームからCRC32を算出する
        /// </summary>
        /// <param name="Source">CRC32計算対象データストリーム</param>
        /// <param name="DataLength">CRC計算範囲（可変長）</param>
        /// <returns>CRC32計算値(UInt32)</returns>
        public UInt32 GetStreamCRC32(System.IO.Stream Source, long DataLength)
        {
            byte[] l_Buffer = new byte[4096];  // 繰り返し読み込みバッファ
            int l_Length = 0;   // 現在データ長
            UInt32 l_Crc32 = 0;    // 最終チェックサム値

            // This stops when DataLength is used up or Read returns 0, so a stream shorter than
            // DataLength yields the value for the bytes that were actually read. Reading starts at
            // the stream's current position and advances it.
            while (DataLength > 0)
            {
                // 変数の大きさをデータ長にあわせる
                if (DataLength > 4096)
                {
                    l_Length = 4096;
                }
                else
                {
                    // This cast cannot overflow because this branch is only reached when
                    // DataLength is 4096 or less.
                    l_Length = (int)DataLength;
                }
                // データ長ぶんの文字列を読み込む
                l_Length = Source.Read(l_Buffer, 0, l_Length);

                // データ終端なら終了する
                if (l_Length == 0)
                {
                    break;
                }
                
                // CRC32を算出する
                this.CalcurateCrc32(ref l_Crc32, l_Buffer, l_Length);

                // カウントダウン
                DataLength -= l_Length;

            }
            // This returns the bitwise inverse of the CRC32 of all the bytes read. When
            // DataLength is 0 or less, or the stream is already at its end, no call is made and
            // the result is ~0 = 0xFFFFFFFF.
            return ~l_Crc32;

        }

        /// <summary>
        /// ストリームからCRC32を算出し、ビット反転した値を返す
        /// </summary>
        /// <param name="Source">CRC32計算対象データストリーム</param>
        /// <param name="DataLength">CRC計算範囲（可変長）</param>
        /// <returns>CRC32計算値(UInt32)</returns>
        public UInt32 GetStreamCRC32Reversal(System.IO.Stream Source, long DataLength)
        {
            // The two inversions cancel, so this returns the CRC32 that CalcurateCrc32 chained over
            // the chunks.
            return ~this.GetStreamCRC32(Source, DataLength);
        }

        /// <summary>
        /// ストリームからCRC16を算出する
        /// </summary>
        /// <param name="Source">CRC16計算対象データストリーム</param>
        /// <param name="DataLength">CRC計算範囲（可変長）</param>
        /// <returns>CRC16計算値(UInt16)</returns>
        public UInt16 GetStreamCRC16(System.IO.Stream Source, long DataLength)
        {
            byte[] l_Buffer = new byte[4096];  // 繰り返し読み込みバッファ
            int l_Length = 0;   // 現在データ長
            // The CRC16 register starts at 0xFFFF, and its chunks chain through CalcurateCrc16.
            UInt16 l_Crc16 = 0xFFFF;    // 最終チェックサム値

            while (DataLength > 0)
            {
                // 変数の大きさをデータ長にあわせる
                if (DataLength > 4096)
                {
                    l_Length = 4096;
                }
                else
                {
                    l_Length = (int)DataLength;
                }
                // データ長ぶんの文字列を読み込む
                l_Length = Source.Read(l_Buffer, 0, l_Length);

                // データ終端なら終了する
                if (l_Length == 0)
                {
                    break;
                }

                // CRC16を算出する
                this.CalcurateCrc16(ref l_Crc16, l_Buffer, l_Length);

                // カウントダウン
                DataLength -= l_Length;

            }
            // This cast is needed because ~ on a UInt16 yields an int. An empty range returns
            // (UInt16)~0xFFFF = 0.
            return (UInt16)~l_Crc16;

        }

        /// <summary>
        /// ストリームからCRC16を算出し、ビット反転した値を返す
        /// </summary>
        /// <param name="Source">CRC16計算対象データストリーム</param>
        /// <param name="DataLength">CRC計算範囲（可変長）</param>
        /// <returns>CRC16計算値(UInt16)</returns>
        public UInt16 GetStreamCRC16Reversal(System.IO.Stream Source, long DataLength)
        {
            // This cancels the inversion in GetStreamCRC16 and returns the raw register, which is
            // 0xFFFF for an empty range.
            return (UInt16)~this.GetStreamCRC16(Source, DataLength);
        }

        /// <summary>
        /// ストリームからCRC16を算出し、16進文字列で返す
        /// </summary>
        /// <param name="Source">CRC16計算対象データストリーム</param>
        /// <param name="DataLength">CRC計算範囲（可変長）</param>
        /// <returns>CRC値文字列</returns>
        public string GetStreamCRC16String(System.IO.Stream Source, long DataLength)
        {
                // "x4" gives at least four lowercase hex digits with zero padding, so 0x00AF
                // becomes "00af". The alignment 0 adds no padding.
                return string.Format("{0,0:x4}",this.GetStreamCRC16(Source, DataLength));
        }

        /// <summary>
        /// ストリームからCRC16を算出し、反転値を16進文字列で返す
        /// </summary>
        /// <param name="Source">CRC16計算対象データストリーム</param>
        /// <param name="DataLength">CRC計算範囲（可変長）</param>
        /// <returns>CRC値文字列（反転値）</returns>
        public string GetStreamCRC16ReversalString(System.IO.Stream Source, long DataLength)
        {
            return string.Format("{0,0:x4}",this.GetStreamCRC16Reversal(Source, DataLength));
        }

        #endregion

    }
}
