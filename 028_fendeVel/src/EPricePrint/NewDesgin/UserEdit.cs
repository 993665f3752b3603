using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using fendeVel.PrintDesign;
using fendeVel.Printe;
using Newtonsoft.Json;

namespace fendeVel.EPricePrint.NewDesgin
{
    /// <summary>
    /// 设计区上的一个打印项（文字、条码、二维码、线、图片）。EditValue 是它存入模板的 RepeatItem：
    /// 控件的位置、大小、字体、颜色随时写回 EditValue.Style（像素，96 dpi）；PrintX/PrintY/PrintW/PrintH 为同一位置的毫米值。
    /// </summary>
    public class UserEdit : Control
    {
        /// <summary>当前设计区（最后初始化的设计窗体的画布）</summary>
        public static RuleAndGrid MainControl { get; set; }

        private RepeatItem editValue = new RepeatItem();

        public UserEdit()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            Size = new Size(90, 16);
        }

        [Browsable(false)]
        public RepeatItem EditValue
        {
            get { return editValue; }
        }

        /// <summary>
        /// 换成模板中打印项的一份副本（复制的标签各有各的位置），按其样式摆放
        /// </summary>
        public void SetNewValue(RepeatItem item)
        {
            editValue = item == null ? new RepeatItem() : JsonConvert.DeserializeObject<RepeatItem>(JsonConvert.SerializeObject(item));
            RepeatStyle st = editValue.Style ?? (editValue.Style = new RepeatStyle());
            float left = st.Left, top = st.Top, width = st.Width, height = st.Height;
            SetBounds((int)left, (int)top, Math.Max((int)width, 1), Math.Max((int)height, 1));
        }

        /// <summary>
        /// 按 EditValue 的样式重设字体、颜色并重画
        /// </summary>
        public void ResetValue()
        {
            RepeatStyle st = editValue.Style;
            float size = st.FontSize > 0 ? st.FontSize : 9;
            base.Font = new Font(string.IsNullOrEmpty(st.FontName) ? "宋体" : st.FontName, size, st.ShowBold == RepeatStyle.EShowBold.Yes ? FontStyle.Bold : FontStyle.Regular);
            Color c = Color.FromName(string.IsNullOrEmpty(st.FontColorName) ? "Black" : st.FontColorName);
            base.ForeColor = c.A == 0 && !c.IsKnownColor ? Color.Black : c;
            Text = DisplayText;
            Invalidate();
        }

        public override Font Font
        {
            get { return base.Font; }
            set
            {
                base.Font = value;
                editValue.Style.FontName = value.Name;
                editValue.Style.FontSize = value.SizeInPoints;
                editValue.Style.ShowBold = value.Bold ? RepeatStyle.EShowBold.Yes : RepeatStyle.EShowBold.No;
            }
        }

        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set
            {
                base.ForeColor = value;
                editValue.Style.FontColorName = value.Name;
            }
        }

        /// <summary>价格的小数位数</summary>
        public string PointDigit
        {
            get { return editValue.PointDigit; }
            set { editValue.PointDigit = value; }
        }

        public float PrintX
        {
            get { return ToMm(Left); }
            set { Left = (int)ShareConver.mmTopx(value, 96f); }
        }

        public float PrintY
        {
            get { return ToMm(Top); }
            set { Top = (int)ShareConver.mmTopx(value, 96f); }
        }

        public float PrintW
        {
            get { return ToMm(Width); }
            set { Width = Math.Max((int)ShareConver.mmTopx(value, 96f), 1); }
        }

        public float PrintH
        {
            get { return ToMm(Height); }
            set { Height = Math.Max((int)ShareConver.mmTopx(value, 96f), 1); }
        }

        internal static float ToMm(int px)
        {
            return (float)Math.Round(px * 25.4 / 96, 1);
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            editValue.Style.Left = Left;
            editValue.Style.Top = Top;
            editValue.Style.PrintTop = PrintY;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            editValue.Style.Width = Width;
            editValue.Style.Height = Height;
        }

        /// <summary>设计区上显示的文字：标题（自定义文字即其内容），无标题时为 Value</summary>
        private string DisplayText
        {
            get { return string.IsNullOrEmpty(editValue.ShowTitle) ? editValue.Value ?? "" : editValue.ShowTitle; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            switch (editValue.repeatItemType)
            {
                case RepeatItemType.line:
                    g.FillRectangle(Brushes.Black, ClientRectangle);
                    return;
                case RepeatItemType.barcode:
                case RepeatItemType.QRCode:
                    if (DrawCode(g))
                    {
                        return;
                    }
                    break;
                case RepeatItemType.image:
                    string path = editValue.Value ?? "";
                    if (!path.StartsWith(ShareConver.Fildpix) && path.Length > 0)
                    {
                        if (!Path.IsPathRooted(path)) path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
                        if (File.Exists(path))
                        {
                            using (Image image = Image.FromFile(path))
                            {
                                g.DrawImage(image, ClientRectangle);
                            }
                            return;
                        }
                    }
                    break;
            }
            using (Pen dash = new Pen(Color.Silver) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
            {
                g.DrawRectangle(editValue.Style.ShowBorder == RepeatStyle.EShowBorder.Yes ? Pens.Black : dash, rect);
            }
            using (Brush brush = new SolidBrush(ForeColor))
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = editValue.Style.FontLocation == RepeatStyle.EFontLocation.Center ? StringAlignment.Center
                    : editValue.Style.FontLocation == RepeatStyle.EFontLocation.Right ? StringAlignment.Far : StringAlignment.Near;
                g.DrawString(DisplayText, Font, brush, rect, sf);
            }
        }

        /// <summary>条码、二维码画固定内容，取数据列的画一个样例</summary>
        private bool DrawCode(Graphics g)
        {
            string content = editValue.Value ?? "";
            if (content.StartsWith(ShareConver.Fildpix) || content.Length == 0)
            {
                content = "6901234567892";
            }
            try
            {
                Image image;
                if (editValue.repeatItemType == RepeatItemType.QRCode)
                {
                    image = new ZXing.BarcodeWriter
                    {
                        Format = ZXing.BarcodeFormat.QR_CODE,
                        Options = new ZXing.QrCode.QrCodeEncodingOptions { CharacterSet = "UTF-8", Margin = 0, Width = Width, Height = Height }
                    }.Write(content);
                }
                else
                {
                    image = new BarcodeLib.Barcode { IncludeLabel = true }.Encode(editValue.Style.BarcodeType, content, Width, Height);
                }
                using (image)
                {
                    g.DrawImage(image, ClientRectangle);
                }
                return true;
            }
            catch (Exception ex) when (ex is ArgumentException || ex is NotSupportedException)
            {
                return false;
            }
        }
    }
}
