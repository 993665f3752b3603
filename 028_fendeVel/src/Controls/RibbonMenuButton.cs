using System;
using System.Drawing;
using System.Windows.Forms;

namespace RibbonStyle
{
    /// <summary>
    /// 工具区按钮：图片在上、文字在下；ShowArrow 为 true 且有 ContextMenuStrip 时，单击在按钮下方弹出该菜单
    /// </summary>
    public class RibbonMenuButton : Button
    {
        public bool ShowArrow { get; set; }

        public RibbonMenuButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            TextImageRelation = TextImageRelation.ImageAboveText;
            ImageAlign = ContentAlignment.TopCenter;
            TextAlign = ContentAlignment.BottomCenter;
        }

        protected override void OnClick(EventArgs e)
        {
            // Click handlers run before the menu opens.
            base.OnClick(e);
            if (ShowArrow && ContextMenuStrip != null)
            {
                // In button coordinates: the menu's top-left meets the button's bottom-left
                // corner.
                ContextMenuStrip.Show(this, new Point(0, Height));
            }
        }
    }
}
