// Stand-in for the Ax.UI control library: each control derives from the WinForms control it extends and keeps its style settings.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ax.UI
{
    /// <summary>接口标识（调用方所属模块）</summary>
    public enum InterfaceFlag
    {
        Prom,
        GIft,
        Invoice
    }

    /// <summary>
    /// 编码选择：宿主程序按查询类别（SearchFlag）打开自己的查询窗口，返回 { 编码列表, 名称列表 }，取消时返回 null
    /// </summary>
    public delegate string[] SearchCodeProvider(Enum searchFlag, bool multiSelect, InterfaceFlag iFlag);

    /// <summary>文本框输入类型</summary>
    public enum TextType
    {
        Text,
        DateTime
    }

    /// <summary>页签样式</summary>
    public enum TabStyle
    {
        Default,
        VisualStudio
    }

    public class ButtonEx : Button
    {
        public ButtonEx() { }

        public ButtonEx(IContainer container) : this()
        {
            container.Add(this);
        }

        public Color ButtonColor { get; set; }

        /// <summary>文字色；透明色画不出字，按默认文字色处理</summary>
        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value.A == 0 ? SystemColors.ControlText : value; }
        }

        /// <summary>不画边框</summary>
        public bool NoBorderFrame
        {
            get { return FlatStyle == FlatStyle.Flat && FlatAppearance.BorderSize == 0; }
            set
            {
                if (value)
                {
                    FlatStyle = FlatStyle.Flat;
                    FlatAppearance.BorderSize = 0;
                }
                else
                {
                    FlatAppearance.BorderSize = 1;
                }
            }
        }

        public Size ImageSize { get; set; }
    }

    public class LabelEx : Label
    {
        public LabelEx() { }

        public LabelEx(IContainer container) : this()
        {
            container.Add(this);
        }

        public string UserProperty { get; set; }
    }

    public class TextBoxEx : TextBox
    {
        public TextBoxEx() { }

        public TextBoxEx(IContainer container) : this()
        {
            container.Add(this);
        }

        public TextType TextType { get; set; }
    }

    public class RadioButtonEx : RadioButton
    {
        public RadioButtonEx() { }

        public RadioButtonEx(IContainer container) : this()
        {
            container.Add(this);
        }
    }

    public class CheckBoxEx : CheckBox
    {
        public CheckBoxEx() { }

        public CheckBoxEx(IContainer container) : this()
        {
            container.Add(this);
        }
    }

    /// <summary>带边框的面板，BorderType 为 None 时四边都画</summary>
    public class PanelEx : Panel
    {
        public PanelEx() { }

        public PanelEx(IContainer container) : this()
        {
            container.Add(this);
        }

        public Color BorderColor { get; set; } = SystemColors.ControlDark;

        public DockStyle BorderType { get; set; } = DockStyle.None;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(BorderColor))
            {
                Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
                switch (BorderType)
                {
                    case DockStyle.Top: e.Graphics.DrawLine(pen, 0, 0, r.Right, 0); break;
                    case DockStyle.Bottom: e.Graphics.DrawLine(pen, 0, r.Bottom, r.Right, r.Bottom); break;
                    case DockStyle.Left: e.Graphics.DrawLine(pen, 0, 0, 0, r.Bottom); break;
                    case DockStyle.Right: e.Graphics.DrawLine(pen, r.Right, 0, r.Right, r.Bottom); break;
                    default: e.Graphics.DrawRectangle(pen, r); break;
                }
            }
        }
    }

    /// <summary>双线边框面板</summary>
    public class PanelFrameEx : Panel
    {
        public PanelFrameEx() { }

        public PanelFrameEx(IContainer container) : this()
        {
            container.Add(this);
        }

        public Color BorderColor { get; set; } = SystemColors.ControlDark;

        public Color BorderColorAss { get; set; } = SystemColors.ControlLight;

        public bool ShowBorder { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!ShowBorder)
                return;
            using (Pen pen = new Pen(BorderColor))
            using (Pen pen2 = new Pen(BorderColorAss))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                e.Graphics.DrawRectangle(pen2, 1, 1, Width - 3, Height - 3);
            }
        }
    }

    /// <summary>标题栏面板：画出 Text</summary>
    public class PanelFrameTitleEx : Panel
    {
        public PanelFrameTitleEx() { }

        public PanelFrameTitleEx(IContainer container) : this()
        {
            container.Add(this);
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleLeft;

        public ContentAlignment ImageAlign { get; set; } = ContentAlignment.MiddleLeft;

        public Color BorderBottomColor { get; set; } = SystemColors.ControlDark;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter;
            if (TextAlign == ContentAlignment.MiddleCenter || TextAlign == ContentAlignment.TopCenter || TextAlign == ContentAlignment.BottomCenter)
                flags |= TextFormatFlags.HorizontalCenter;
            else if (TextAlign == ContentAlignment.MiddleRight || TextAlign == ContentAlignment.TopRight || TextAlign == ContentAlignment.BottomRight)
                flags |= TextFormatFlags.Right;
            TextRenderer.DrawText(e.Graphics, Text, Font, r, ForeColor, flags);
            using (Pen pen = new Pen(BorderBottomColor))
                e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
        }
    }

    /// <summary>页签外观设置</summary>
    public class TabStyleProvider
    {
        public Color BorderColor { get; set; }
        public Color BorderColorHot { get; set; }
        public Color BorderColorSelected { get; set; }
        public Color CloserColor { get; set; }
        public bool FocusTrack { get; set; }
        public bool HotTrack { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public float Opacity { get; set; } = 1F;
        public int Overlap { get; set; }
        public Point Padding { get; set; }
        public bool ShowTabCloser { get; set; }
        public Color TextColor { get; set; }
        public Color TextColorDisabled { get; set; }
        public Color TextColorSelected { get; set; }
    }

    public class TabControlNav : TabControl
    {
        private readonly TabStyleProvider _provider = new TabStyleProvider();

        public TabStyle DisplayStyle { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TabStyleProvider DisplayStyleProvider
        {
            get { return _provider; }
        }
    }

    /// <summary>
    /// 编码选择框：标题 + 显示框 + 选择按钮。按钮由宿主处理（SelectRetBack），Value 为显示值，OrgiValue 为编码。
    /// </summary>
    public class UCSearchCode : UserControl
    {
        public delegate void ControlClick(object sender, EventArgs e);

        /// <summary>选择后（点按钮并选定）</summary>
        public event ControlClick SelectRetBack;

        /// <summary>宿主的查询窗口，UCSearchCode 和 UCSearchCodeName 共用</summary>
        public static SearchCodeProvider SearchProvider;

        private readonly Label _title = new Label();
        private readonly TextBox _text = new TextBox();
        private readonly Button _button = new Button();

        public UCSearchCode()
        {
            _title.AutoSize = false;
            _title.TextAlign = ContentAlignment.MiddleRight;
            _title.SetBounds(0, 2, 60, 20);
            _text.SetBounds(62, 0, 200, 21);
            _button.Text = "...";
            _button.SetBounds(264, 0, 30, 22);
            _button.Click += (s, e) => Choose(e);
            Controls.Add(_title);
            Controls.Add(_text);
            Controls.Add(_button);
        }

        /// <summary>用宿主的查询窗口选择：OrgiValue 为编码（逗号分隔），Value 为名称，然后通知 SelectRetBack</summary>
        private void Choose(EventArgs e)
        {
            if (SearchProvider == null)
                return;
            string[] r = SearchProvider(SearchFlag, MuteChoose, IFlag);
            if (r == null || r[0].Length == 0)
                return;
            OrgiValue = r[0];
            Value = r[1];
            if (SelectRetBack != null)
                SelectRetBack(this, e);
        }

        public string Title { get { return _title.Text; } set { _title.Text = value; } }

        public bool TitleIsVisble { get { return _title.Visible; } set { _title.Visible = value; } }

        public int CtlWidth
        {
            get { return _text.Width; }
            set { _text.Width = value; _button.Left = _text.Right + 2; }
        }

        /// <summary>显示值</summary>
        public string Value { get { return _text.Text; } set { _text.Text = value; } }

        /// <summary>编码值</summary>
        public string OrgiValue { get; set; }

        public object BackValue { get; set; }

        public string CodeName { get; set; }

        public InterfaceFlag IFlag { get; set; }

        /// <summary>查询类别（宿主的查询枚举）</summary>
        public Enum SearchFlag { get; set; }

        public bool MuteChoose { get; set; }

        public bool ShowName { get; set; }

        public int ValueMaxLength { get; set; } = -1;

        public bool isButtonEnable { get { return _button.Enabled; } set { _button.Enabled = value; } }

        public bool isEnable { get { return _text.Enabled; } set { _text.Enabled = value; } }

        public bool isReadOnly { get { return _text.ReadOnly; } set { _text.ReadOnly = value; } }
    }

    /// <summary>
    /// 编码+名称选择框：Value 为编码，ObjName / TexBoxObjName 为名称
    /// </summary>
    public class UCSearchCodeName : UserControl
    {
        private readonly Label _title = new Label();
        private readonly TextBox _value = new TextBox();
        private readonly TextBox _name = new TextBox();
        private readonly Button _button = new Button();

        public UCSearchCodeName()
        {
            _title.AutoSize = false;
            _title.TextAlign = ContentAlignment.MiddleRight;
            _title.SetBounds(0, 2, 70, 20);
            _value.SetBounds(72, 0, 100, 21);
            _name.SetBounds(174, 0, 113, 21);
            _name.ReadOnly = true;
            _button.Text = "...";
            _button.SetBounds(289, 0, 30, 22);
            _button.Click += (s, e) =>
            {
                if (UCSearchCode.SearchProvider == null)
                    return;
                string[] r = UCSearchCode.SearchProvider(SearchFlag, true, IFlag);
                if (r == null || r[0].Length == 0)
                    return;
                Value = r[0];
                ObjName = r[1];
            };
            Controls.Add(_title);
            Controls.Add(_value);
            Controls.Add(_name);
            Controls.Add(_button);
        }

        public string Title { get { return _title.Text; } set { _title.Text = value; } }

        public int Ctl1Width
        {
            get { return _value.Width; }
            set { _value.Width = value; _name.Left = _value.Right + 2; _button.Left = _name.Right + 2; }
        }

        public int Ctl2Width
        {
            get { return _name.Width; }
            set { _name.Width = value; _button.Left = _name.Right + 2; }
        }

        /// <summary>编码</summary>
        public string Value { get { return _value.Text; } set { _value.Text = value; } }

        /// <summary>名称</summary>
        public string ObjName { get { return _name.Text; } set { _name.Text = value; } }

        public TextBox TexBoxObjName { get { return _name; } }

        public List<string> QueryValues { get; set; } = new List<string>();

        public InterfaceFlag IFlag { get; set; }

        /// <summary>查询类别（宿主的查询枚举）</summary>
        public Enum SearchFlag { get; set; }

        public bool IsCancelTxtValueLeave { get; set; }

        public bool IsValidate { get; set; }

        public bool isButtonEnable { get { return _button.Enabled; } set { _button.Enabled = value; } }

        public bool isEnable { get { return _value.Enabled; } set { _value.Enabled = value; } }

        public bool isReadOnly { get { return _value.ReadOnly; } set { _value.ReadOnly = value; } }
    }
}
