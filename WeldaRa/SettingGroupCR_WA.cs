/*
 * Four public strings: fileSequence and fileParameter, each with a matching CRC string.
 */
namespace WeldaRa
{
    public class SettingGroupCR_WA : SettingBaseTmp
    {
        public string fileSequence;
        public string fileSequenceCRC;
        public string fileParameter;
        public string fileParameterCRC;
    }
}
