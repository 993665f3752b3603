using System.Runtime.InteropServices;

namespace fendeVel.EPricePrint.PrintDriver
{
    public class Label2Bitmap
    {
        #region dll函数
        /*新建实例*/
        /// <param name="nWidth">宽</param>
        /// <param name="nHeight">高</param>
        /// <param name="dpi">分辨率</param>
        [DllImport("Label2Bitmap.dll", EntryPoint = "CreateLabel")]
        public static extern bool CreateLabel(double nWidth, double nHeight, int dpi);

        /// <summary>
        /// 新建实例
        /// </summary>
        /// <param name="nWidth">mm</param>
        /// <param name="nHeight">mm</param>
        /// <param name="labelWidth">mm</param>
        /// <param name="gapC">mm</param>
        /// <param name="gapH">mm</param>
        [DllImport("Label2Bitmap.dll", EntryPoint = "CreateLabelWithBorder")]
        public static extern bool CreateLabelWithBorder(double nWidth, double nHeight, int dpi, double labelWidth, double gapC, double gapH);

        /// <summary>
        /// 写文本
        /// </summary>
        /// <param name="x">x坐标</param>
        /// <param name="y">y坐标</param>
        /// <param name="text">文本内容</param>
        /// <param name="fontName">字体名称</param>
        /// <param name="fontSize">字体大小</param>
        /// <param name="bBolb">粗体</param>
        /// <param name="bItalic">斜体</param>
        /// <param name="bUnderline">下划线</param>
        /// <param name="bStrikeOut">横穿</param>
        /// <param name="nSizeWidth">指定文本框的宽度（如果宽度小于文本则文本自动换行），不需要指定则赋值0</param>
        /// <param name="nSizeHeight">指定文本框的高度（文本内容过多则会截断）</param>
        /// <param name="nAlign">文本对齐方式(仅在文本框模式下有效) 0:左对齐 1：居中 2：右对齐</param>
        [DllImport("Label2Bitmap.dll", EntryPoint = "DrawTextGo")]
        public static extern bool DrawTextGo(int x, int y, string text, string fontName, int fontSize, bool bBolb,
                                                 bool bItalic, bool bUnderline, bool bStrikeOut, int nSizeWidth, int nSizeHeight, int nAlign);

        /// <summary>
        /// 写位图函数
        /// </summary>
        /// <param name="x">x坐标</param>
        /// <param name="y">y坐标</param>
        /// <param name="fileName">bmp图片文件名</param>
        [DllImport("Label2Bitmap.dll", EntryPoint = "DrawBmp")]
        public static extern bool DrawBmp(int x, int y, string fileName);
        
        /* 写位图函数,支持缩放显示
        ** Parameters: 
        **				 x坐标
        **				 y坐标 
        **				 图片宽度
        **				 图片高度
        **				 bmp图片文件名 
        */
        /// <summary>
        /// 写位图函数,支持缩放显示
        /// </summary>
        /// <param name="x">x坐标</param>
        /// <param name="y">y坐标</param>
        /// <param name="iWidth">图片宽度</param>
        /// <param name="iHeight">图片高度</param>
        /// <param name="fileName">bmp图片文件名</param>
        [DllImport("Label2Bitmap.dll", EntryPoint = "DrawBmpZoom")]
        public static extern bool DrawBmpZoom(int x, int y, int iWidth, int iHeight, string fileName);

        /*填充指定区域,如果按位图形状填充则调用此接口方法前必须先确定位图的大小并加载，否则无法填充部分位图*/
        /// <summary>
        /// 填充指定区域,如果按位图形状填充则调用此接口方法前必须先确定位图的大小并加载，否则无法填充部分位图
        /// </summary>
        /// <param name="x">x轴起始点</param>
        /// <param name="y">y轴起标点</param>
        /// <param name="width">要填充区域的宽度</param>
        /// <param name="height">要填充区域的高度</param>
        /// <param name="r">填充颜色R通道值</param>
        /// <param name="g">填充颜色G通道值</param>
        /// <param name="b">填充颜色B通道值</param>
        [DllImport("Label2Bitmap.dll", EntryPoint = "FillColorRgb")]
        public static extern bool FillColorRgb(int x, int y, int width, int height, int r, int g, int b);

