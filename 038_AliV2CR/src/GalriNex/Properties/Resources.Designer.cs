namespace GalriNex.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>The plug-in's images (Properties/Resources.resx).</summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("GalriNex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap 付款码 { get { return (Bitmap)ResourceManager.GetObject("付款码", Culture); } }

        internal static Bitmap 关闭 { get { return (Bitmap)ResourceManager.GetObject("关闭", Culture); } }

        internal static Bitmap 取消_1 { get { return (Bitmap)ResourceManager.GetObject("取消_1", Culture); } }

        internal static Bitmap 核销 { get { return (Bitmap)ResourceManager.GetObject("核销", Culture); } }

        internal static Bitmap 键盘按钮2 { get { return (Bitmap)ResourceManager.GetObject("键盘按钮2", Culture); } }
    }
}
