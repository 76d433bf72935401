namespace CR_WA.Properties
{
    /// <summary>
    /// Resources.resx の型付きアクセス
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("CR_WA.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Icon CR_WA
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("CR_WA"); }
        }
    }
}
