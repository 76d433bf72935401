/*
 * The outcome of a threshold check; OK is 0, so a default value reads as OK.
 */
namespace WeldaRa
{
    /// <summary>
    /// 閾値判定の結果
    /// </summary>
    public enum ThresholdResult
    {
        OK,
        MAX,
        MIN,
        NOT_SETTING,
    }
}
