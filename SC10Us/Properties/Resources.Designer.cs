namespace SC10Us.Properties
{
    /// <summary>
    /// 强类型资源类: the limit lamps of the SC10U control (灰 unknown, Green free, Red on the limit).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("SC10Us.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap 灰
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("灰"); }
        }

        internal static System.Drawing.Bitmap Green
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Green"); }
        }

        internal static System.Drawing.Bitmap Red
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Red"); }
        }
    }
}
