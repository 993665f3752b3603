// Stand-in for the pubDataGridViewExt grid: DataGridViewEx shows DtSource, moves on Enter and sums flagged columns in a footer.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace pubDataGridViewExt
{
    public enum AlignmentMethod
    {
        Left,
        Center,
        Middle,
        Right
    }

    public enum GlobalFormatType
    {
        Text,
        Price,
        Quantity,
        Money,
        Date,
        DateTime,
        Percent,
        Rate
    }

    /// <summary>列所需的价格权限</summary>
    public enum PriceGrantType
    {
        None,
        InPrice,
        CostPrice,
        SalePrice,
        WsPrice,
        VipPrice,
        DcPrice
    }

    public enum ColumnControl
    {
        TextBox,
        CombBox,
        CheckBox,
        Calendar
    }

    /// <summary>列定义</summary>
    public class DataColumnParm
    {
        public string ColumnName { get; set; }
        public string HeadText { get; set; }
        public int Width { get; set; }
        public AlignmentMethod Direction { get; set; } = AlignmentMethod.Left;
        /// <summary>页脚合计</summary>
        public bool IsSum { get; set; }
        public GlobalFormatType GlobalFormat { get; set; } = GlobalFormatType.Text;
        public string GlobalFormatString { get; set; } = string.Empty;
        public PriceGrantType PriceGrant { get; set; } = PriceGrantType.None;
        public bool IsVisiable { get; set; } = true;
        public bool IsReadonly { get; set; } = true;
        public bool IsPrint { get; set; } = true;
        public ColumnControl ColumnCtl { get; set; } = ColumnControl.TextBox;
        /// <summary>下拉列的数据（第一列为值，第二列为显示）</summary>
        public DataTable DtData { get; set; }

        public DataColumnParm(string columnName, string headText, int width)
        {
            ColumnName = columnName;
            HeadText = headText;
            Width = width;
        }

        public DataColumnParm(string columnName, string headText, int width, AlignmentMethod direction, bool isReadonly, bool isVisiable)
            : this(columnName, headText, width)
        {
            Direction = direction;
            IsReadonly = isReadonly;
            IsVisiable = isVisiable;
        }

        public DataColumnParm(string columnName, string headText, int width, ColumnControl columnCtl, DataTable dtData, bool isReadonly)
            : this(columnName, headText, width)
        {
            ColumnCtl = columnCtl;
            DtData = dtData;
            IsReadonly = isReadonly;
        }

        public DataColumnParm(string columnName, string headText, int width, AlignmentMethod direction, bool isSum, GlobalFormatType globalFormat,
            PriceGrantType priceGrant, bool isVisiable, bool isReadonly, bool isPrint)
            : this(columnName, headText, width)
        {
            Direction = direction;
            IsSum = isSum;
            GlobalFormat = globalFormat;
            PriceGrant = priceGrant;
            IsVisiable = isVisiable;
            IsReadonly = isReadonly;
            IsPrint = isPrint;
        }
    }

    /// <summary>
    /// 表格：DtSource + DataBind 绑定数据，ListColumn 为列定义（DataColumnParm）
    /// </summary>
    public class DataGridViewEx : DataGridView
    {
        private readonly Dictionary<string, decimal> _footer = new Dictionary<string, decimal>();
        private const int FooterHeight = 20;

        public DataGridViewEx()
        {
            AllowUserToAddRows = false;
        }

        public DataTable DtSource { get; set; }

        public List<object> ListColumn { get; set; } = new List<object>();

        /// <summary>回车移到下一单元格</summary>
        public bool EnterToNextCell { get; set; }

        public bool RowNoVisible { get; set; }

        /// <summary>可编辑列的底色</summary>
        public Color Editcolor { get; set; } = Color.FromArgb(255, 255, 225);

        private bool _footerVisible;

        public bool FooterVisible
        {
            get { return _footerVisible; }
            set { _footerVisible = value; Invalidate(); }
        }

        /// <summary>把 DtSource 绑定到表格</summary>
        public void DataBind()
        {
            DataSource = DtSource;
            FooterDataRefresh(DtSource == null ? null : DtSource.DefaultView);
        }

        /// <summary>重算页脚合计（IsSum 的列）</summary>
        public void FooterDataRefresh(DataView view)
        {
            _footer.Clear();
            if (view != null)
            {
                foreach (object o in ListColumn)
                {
                    DataColumnParm parm = o as DataColumnParm;
                    if (parm == null || !parm.IsSum || !view.Table.Columns.Contains(parm.ColumnName))
                        continue;
                    decimal sum = 0;
                    foreach (DataRowView rv in view)
                    {
                        decimal d;
                        if (decimal.TryParse(Convert.ToString(rv[parm.ColumnName]), out d))
                            sum += d;
                    }
                    _footer[parm.ColumnName] = sum;
                }
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!_footerVisible || _footer.Count == 0)
                return;
            int y = ClientSize.Height - FooterHeight;
            e.Graphics.FillRectangle(SystemBrushes.Control, 0, y, ClientSize.Width, FooterHeight);
            foreach (KeyValuePair<string, decimal> kv in _footer)
            {
                if (!Columns.Contains(kv.Key) || !Columns[kv.Key].Visible)
                    continue;
                Rectangle r = GetColumnDisplayRectangle(Columns[kv.Key].Index, true);
                TextRenderer.DrawText(e.Graphics, kv.Value.ToString(Columns[kv.Key].DefaultCellStyle.Format), Font,
                    new Rectangle(r.X, y, r.Width, FooterHeight), ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (EnterToNextCell && (keyData & Keys.KeyCode) == Keys.Enter && CurrentCell != null)
            {
                EndEdit();
                MoveToNextCell();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (EnterToNextCell && e.KeyCode == Keys.Enter && CurrentCell != null)
            {
                MoveToNextCell();
                return true;
            }
            return base.ProcessDataGridViewKey(e);
        }

        private void MoveToNextCell()
        {
            int row = CurrentCell.RowIndex;
            int col = CurrentCell.ColumnIndex;
            while (true)
            {
                col++;
                if (col >= ColumnCount)
                {
                    col = 0;
                    row++;
                    if (row >= RowCount)
                        return;
                }
                if (Columns[col].Visible && !Columns[col].ReadOnly)
                {
                    CurrentCell = Rows[row].Cells[col];
                    return;
                }
            }
        }
    }
}

namespace pubDataGridViewColumnType
{
    /// <summary>日期列：编辑时用 DateTimePicker</summary>
    public class DataGridViewCalendarColumn : DataGridViewColumn
    {
        public DataGridViewCalendarColumn() : base(new CalendarCell())
        {
        }
    }

    public class CalendarCell : DataGridViewTextBoxCell
    {
        public CalendarCell()
        {
            Style.Format = "yyyy-MM-dd";
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            CalendarEditingControl ctl = DataGridView.EditingControl as CalendarEditingControl;
            DateTime d;
            object v = Value;
            if (v != null && v != DBNull.Value && DateTime.TryParse(v.ToString(), out d))
                ctl.Value = d;
            else
                ctl.Value = DateTime.Today;
        }

        public override Type EditType { get { return typeof(CalendarEditingControl); } }

    }

    public class CalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        private bool _changed;

        public CalendarEditingControl()
        {
            Format = DateTimePickerFormat.Short;
        }

        public object EditingControlFormattedValue
        {
            get { return Value.ToString("yyyy-MM-dd"); }
            set
            {
                DateTime d;
                if (value is string && DateTime.TryParse((string)value, out d))
                    Value = d;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style)
        {
            Font = style.Font;
        }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            switch (key & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        public bool RepositionEditingControlOnValueChange { get { return false; } }

        public DataGridView EditingControlDataGridView { get; set; }

        public bool EditingControlValueChanged
        {
            get { return _changed; }
            set { _changed = value; }
        }

        public Cursor EditingPanelCursor { get { return base.Cursor; } }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            _changed = true;
            if (EditingControlDataGridView != null)
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnValueChanged(eventargs);
        }
    }
}
