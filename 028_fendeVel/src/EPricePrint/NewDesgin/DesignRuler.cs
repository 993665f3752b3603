using System.Drawing;
using System.Windows.Forms;
using fendeVel.PrintDesign;

namespace fendeVel.EPricePrint.NewDesgin
{
    /// <summary>
    /// 设计区边上的毫米标尺（96 dpi）：零点在 Offset 像素处，每 mm 一短刻度，每 5 mm 一中刻度，每 10 mm 一长刻度并标数
    /// </summary>
    public class DesignRuler : Control
    {
        private bool vertical;
        private int offset;

        public DesignRuler()
        {
            DoubleBuffered = true;
            BackColor = SystemColors.Control;
        }

        public bool Vertical
        {
            get { return vertical; }
            set { vertical = value; Invalidate(); }
        }

        public int Offset
        {
            get { return offset; }
            set { offset = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int length = vertical ? Height : Width;
            int thick = vertical ? Width : Height;
            using (Font font = new Font(FontFamily.GenericSansSerif, 6f))
            {
                for (int mm = 0; ; mm++)
                {
                    float p = offset + ShareConver.mmTopx2(mm, 96f);
                    if (p > length) break;
                    int tick = mm % 10 == 0 ? thick : mm % 5 == 0 ? thick / 2 : thick / 4;
                    if (vertical)
                    {
                        g.DrawLine(Pens.Black, thick - tick, p, thick, p);
                    }
                    else
                    {
                        g.DrawLine(Pens.Black, p, thick - tick, p, thick);
                    }
                    if (mm % 10 == 0 && mm > 0)
                    {
                        if (vertical)
                            g.DrawString((mm / 10).ToString(), font, Brushes.Black, 0, p);
                        else
                            g.DrawString(mm.ToString(), font, Brushes.Black, p + 1, 0);
                    }
                }
            }
        }
    }
}
