using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using fendeVel.PrintDesign;

namespace fendeVel.EPricePrint.NewDesgin
{
    /// <summary>
    /// 设计区的根组件：一张标签，大小为 PrintW × PrintH（mm，96 dpi 下的像素），每 mm 画一个网格点、每 5 mm 一条网格线
    /// </summary>
    [Designer(typeof(RuleAndGridDesigner), typeof(IRootDesigner))]
    public class RuleAndGrid : UserControl
    {
        private decimal printW;
        private decimal printH;

        public RuleAndGrid()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        /// <summary>标签宽（mm）</summary>
        public decimal PrintW
        {
            get { return printW; }
            set
            {
                printW = value;
                Width = (int)Math.Round(ShareConver.mmTopx2((float)value, 96f));
            }
        }

        /// <summary>标签高（mm）</summary>
        public decimal PrintH
        {
            get { return printH; }
            set
            {
                printH = value;
                Height = (int)Math.Round(ShareConver.mmTopx2((float)value, 96f));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(Color.FromArgb(225, 225, 225)))
            {
                for (int mm = 5; ShareConver.mmTopx2(mm, 96f) < Width; mm += 5)
                {
                    float x = ShareConver.mmTopx2(mm, 96f);
                    e.Graphics.DrawLine(pen, x, 0, x, Height);
                }
                for (int mm = 5; ShareConver.mmTopx2(mm, 96f) < Height; mm += 5)
                {
                    float y = ShareConver.mmTopx2(mm, 96f);
                    e.Graphics.DrawLine(pen, 0, y, Width, y);
                }
            }
            e.Graphics.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>
    /// 标签画布的根设计器：双击工具时若无选中项，先选中画布，工具放到画布上
    /// </summary>
    public class RuleAndGridDesigner : DocumentDesigner
    {
        protected override void ToolPicked(ToolboxItem tool)
        {
            ISelectionService selection = (ISelectionService)GetService(typeof(ISelectionService));
            if (selection != null && selection.PrimarySelection == null)
            {
                selection.SetSelectedComponents(new object[] { Component });
            }
            base.ToolPicked(tool);
        }
    }
}