        /*删除实例*/
        /// <summary>
        /// 删除实例
        /// </summary>
        [DllImport("Label2Bitmap.dll", EntryPoint = "DeleteLabel")]
        public static extern bool DeleteLabel();

        /*得到DPIX(横轴)函数*/
        /// <summary>
        /// 得到DPIX(横轴)函数 
        /// </summary>
        [DllImport("Label2Bitmap.dll", EntryPoint = "GetDPIX")]
        public static extern int GetDPIX();

        /*得到DPIY(纵轴)函数*/
        /// <summary>
        /// 得到DPIY(纵轴)函数 
        /// </summary>
        [DllImport("Label2Bitmap.dll", EntryPoint = "GetDPIY")]
        public static extern int GetDPIY();
        
        /*获取图片大小*/
        /// <summary>
        /// 获取图片大小
        /// </summary>
        /// <param name="fileName">位图文件名</param>
        /// <param name="width">返回宽</param>
        /// <param name="height">返回高</param>
        [DllImport("Label2Bitmap.dll", EntryPoint = "GetBmpSize")]
        public static extern bool GetBmpSize(string fileName, ref int width, ref int height);

        /* 保存为BMP文件
        ** Parameters: 
        **				 保存到文件名(VC使用绝对路径，VB可使用相对路径)
        **				 是否旋转180度输出
        */
        /// <summary>
        /// 保存为BMP文件
        /// </summary>
        /// <param name="fileName">保存到文件名(VC使用绝对路径，VB可使用相对路径)</param>
        /// <param name="bRotate180">是否旋转180度输出</param>
        [DllImport("Label2Bitmap.dll", EntryPoint = "SaveToBmp")]
        public static extern bool SaveToBmp(string fileName, bool bRotate180);

        /*保存为PCX文件*/
        /// <summary>
        /// 保存为PCX文件
        /// </summary>
        /// <param name="fileName">保存到文件名(VC使用绝对路径，VB可使用相对路径)</param>
        /// <param name="bRotate180">是否旋转180度输出</param>
        [DllImport("Label2Bitmap.dll", EntryPoint = "SaveToPCX")]
        public static extern bool SaveToPCX(string fileName, bool bRotate180);

        /* 旋转90度
        ** Parameters: 
        **				 源位图文件名
        **				 bmp文件名
        **				 分辨率(dpi)，打印机dpi的值
        ** Return values:   
        **                <0失败 0正常执行了
        */
        /// <summary>
        /// 旋转90度
        /// </summary>
        /// <param name="srcFileName">源位图文件名</param>
        /// <param name="outFileName">bmp文件名</param>
        /// <param name="dpi">分辨率(dpi)，打印机dpi的值</param>
        /// <returns>&lt;0失败 0正常执行了</returns>
        [DllImport("Label2Bitmap.dll", EntryPoint = "ClockwiseRoTate90")]
        public static extern int ClockwiseRoTate90(string srcFileName, string outFileName, int dpi);

        /*逆时针旋转90*/
        /// <summary>
        /// 逆时针旋转90
        /// </summary>
        /// <param name="srcFileName">源位图文件名</param>
        /// <param name="outFileName">bmp文件名</param>
        /// <param name="dpi">分辨率(dpi)，打印机dpi的值</param>
        /// <returns>&lt;0失败 0正常执行了</returns>
        [DllImport("Label2Bitmap.dll", EntryPoint = "ContraRotate90")]
        public static extern int ContraRotate90(string srcFileName, string outFileName, int dpi);

        /* BMP转换为PCX
        ** Parameters: 
        **				 源位图文件名
        **				 PCX文件名
        */
        /// <summary>
        /// BMP转换为PCX
        /// </summary>
        /// <param name="srcFileName">源位图文件名</param>
        /// <param name="outFileName">PCX文件名</param>
        /// <param name="dpi">分辨率(dpi)，打印机dpi的值</param>
        [DllImport("Label2Bitmap.dll", EntryPoint = "BmpTPcx")]
        public static extern bool BmpTPcx(string srcFileName, string outFileName, float dpi);
        #endregion
    }
}
