using System.Drawing;

namespace FaceRecognition.Properties
{
    /// <summary>
    /// 程序资源
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// 摄像头画面的背景图（占位图：深灰底，中间浅色人像框）
        /// </summary>
        internal static Bitmap evmetor_bkg
        {
            get
            {
                // A new bitmap is created on every get, and the caller owns it and must dispose
                // it.
                Bitmap bmp = new Bitmap(640, 480);
                using (Graphics g = Graphics.FromImage(bmp))
                using (Pen pen = new Pen(Color.FromArgb(92, 192, 254), 3))
                {
                    g.Clear(Color.FromArgb(48, 48, 48));
                    // The 200x260 ellipse at (220,110) is centred on (320,240) of the 640x480
                    // image.
                    g.DrawEllipse(pen, 220, 110, 200, 260);
                }
                return bmp;
            }
        }
    }
}
