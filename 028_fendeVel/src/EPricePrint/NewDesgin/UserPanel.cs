using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using fendeVel.PrintDesign;
using fendeVel.Printe;

namespace fendeVel.EPricePrint.NewDesgin
{
    /// <summary>
    /// 设计区上的一组打印项（子项为其中的 UserEdit）。EditValue 是存入模板的分组项，位置大小随控件写回其 Style。
    /// </summary>
    [Designer(typeof(ParentControlDesigner))]
    public class UserPanel : Panel
    {
        /// <summary>当前设计区（最后初始化的设计窗体的画布）</summary>
        public static RuleAndGrid MainControl { get; set; }

        private readonly RepeatItem editValue = new RepeatItem { repeatItemType = RepeatItemType.group, repeatType = RepeatSourceType.固定文字 };

        public UserPanel()
        {
            ResizeRedraw = true;
            Size = new Size(120, 60);
        }

        [Browsable(false)]
        public RepeatItem EditValue
        {
            get { return editValue; }
        }

        public float PrintX
        {
            get { return UserEdit.ToMm(Left); }
            set { Left = (int)ShareConver.mmTopx(value, 96f); }
        }

        public float PrintY
        {
            get { return UserEdit.ToMm(Top); }
            set { Top = (int)ShareConver.mmTopx(value, 96f); }
        }

        public float PrintW
        {
            get { return UserEdit.ToMm(Width); }
            set { Width = Math.Max((int)ShareConver.mmTopx(value, 96f), 1); }
        }

        public float PrintH
        {
            get { return UserEdit.ToMm(Height); }
            set { Height = Math.Max((int)ShareConver.mmTopx(value, 96f), 1); }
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

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = editValue.Style.ShowBorder == RepeatStyle.EShowBorder.Yes ? new Pen(Color.Black) : new Pen(Color.LightGray) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
