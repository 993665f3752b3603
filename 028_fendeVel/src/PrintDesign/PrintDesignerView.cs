using System.Data;
using System.Drawing;
using System.Windows.Forms;
using fendeVel.Printe;

namespace fendeVel.PrintDesign
{
    /// <summary>
    /// 模板预览：按模板把数据源的各行画成标签（与打印同一画法 RepeaterPrint），一页接一页往下排
    /// </summary>
    public class PrintDesignerView : Panel
    {
        private readonly Repeater repeater;
        private readonly int labelHeight;
        private readonly int labelWidth;
        private readonly DataTable source;

        public PrintDesignerView(Repeater repeater, int height, int width, DataTable source)
        {
            this.repeater = repeater;
            this.labelHeight = height;
            this.labelWidth = width;
            // A copy, so later changes to the caller's table do not alter the preview.
            this.source = source.Copy();
            DoubleBuffered = true;
            AutoScroll = true;
            BackColor = Color.Gray;
            RepeaterPrint sizer = NewPrinter();
            // Width is columns × cell plus a 20 px margin. Each page is rows × cell plus a 10 px
            // gap, plus 10 at the end, e.g. 3 rows of 100 px over 2 pages → (300 + 10) × 2 + 10 =
            // 630.
            AutoScrollMinSize = new Size(sizer.CellWidth * repeater.PrintColNums + 20,
                (sizer.CellHeight * repeater.PrintRowNums + 10) * PageCount + 10);
        }

        private RepeaterPrint NewPrinter()
        {
            return new RepeaterPrint(repeater, labelHeight, labelWidth, source, repeater.PrintColNums, repeater.PrintRowNums, 0);
        }

        /// <summary>页数：每页 行数×列数 个标签</summary>
        public int PageCount
        {
            get
            {
                int perPage = System.Math.Max(repeater.PrintColNums, 1) * System.Math.Max(repeater.PrintRowNums, 1);
                // Ceiling division with at least one page, e.g. 7 rows at 2×2 per page → (7 + 3) /
                // 4 = 2.
                return System.Math.Max((source.Rows.Count + perPage - 1) / perPage, 1);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.PageUnit = GraphicsUnit.Pixel;
            // The origin follows the scroll position, plus a 10 px margin.
            g.TranslateTransform(AutoScrollPosition.X + 10, AutoScrollPosition.Y + 10);
            // A new printer on every paint. The loop ends only when printPagebyPage returns false.
            RepeaterPrint printer = NewPrinter();
            int pageH = printer.CellHeight * System.Math.Max(repeater.PrintRowNums, 1);
            int pageW = printer.CellWidth * System.Math.Max(repeater.PrintColNums, 1);
            bool more = true;
            while (more)
            {
                g.FillRectangle(Brushes.White, 0, 0, pageW, pageH);
                more = printer.printPagebyPage(g, 0, repeater.PrintRowNums, repeater.PrintColNums);
                // Each next page starts 10 px below the last.
                g.TranslateTransform(0, pageH + 10);
            }
        }
    }
}
