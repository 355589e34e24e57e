namespace VALVANEX.Properties
{
    /// <summary>
    /// 强类型资源类: the lamps (Red, Green, Grey), the background and the tool bar images. The
    /// images are blank placeholders.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("VALVANEX.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Red
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Red"); }
        }

        internal static System.Drawing.Bitmap Green
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Green"); }
        }

        internal static System.Drawing.Bitmap Grey
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Grey"); }
        }

        internal static System.Drawing.Bitmap 背景
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("背景"); }
        }

        internal static System.Drawing.Bitmap 连接
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("连接"); }
        }

        internal static System.Drawing.Bitmap 参数
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("参数"); }
        }

        internal static System.Drawing.Bitmap 手动1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("手动1"); }
        }

        internal static System.Drawing.Bitmap 自动
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("自动"); }
        }

        internal static System.Drawing.Bitmap 关于
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("关于"); }
        }
    }
}
