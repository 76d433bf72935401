/*
 * Holds fileSequence and fileParameter strings, without CRC companions.
 */
using System.Xml.Serialization;

namespace WeldaRa
{
    public class SettingGroupFR_CAM_IF : SettingBaseTmp
    {
        public string fileSequence;
        public string fileParameter;
    }
}
