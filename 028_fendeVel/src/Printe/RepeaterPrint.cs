using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using fendeVel.PrintDesign;

namespace fendeVel.Printe
{
    /// <summary>
    /// 按模板把数据源逐页画出：每页 rowNums 行 × colNums 列个标签，每个标签取数据源的一行。
    /// 单元格宽为标签宽加间距（mm 换算成 96 dpi 像素），高为标签高加 Top 加间距，与调用方算出的纸张大小一致。
    /// 页面以 96 dpi 像素为单位绘制（单位为 1/100 英寸的 Graphics 先行缩放，打印机的先改为以磅为单位）。
    /// </summary>
    public class RepeaterPrint
    {
        private readonly Repeater repeater;
        private readonly int labelHeight;
        private readonly int labelWidth;
        private readonly DataTable source;
        private readonly int colNums;
        private readonly int rowNums;
        private readonly int printType;
        private int currentRow;

        public RepeaterPrint(Repeater repeater, int height, int width, DataTable source, int colNums, int rowNums, int printType)
        {
            this.repeater = repeater;
            this.labelHeight = height;
            this.labelWidth = width;
            this.source = source;
            // Clamped to at least 1 so a page always holds one label and the paging loops always
            // move forward.
            this.colNums = Math.Max(colNums, 1);
            this.rowNums = Math.Max(rowNums, 1);
            this.printType = printType;
        }

        /// <summary>单元格宽（像素）</summary>
        public int CellWidth
        {
            // Rounded up so a cell is never narrower than the label plus its spacing. For example,
            // 52.2 px becomes 53.
            get { return (int)Math.Ceiling(ShareConver.mmTopx2((float)(repeater.Body.PrintWidth + repeater.PrintMidNums), 96)); }
        }

        /// <summary>单元格高（像素）</summary>
        public int CellHeight
        {
            // labelHeight and Top are added as they are, and only the spacing goes through
            // mmTopx2. For example, labelHeight 100, Top 5 and spacing converting to 7.3 give 100
            // + 5 + 8 = 113.
            get { return (int)(labelHeight + repeater.Top) + (int)Math.Ceiling(ShareConver.mmTopx2((float)repeater.PrintMidNums, 96)); }
        }

        /// <summary>
        /// 画一页，返回是否还有下一页
        /// </summary>
        public bool printPagebyPage(Graphics g, int rotationAngles, int rowNums, int colNums)
        {
            // These parameters hide the fields of the same name, so the layout of this page
            // follows the caller's values and not the constructor's.
            rowNums = Math.Max(rowNums, 1);
            colNums = Math.Max(colNums, 1);
            // With no source, or with every row already drawn, the Graphics is left untouched and
            // no further page is reported.
            if (source == null || currentRow >= source.Rows.Count) return false;

            // Everything changed below (unit, scale, rotation) is undone by the Restore at the
            // end, so the caller's Graphics comes back as it was given.
            GraphicsState state = g.Save();
            if (g.PageUnit == GraphicsUnit.Display)
            {
                if (g.DpiX != 96)
                {
                    // 打印机页面按磅绘制：Mono 的打印表面总以磅放置文字，按 1/100 英寸绘制时文字比图形大 100/72 倍
                    g.PageUnit = GraphicsUnit.Point;
                    // One 96-dpi pixel is 72/96 pt. For example, a 96 px cell becomes 72 pt, which
                    // is one inch.
                    g.ScaleTransform(72f / 96f, 72f / 96f);
                }
                else
                {
                    // One 96-dpi pixel is 100/96 hundredths of an inch. For example, 96 px becomes
                    // 100, which is one inch.
                    g.ScaleTransform(100f / 96f, 100f / 96f);
                }
            }
            // The page size is used only to move the rotated page back into view.
            int pageW = CellWidth * colNums;
            int pageH = CellHeight * rowNums;
            switch (rotationAngles)
            {
                case 90:
                    // After this, a point (x, y) lands at (pageH - y, x), so the page fills
                    // 0..pageH across and 0..pageW down.
                    g.TranslateTransform(pageH, 0);
                    g.RotateTransform(90);
                    break;
                case 180:
                    // A point (x, y) lands at (pageW - x, pageH - y). Any angle other than 90, 180
                    // or 270 draws unrotated.
                    g.TranslateTransform(pageW, pageH);
                    g.RotateTransform(180);
                    break;
                case 270:
                    // A point (x, y) lands at (y, pageW - x).
                    g.TranslateTransform(0, pageW);
                    g.RotateTransform(270);
                    break;
            }

            // currentRow carries over between calls, so each page starts where the last one
            // stopped. The last page may be only partly filled.
            for (int r = 0; r < rowNums && currentRow < source.Rows.Count; r++)
            {
                for (int c = 0; c < colNums && currentRow < source.Rows.Count; c++)
                {
                    DataRow row = source.Rows[currentRow++];
                    float x = c * CellWidth + repeater.Left;
                    // Top is added here as well as inside CellHeight.
                    float y = r * CellHeight + repeater.Top;
                    DrawLabel(g, row, x, y);
                }
            }
            g.Restore(state);
            // true means the caller must print another page and call again.
            return currentRow < source.Rows.Count;
        }

