using System.ComponentModel;
using System.Windows.Forms;

namespace EVMETOR.eShop.UIControl
{
    /// <summary>
    /// 工具窗体基类: carries the function name and can refuse the user's close while work runs.
    /// </summary>
    public class FrmBase : Form
    {
        private bool _closeEnable = true;

        public FrmBase()
        {
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// 功能名称
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FrmFunName { get; set; }

        /// <summary>
        /// 是否允许关闭窗体: while false the close box is off and a user close is refused.
        /// </summary>
        public void SetCloseEnable(bool enable)
        {
            _closeEnable = enable;
            ControlBox = enable;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!_closeEnable && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }
    }

    /// <summary>
    /// 按钮
    /// </summary>
    public class ButtonEx : Button
    {
        public ButtonEx()
        {
        }

        public ButtonEx(IContainer container) : this()
        {
            container.Add(this);
        }
    }

    /// <summary>
    /// 面板
    /// </summary>
    public class PanelEx : Panel
    {
        public PanelEx()
        {
        }

        public PanelEx(IContainer container) : this()
        {
            container.Add(this);
        }
    }

    /// <summary>
    /// 文本框
    /// </summary>
    public class TextBoxEx : TextBox
    {
        public TextBoxEx()
        {
        }

        public TextBoxEx(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// 输入类型
        /// </summary>
        [DefaultValue(0)]
        public int TextType { get; set; }
    }

    /// <summary>
    /// 数据表格
    /// </summary>
    public class MyDataGrid : DataGridView
    {
    }
}
