/*
 * Holds eleven ExpDouble values named for RSSI Rx and Tx on C1 to C3, RFU RSSI Rx, mic sensitivity
 * at 16 kHz and 32 kHz, and speaker out 1st and 2nd, plus Pga_Gain_Hex as an ExpString.
 * initAllValue sets every ExpDouble to UNDEFINE_VALUE, -9999.99, so a value that is not rewritten
 * afterwards still reads as that marker.
 */
using WeldaRa;
namespace WeldaRa
{
    public class SettingRegistryCR_WA : SettingBaseTmp
    {
        // SpeakerOut初期化用    // Inspection_Sound_CheckSpeakerOut_Param1とParam2の規格値が違った場合に本値が読み出されその後は不定となるため初回に初期化する必要がある
        public static double UNDEFINE_VALUE = -9999.99;
        // Wifi_RSSI_Rx_C1
        public ExpDouble Wifi24GHz_RSSI_Rx_C1 = new ExpDouble();
        // Wifi_RSSI_Tx_C1
        public ExpDouble Wifi24GHz_RSSI_Tx_C1 = new ExpDouble();
        // Wifi_RSSI_Rx_C2
        public ExpDouble Wifi24GHz_RSSI_Rx_C2 = new ExpDouble();
        // Wifi_RSSI_Tx_C2
        public ExpDouble Wifi24GHz_RSSI_Tx_C2 = new ExpDouble();
        // Wifi_RSSI_Rx_C3
        public ExpDouble Wifi24GHz_RSSI_Rx_C3 = new ExpDouble();
        // Wifi_RSSI_Tx_C3
        public ExpDouble Wifi24GHz_RSSI_Tx_C3 = new ExpDouble();
        // WifiRFU_RSSI_Rx
        public ExpDouble WifiRFU_RSSI_Rx = new ExpDouble();
        // Pga_Gain_Hex
        public ExpString Pga_Gain_Hex = new ExpString();
        // MicSensitivity_16kHz
        public ExpDouble MicSensitivity_16kHz = new ExpDouble();
        // MicSensitivity_32kHz
        public ExpDouble MicSensitivity_32kHz = new ExpDouble();
        // SpeakerOut1st
        public ExpDouble SpeakerOut1st = new ExpDouble();
        // SpeakerOut2nd
        public ExpDouble SpeakerOut2nd = new ExpDouble();
        public void initAllValue()  // 最初に全リストの再読み込みを行う前に、破壊データ保持対策として値を無効化しておく
        {
            // All eleven ExpDouble fields are set here. Pga_Gain_Hex, the only ExpString, is not
            // reset and keeps its current text. UNDEFINE_VALUE is static, so every instance writes
            // the same -9999.99.
            Wifi24GHz_RSSI_Rx_C1.set(UNDEFINE_VALUE);
            Wifi24GHz_RSSI_Tx_C1.set(UNDEFINE_VALUE);
            Wifi24GHz_RSSI_Rx_C2.set(UNDEFINE_VALUE);
            Wifi24GHz_RSSI_Tx_C2.set(UNDEFINE_VALUE);
            Wifi24GHz_RSSI_Rx_C3.set(UNDEFINE_VALUE);
            Wifi24GHz_RSSI_Tx_C3.set(UNDEFINE_VALUE);
            WifiRFU_RSSI_Rx.set(UNDEFINE_VALUE);
            MicSensitivity_16kHz.set(UNDEFINE_VALUE);
            MicSensitivity_32kHz.set(UNDEFINE_VALUE);
            SpeakerOut1st.set(UNDEFINE_VALUE);
            SpeakerOut2nd.set(UNDEFINE_VALUE);
        }
    }
}
