/*
 * Holds four strings naming a sequence file, a parameter file and the CRC file paired with each.
 */
using System.Xml.Serialization;
namespace WeldaRa
{
    public class SettingGroupCR_CAM_IF : SettingBaseTmp
    {
        public string fileSequence; // シーケンスファイル
        public string fileSequenceCRC;  // シーケンスCRCファイル
        public string fileParameter;    // パラメータファイル
        public string fileParameterCRC; // パラメータCRCファイル
    }
}
