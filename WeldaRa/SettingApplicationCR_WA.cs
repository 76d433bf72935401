/*
 * Holds application-wide settings: the last chosen group and module names, a choice of when
 * settings are cleared, the test count, the NG and loop switches, an inspection machine ID, and
 * project-specific fields for mic and speaker devices, AP_, IP addresses, ports and the serial
 * port. Every field has an initializer except ExecuteTestCount. The only behaviour is calcCrc. It
 * blanks the serial fields and ExecuteTestCount, has the base class compute its CRC over what is
 * left, and then puts the saved values back, so those settings can change without changing the
 * CRC.
 */
using System.Xml.Serialization;
using WeldaRa;
namespace WeldaRa
{
    public class SettingApplicationCR_WA : SettingBase
    {
        public ExpString LastGroupName = new ExpString("");    // 最後に選択したグループ名
        public ExpString LastModuleName = new ExpString("");   // 最後に選択したモジュール名
        // 起動時の設定ファイル削除
        public enum CLEAR_SETTING
        {
            /// <summary>
            /// XmlEnum makes XmlSerializer write and read each member as the text "1" to "4"
            /// instead of its name. NOT_CLEAR is set to 1 and the next three members take 2, 3 and
            /// 4 implicitly, which match their Name strings; changing a Name changes what stored
            /// XML must contain.
            /// </summary>
            [XmlEnum(Name = "1")]
            NOT_CLEAR = 1,  // 削除しない
            [XmlEnum(Name = "2")]
            SEQUENCE_CHANGED,   // シーケンス変更時のみ削除
            [XmlEnum(Name = "3")]
            RUN_APPLICATION,    // アプリ起動時
            [XmlEnum(Name = "4")]
            BUTTON_CLICK
        }
        // [ENUM_CLEAR_SETTING]
        public CLEAR_SETTING ClearSetting = CLEAR_SETTING.NOT_CLEAR;
        // 検査回数
        public ExecuteTestCount ExecuteTestCount;	// 検査回数
        // OK/NGの最大連続数
        public ExpBool NGSetting = new ExpBool();
        /// <summary>
        /// calcCrc leaves these fields and every other field outside the serial group untouched, so
        /// they reach base.calcCrc with their live values.
        /// </summary>
        public ExpBool LoopSettingEnable = new ExpBool();
        public ExpInt LoopSettingCount = new ExpInt();
        
        public ExpString InspectionMachineID = new ExpString(); //検査装置ID

// プロジェクト固有
        // Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID
        public ExpString Inspection_Sound_CheckSpeakerOut_SelectMicforSpeakerInspectDeviceID = new ExpString();
        // SelectSpeakerforMicInspectDeviceID
        public ExpString SelectSpeakerforMicInspectDeviceID = new ExpString();
        // MicInspectionVolumeLeft
        public ExpInt MicInspectionVolumeLeft = new ExpInt();
        // MicInspectionVolumeRight
        public ExpInt MicInspectionVolumeRight = new ExpInt();
        // MicGainForSpeakerInspection
        public ExpInt MicGainForSpeakerInspection = new ExpInt();
        // AP_SSID
        public ExpString AP_SSID = new ExpString();
        // AP_IP_ADDRESS
        public ExpString AP_IP_ADDRESS = new ExpString();
        // AP_TELNET_PORT
        public ExpInt AP_TELNET_PORT = new ExpInt();
        // PC_IP_ADDRESS
        public ExpString PC_IP_ADDRESS = new ExpString();
        // CTR_IP_ADDRESS
        public ExpString CTR_IP_ADDRESS = new ExpString();
        // UDP_SOCKET_PORT
        public ExpInt UDP_SOCKET_PORT = new ExpInt();
        // AP_USER
        public ExpString AP_USER = new ExpString();
        // AP_PASSWORD
        public ExpString AP_PASSWORD = new ExpString();
        // AP_TYPE
        public ExpInt AP_TYPE = new ExpInt();
        // AP_ANTENNA
        public ExpInt AP_ANTENNA = new ExpInt();
        // ComPortSerial
        public ExpString ComPortSerial = new ExpString();
        // SerialOutputResult
        public ExpInt SerialOutputResult = new ExpInt();
        // SerialStartInspection
        public ExpInt SerialStartInspection = new ExpInt();
        // SerialBaudrate
        public ExpInt SerialBaudrate = new ExpInt();
        /// <summary>
        /// Returns the base CRC computed as if ComPortSerial were "", the three serial integers
        /// were 0 and ExecuteTestCount were a new instance. For example, one setup on "COM3" at
        /// 115200 and another on "COM5" at 9600 give the same CRC, because both are computed with
        /// "" and 0. The saves come first so that the blanking can be undone once base.calcCrc
        /// returns.
        /// </summary>
        public override string calcCrc()
        {
            string ComPortSerialOrigin = ComPortSerial.get();   // ComPortSerialはshading対象外
            int SerialOutputResultOrigin = SerialOutputResult.get(0);   // SerialOutputResult・SerialStartInspection・SerialBaudrateはシェーディング対象外
            int SerialStartInspectionOrigin = SerialStartInspection.get(0);
            int SerialBaudrateOrigin = SerialBaudrate.get(0);
            ComPortSerial.set("");    // 計算時には一旦初期化する
            SerialOutputResult.set(0);
            SerialStartInspection.set(0);
            SerialBaudrate.set(0);
            // Whatever ExecuteTestCount held before the call is put back after the base CRC is
            // taken, so callers see the same value afterwards.
            ExecuteTestCount tmpExecuteTestCount = ExecuteTestCount;    // 退避
            ExecuteTestCount = new ExecuteTestCount();    // 初期化
            string crc = base.calcCrc();    // 継承元のcalcCrcを実行
            ExecuteTestCount = tmpExecuteTestCount; // 復帰
            // Each restore must mirror a save above; a field that is blanked but not restored here
            // would be left "" or 0 after every calcCrc call.
            ComPortSerial.set(ComPortSerialOrigin);
            SerialOutputResult.set(SerialOutputResultOrigin);
            SerialStartInspection.set(SerialStartInspectionOrigin);
            SerialBaudrate.set(SerialBaudrateOrigin);
            return crc;
        }
    }
}
