namespace fendeVel.PrintDesign
{
    /// <summary>
    /// 设计器与打印共用的换算和约定
    /// </summary>
    public static class ShareConver
    {
        /// <summary>
        /// 打印项 Value 以此开头时表示取数据列，如 "Filed!sale_price"
        /// </summary>
        public const string Fildpix = "Filed!";

        /// <summary>
        /// 毫米换成整像素（截断），用于设计区控件的位置
        /// </summary>
        public static float mmTopx(float mm, float dpi)
        {
            return (int)(mm * dpi / 25.4f);
        }

        /// <summary>
        /// 毫米换成像素（不取整），如 25.4 mm 在 96 dpi 下为 96
        /// </summary>
        public static float mmTopx2(float mm, float dpi)
        {
            return mm * dpi / 25.4f;
        }
    }
}