        private void DrawLabel(Graphics g, DataRow row, float x, float y)
        {
            // 全空的行（打印空白间隔时插入）留一个空白标签
            if (Array.TrueForAll(row.ItemArray, v => v == null || v == DBNull.Value)) return;
            if (repeater.IsShowBorder == 1)
            {
                // The border covers the label body only, without the spacing, and it is
                // labelHeight pixels high.
                g.DrawRectangle(Pens.Black, x, y, (float)ShareConver.mmTopx2((float)repeater.Body.PrintWidth, 96), labelHeight);
            }
            DrawItems(g, row, repeater.Body.ReapteHeadItems, x, y);
        }

        private void DrawItems(Graphics g, DataRow row, List<RepeatItem> items, float x, float y)
        {
            if (items == null) return;
            foreach (RepeatItem item in items)
            {
                // An item with no style is drawn with the defaults of a new RepeatStyle instead of
                // throwing.
                RepeatStyle st = item.Style ?? new RepeatStyle();
                // Width and height are at least 1, so a zero-sized item still gets a non-empty
                // rectangle. Item types not listed below draw nothing.
                RectangleF rect = new RectangleF(x + st.Left, y + st.Top, Math.Max(st.Width, 1), Math.Max(st.Height, 1));
                switch (item.repeatItemType)
                {
                    case RepeatItemType.group:
                        if (st.ShowBorder == RepeatStyle.EShowBorder.Yes) g.DrawRectangle(Pens.Black, rect.X, rect.Y, rect.Width, rect.Height);
                        // Children are placed relative to the group's top-left corner; nesting
                        // depth sets the recursion depth.
                        DrawItems(g, row, item.ReaptePrintItems, rect.X, rect.Y);
                        break;
                    case RepeatItemType.text:
                        DrawText(g, GetValue(row, item), st, rect);
                        break;
                    case RepeatItemType.barcode:
                        DrawCode(g, GetValue(row, item), st, rect, false);
                        break;
                    case RepeatItemType.QRCode:
                        DrawCode(g, GetValue(row, item), st, rect, true);
                        break;
                    case RepeatItemType.line:
                        // A line is a filled bar as wide as the item and as tall as its style
                        // height.
                        g.FillRectangle(Brushes.Black, rect.X, rect.Y, rect.Width, Math.Max(st.Height, 1));
                        break;
                    case RepeatItemType.Rectangle:
                    case RepeatItemType.Grid:
                        g.DrawRectangle(Pens.Black, rect.X, rect.Y, rect.Width, rect.Height);
                        break;
                    case RepeatItemType.image:
                        DrawImage(g, GetValue(row, item), rect);
                        break;
                }
            }
        }

