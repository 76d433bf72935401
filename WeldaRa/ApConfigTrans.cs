namespace WeldaRa
{
    /// <summary>
    /// Values of the application settings AP_TYPE and AP_ANTENNA, chosen in FormSetting.
    /// </summary>
    public static class ApConfigTrans
    {
        // 0 the new model (AIR-SAP1602E-Q-K9), 1 the old one (AIR-AP1242G-P-K9): the values of
        // MioApController.eCiscoType.
        public enum AP_TYPE
        {
            TYPE_A = 0,
            TYPE_B = 1,
        }

        // Antennas a, a b, a b c of the new model.
        public enum AP_ANTENNA
        {
            ANTENNA_A = 0,
            ANTENNA_AB = 1,
            ANTENNA_ABC = 2,
        }
    }
}
