/*
 * Holds the application state for one inspection setup: the last group and module names, the clear
 * mode, the loop settings, the run counters and the serial port options. The calcCrc override
 * backs up the serial port fields and the counter struct and then blanks them. It then calls
 * base.calcCrc and restores the originals before returning, so the CRC comes out the same whatever
 * those values hold.
 */
using System.Xml.Serialization;

namespace WeldaRa
{
    public class SettingApplicationCR_CAM_IF : SettingBase
    {
        /// <summary>
        /// アプリケーション　クリア設定
        /// </summary>
        public enum CLEAR_SETTING
        {
            /// <summary>
            /// XML carries the numeric text "1" to "4" instead of the member names, so changing
            /// these numbers would stop existing files mapping to the same members.
            /// </summary>
            [XmlEnum(Name = "1")]
            NOT_CLEAR = 1,
            [XmlEnum(Name = "2")]
            SEQUENCE_CHANGED = 2,
            [XmlEnum(Name = "3")]
            RUN_APPLICATION = 3,
            [XmlEnum(Name = "4")]
            BUTTON_CLICK = 4
        }

        /// <summary>
        /// CRC計算（一部の値を除外する）
        /// </summary>
        public override string calcCrc()
        {
            // CRC計算から除外するパラメータを退避、クリアしておく
            string backupComPortSerial = this.ComPortSerial.get();
            int backupSerialOutputResult = this.SerialOutputResult.get(0);
            int backupSerialStartInspection = this.SerialStartInspection.get(0);
            int backupSerialBaudrate = this.SerialBaudrate.get(0);
            // Fixed blank values are written before hashing, so any port string, result code,
            // start code or baud rate gives the same CRC.
            this.ComPortSerial.set("");
            this.SerialOutputResult.set(0);
            this.SerialStartInspection.set(0);
            this.SerialBaudrate.set(0);
            // CRC計算から除外する構造体の値を退避、クリアしておく
            ExecuteTestCountFR_CAM_IF backupExecuteTestCount = this.ExecuteTestCount;
            // ExecuteTestCountFR_CAM_IF is a struct, so the backup is an independent copy, and
            // assigning a zeroed struct to the field leaves the backup untouched.
            this.ExecuteTestCount = new ExecuteTestCountFR_CAM_IF();
            // CRC計算
            string output = base.calcCrc();

            // CRC計算から除外した値を元に戻す
            this.ExecuteTestCount = backupExecuteTestCount;
            // These restores must follow the base call; without them the live settings would keep
            // the blanked port, counters and baud rate after every CRC calculation.
            this.ComPortSerial.set(backupComPortSerial);
            this.SerialOutputResult.set(backupSerialOutputResult);
            this.SerialStartInspection.set(backupSerialStartInspection);
            this.SerialBaudrate.set(backupSerialBaudrate);
            
            // 戻り値設定してreturn
            return output;
        }

        /// <summary>
        /// 最終ジャイグループ　名前
        /// </summary>
        public ExpString LastGroupName = new ExpString("");

        /// <summary>
        /// 最終ジャイモジュール　名前
        /// </summary>
        public ExpString LastModuleName = new ExpString("");

        /// <summary>
        /// クリア設定有無
        /// </summary>
        public CLEAR_SETTING ClearSetting = CLEAR_SETTING.NOT_CLEAR;

        /// <summary>
        /// 試験実行数リスト
        /// </summary>
        public ExecuteTestCountFR_CAM_IF ExecuteTestCount = new ExecuteTestCountFR_CAM_IF();

        public ExpBool NGSetting = new ExpBool(); 

        /// <summary>
        /// ループ設定有無
        /// </summary>
        public ExpBool LoopSettingEnable = new ExpBool();

        /// <summary>
        /// ループ設定回数
        /// </summary>
        public ExpInt LoopSettingCount = new ExpInt(); 

        public ExpString InspectionMachineID = new ExpString();


        public ExpString ComPortIRNOP = new ExpString();
        public ExpString ComPortSerial = new ExpString();
        public ExpInt SerialOutputResult = new ExpInt();
        public ExpInt SerialStartInspection = new ExpInt();
        public ExpInt SerialBaudrate = new ExpInt();
    }
}