        /// <summary>
        /// 打印项的内容：以 ShareConver.Fildpix 开头的取数据行中该列（列不存在或为空时为空串），否则为 Value 原文；
        /// 设计器的“自定义”文字打印其标题（与 BasePrint 同）
        /// </summary>
        public static string GetValue(DataRow row, RepeatItem item)
        {
            string value = item.Value ?? "";
            if ((value == "自定义信息" || value == "自定义") && !string.IsNullOrEmpty(item.ShowTitle))
            {
                return item.ShowTitle;
            }
            if (value.StartsWith(ShareConver.Fildpix))
            {
                string column = value.Substring(ShareConver.Fildpix.Length);
                // A missing column and a DBNull value both print as an empty string.
                if (row.Table.Columns.Contains(column) && row[column] != DBNull.Value)
                    return row[column].ToString();
                return "";
            }
            return value;
        }

        private static void DrawText(Graphics g, string text, RepeatStyle st, RectangleF rect)
        {
            // The border is drawn even when there is no text.
            if (st.ShowBorder == RepeatStyle.EShowBorder.Yes) g.DrawRectangle(Pens.Black, rect.X, rect.Y, rect.Width, rect.Height);
            if (string.IsNullOrEmpty(text)) return;
            FontStyle fs = st.ShowBold == RepeatStyle.EShowBold.Yes ? FontStyle.Bold : FontStyle.Regular;
            // The size is in points; a size of 0 or less falls back to 9, and an empty font name
            // falls back to 宋体.
            using (Font font = new Font(string.IsNullOrEmpty(st.FontName) ? "宋体" : st.FontName, st.FontSize > 0 ? st.FontSize : 9, fs, GraphicsUnit.Point))
            using (Brush brush = new SolidBrush(ColorOf(st.FontColorName)))
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = st.FontLocation == RepeatStyle.EFontLocation.Center ? StringAlignment.Center
                    : st.FontLocation == RepeatStyle.EFontLocation.Right ? StringAlignment.Far : StringAlignment.Near;
                g.DrawString(text, font, brush, rect, sf);
            }
        }

        private static Color ColorOf(string name)
        {
            Color c = string.IsNullOrEmpty(name) ? Color.Black : Color.FromName(name);
            // Color.FromName gives an unknown, fully transparent colour for a name it does not
            // know; such names print black. Transparent is a known colour and is kept.
            return c.IsKnownColor || c.A != 0 ? c : Color.Black;
        }

        private static void DrawCode(Graphics g, string content, RepeatStyle st, RectangleF rect, bool qr)
        {
            if (string.IsNullOrEmpty(content)) return;
            Image image;
            try
            {
                if (qr)
                {
                    var writer = new ZXing.BarcodeWriter
                    {
                        Format = ZXing.BarcodeFormat.QR_CODE,
                        Options = new ZXing.QrCode.QrCodeEncodingOptions { CharacterSet = "UTF-8", DisableECI = true, Margin = 0, Width = (int)rect.Width, Height = (int)rect.Height }
                    };
                    image = writer.Write(content);
                }
                else
                {
                    image = new BarcodeLib.Barcode { IncludeLabel = true }.Encode(st.BarcodeType, content, (int)rect.Width, (int)rect.Height);
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is NotSupportedException)
            {
                // 内容不合该码制（如 EAN13 的位数不对）：打印内容文字
                DrawText(g, content, st, rect);
                return;
            }
            // Only the two caught exception types fall back to text; any other encoding error
            // reaches the caller.
            using (image)
            {
                g.DrawImage(image, rect);
            }
        }

        private static void DrawImage(Graphics g, string path, RectangleF rect)
        {
            if (string.IsNullOrEmpty(path)) return;
            // A relative path is resolved against the application base directory. A missing file
            // is skipped without an error.
            if (!Path.IsPathRooted(path)) path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
            if (!File.Exists(path)) return;
            using (Image image = Image.FromFile(path))
            {
                g.DrawImage(image, rect);
            }
        }
    }
}
