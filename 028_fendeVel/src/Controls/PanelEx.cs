using System.Drawing;
using System.Windows.Forms;

namespace EVMETOR.ExControls.UControl
{
    /// <summary>
    /// 带边框颜色的面板
    /// </summary>
    public class PanelEx : Panel
    {
        public Color BorderColor { get; set; } = Color.FromArgb(160, 175, 195);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(BorderColor))
            {
                // A one-pixel pen draws past the given size, so minus one keeps the right and
                // bottom edges visible.
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
