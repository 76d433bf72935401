/*
 * Holds ten ExpDouble values: Rx and Tx RSSI for C1, C2 and C3, one RFU RSSI Rx value, mic
 * sensitivity at 16kHz and 32kHz, and a speaker output value. The names mirror RSSI and sound
 * steps in SettingSequenceCR_WA.
 */
namespace WeldaRa
{
    public class SettingRegistryFR_WA : SettingBaseTmp
    {
        public ExpDouble Wifi24GHz_RSSI_Rx_C1 = new ExpDouble();
        public ExpDouble Wifi24GHz_RSSI_Tx_C1 = new ExpDouble();
        public ExpDouble Wifi24GHz_RSSI_Rx_C2 = new ExpDouble();
        public ExpDouble Wifi24GHz_RSSI_Tx_C2 = new ExpDouble();
        public ExpDouble Wifi24GHz_RSSI_Rx_C3 = new ExpDouble();
        public ExpDouble Wifi24GHz_RSSI_Tx_C3 = new ExpDouble();
        public ExpDouble WifiRFU_RSSI_Rx = new ExpDouble();
        
        public ExpDouble MicSensitivity_16kHz = new ExpDouble();
        public ExpDouble MicSensitivity_32kHz = new ExpDouble();
        public ExpDouble SpeakerOut = new ExpDouble();
    }
}
