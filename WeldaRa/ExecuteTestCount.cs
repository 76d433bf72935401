/*
 * Two value structs of integer counters for test outcomes. The second one adds HAND_OK and is held
 * by SettingApplicationCR_CAM_IF, whose calcCrc swaps in an all-zero copy while it hashes.
 */
using System.Xml.Serialization;
using static WeldaRa.CalvevoDefine;

namespace WeldaRa
{
    /// <summary>
    /// カウント数リスト
    /// </summary>
    public struct ExecuteTestCount
    {
        public int TOTAL;
        public int OK;
        public int NG;
        public int STOP;
        public int ERROR;
        public int CHECKOK;
        public int CHECKNG;
    }

    public struct ExecuteTestCountFR_CAM_IF
    {
        public int TOTAL;
        public int OK;
        public int HAND_OK;
        public int NG;
        public int STOP;
        public int ERROR;
        public int CHECKOK;
        public int CHECKNG;
    }
}
