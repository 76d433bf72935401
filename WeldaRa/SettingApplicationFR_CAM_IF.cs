/*
 * Holds FR_CAM_IF application settings: last group and module names, a clear mode, a test counter,
 * NG and loop options and a machine ID. calcCrc keeps the counter's current values out of the CRC.
 */
using System.Xml.Serialization;

namespace WeldaRa
{
    public class SettingApplicationFR_CAM_IF : SettingBase
    {
        /// <summary>
        /// XmlEnumAttribute makes XmlSerializer write each value as its number text, not its name.
        /// </summary>
        public enum CLEAR_SETTING
        {
            [XmlEnumAttribute(Name="1")]
            NOT_CLEAR = 1,

            [XmlEnumAttribute(Name="2")]
            SEQUENCE_CHANGED = 2,

            [XmlEnumAttribute(Name="3")]
            RUN_APPLICATION = 3,

            [XmlEnumAttribute(Name="4")]
			BUTTON_CLICK = 4
        };


        /// <summary>
        /// Swaps in a fresh counter, runs the base CRC and then restores the saved counter, so
        /// counts held at call time never reach the base calculation.
        /// </summary>
        public override string calcCrc()
        {
            ExecuteTestCountFR_CAM_IF bak = ExecuteTestCount;
            ExecuteTestCount = new ExecuteTestCountFR_CAM_IF();
            string str = base.calcCrc();
            ExecuteTestCount = bak;

            return str;
        }

        public ExpString LastGroupName = new ExpString("");
        public ExpString LastModuleName = new ExpString("");

        public CLEAR_SETTING ClearSetting = CLEAR_SETTING.NOT_CLEAR;

        public ExecuteTestCountFR_CAM_IF ExecuteTestCount = new ExecuteTestCountFR_CAM_IF();
        
        public ExpBool NGSetting = new ExpBool();
        public ExpBool LoopSettingEnable = new ExpBool();
        public ExpInt LoopSettingCount = new ExpInt();

	    public ExpString InspectionMachineID = new ExpString();
    }
}
