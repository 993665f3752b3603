using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ax.UI;

namespace PubConsole
{
    /// <summary>
    /// 对话框的公共布局：顶部查询栏、中间表格、底部确定/取消
    /// </summary>
    public class FrmDialogBase : Form
    {
        protected readonly Panel TopBar = new Panel() { Dock = DockStyle.Top, Height = 34 };
        protected readonly Panel BottomBar = new Panel() { Dock = DockStyle.Bottom, Height = 40 };
        protected readonly DataGridView Grid = new DataGridView();
        protected readonly Button BtnOK = new Button() { Text = "确定(&O)", Width = 80 };
        protected readonly Button BtnCancel = new Button() { Text = "取消(&C)", Width = 80, DialogResult = DialogResult.Cancel };

        public FrmDialogBase()
        {
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(640, 460);
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            Grid.Dock = DockStyle.Fill;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.RowHeadersVisible = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BtnOK.Location = new Point(BottomBar.Width - 180, 8);
            BtnCancel.Location = new Point(BottomBar.Width - 92, 8);
            BtnOK.Anchor = BtnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BottomBar.Controls.Add(BtnOK);
            BottomBar.Controls.Add(BtnCancel);
            Controls.Add(Grid);
            Controls.Add(TopBar);
            Controls.Add(BottomBar);
            CancelButton = BtnCancel;
        }

        /// <summary>把 "|" 或 "," 分隔的编码变成 SQL in 列表，如 "('A','B')"；没有编码时为 "('')"</summary>
        protected static string ToInList(string codes)
        {
            StringBuilder sb = new StringBuilder("(");
            foreach (string s in (codes ?? string.Empty).Split('|', ','))
            {
                if (s.Trim().Length == 0)
                    continue;
                if (sb.Length > 1)
                    sb.Append(",");
                sb.Append("'").Append(s.Trim().Replace("'", "''")).Append("'");
            }
            if (sb.Length == 1)
                sb.Append("''");
            return sb.Append(")").ToString();
        }
    }

    /// <summary>
    /// 编码查询选择：按 SearchCodeFlag 取资料（GCommonDal 的查询），可多选。
    /// Value 为选中编码（逗号分隔），ObjName 为名称，SelectedRows 为选中的行
    /// </summary>
    public class FrmSearchCode : FrmDialogBase
    {
        private readonly SearchCodeFlag _flag;
        private readonly bool _multi;
        private readonly TextBox _txtKey = new TextBox() { Location = new Point(70, 6), Width = 200 };
        private DataTable _data;
        private string _codeCol;
        private string _nameCol;

        public string Value { get; private set; } = string.Empty;
        public string ObjName { get; private set; } = string.Empty;
        public List<DataRow> SelectedRows { get; private set; } = new List<DataRow>();

        /// <summary>让 Ax.UI 的编码选择框用这个窗口选择</summary>
        internal static void RegisterSearchProvider()
        {
            UCSearchCode.SearchProvider = (flag, multi, iFlag) =>
            {
                if (!(flag is SearchCodeFlag))
                    return null;
                using (FrmSearchCode f = new FrmSearchCode((SearchCodeFlag)flag, string.Empty, multi, iFlag))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                        return null;
                    return new string[] { f.Value, f.ObjName };
                }
            };
        }

        public FrmSearchCode(SearchCodeFlag flag, string title, bool multi, InterfaceFlag iFlag)
        {
            _flag = flag;
            _multi = multi;
            Text = title;
            TopBar.Controls.Add(new Label() { Text = "编码:", AutoSize = true, Location = new Point(10, 9) });
            TopBar.Controls.Add(_txtKey);
            Button btnQuery = new Button() { Text = "查询(&Q)", Location = new Point(280, 5), Width = 80 };
            btnQuery.Click += (s, e) => Query();
            TopBar.Controls.Add(btnQuery);
            AcceptButton = btnQuery;
            Grid.MultiSelect = multi;
            Grid.ReadOnly = true;
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Confirm(); };
            BtnOK.Click += (s, e) => Confirm();
            Load += (s, e) => Query();
        }

        /// <summary>按当前关键字查询</summary>
        public void Query()
        {
            SpContext spCon = SpContext.GetMcContext();
            GCommonDal dal = new GCommonDal(spCon.SParam.dbHelper);
            string like = "%" + _txtKey.Text.Trim() + "%";
            ListParams lp = new ListParams();
            switch (_flag)
            {
                case SearchCodeFlag.PromBranch:
                    lp.Add("loginBranch", ComparOperators.Equal, ParamDataType.String, spCon.SParam.BranchNo);
                    lp.Add("operId", ComparOperators.Equal, ParamDataType.String, spCon.SParam.OperId);
                    lp.Add("refBranch", ComparOperators.Equal, ParamDataType.String, spCon.SParam.BranchNo == spCon.SParam.zbBranchNo ? "ALL" : spCon.SParam.BranchNo);
                    _data = new GCommonBll(spCon.SParam.dbHelper).GetPromBranchList(lp, spCon.SParam.Oper_GrantBranch);
                    SetCols("branch_no", "branch_name");
                    break;
                case SearchCodeFlag.PromVipType2:
                    lp.Add("type_id", ComparOperators.Like, ParamDataType.String, like);
                    _data = dal.GetVipType(lp);
                    SetCols("type_id", "type_name");
                    break;
                case SearchCodeFlag.BranchArea:
                    _data = dal.GetBranchAreaSearchFormData(lp);
                    SetCols("branch_clsno", "branch_clsname");
                    break;
                case SearchCodeFlag.PromFPlan:
                    lp.Add("plan_no", ComparOperators.Like, ParamDataType.String, like);
                    _data = dal.GetPromFPlan(lp);
                    SetCols("plan_no", "plan_name");
                    break;
                case SearchCodeFlag.PosPayWay:
                    lp.Add("pay_way", ComparOperators.Like, ParamDataType.String, like);
                    _data = dal.GetPosPayWaySearchFormData(lp);
                    SetCols("pay_way", "pay_name");
                    break;
                case SearchCodeFlag.ClsNo:
                    lp.Add("item_clsno", ComparOperators.Like, ParamDataType.String, like);
                    _data = dal.GetClsSearchFormData(lp);
                    SetCols("item_clsno", "item_clsname");
                    break;
                case SearchCodeFlag.BrandNo:
                    lp.Add("item_brandno", ComparOperators.Like, ParamDataType.String, like);
                    _data = dal.GetBrandNoSearchFormData(lp);
                    SetCols("item_brandno", "item_brandname");
                    break;
                case SearchCodeFlag.ClsPP:
                    lp.Add("code_id", ComparOperators.Like, ParamDataType.String, like);
                    _data = dal.GetClsPPSearchFormData(lp);
                    SetCols("code_id", "code_name");
                    break;
                case SearchCodeFlag.GiftType:
                    lp.Add("gift_type", ComparOperators.Equal, ParamDataType.String, _txtKey.Text.Trim().Length == 0 ? "" : like);
                    _data = dal.GetGiftType(lp);
                    SetCols("gift_type", "gift_type_name");
                    break;
            }
            Grid.DataSource = _data;
        }

        private void SetCols(string codeCol, string nameCol)
        {
            if (_data == null)
                return;
            _codeCol = _data.Columns.Contains(codeCol) ? codeCol : _data.Columns[0].ColumnName;
            _nameCol = _data.Columns.Contains(nameCol) ? nameCol : _data.Columns[Math.Min(1, _data.Columns.Count - 1)].ColumnName;
        }

        private void Confirm()
        {
            SelectedRows = new List<DataRow>();
            List<string> codes = new List<string>();
            List<string> names = new List<string>();
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            foreach (DataGridViewRow r in Grid.SelectedRows)
                rows.Add(r);
            rows.Sort((a, b) => a.Index.CompareTo(b.Index));
            foreach (DataGridViewRow r in rows)
            {
                DataRowView drv = r.DataBoundItem as DataRowView;
                if (drv == null)
                    continue;
                SelectedRows.Add(drv.Row);
                codes.Add(SISString.TryStr(drv[_codeCol]).Trim());
                names.Add(SISString.TryStr(drv[_nameCol]).Trim());
                if (!_multi)
                    break;
            }
            Value = string.Join(",", codes.ToArray());
            ObjName = string.Join(",", names.ToArray());
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// 选择商品（可多选），确定时通过 SelectItemsCallback 交回选中的行
    /// </summary>
    public class FrmItemSelect : FrmDialogBase
    {
        public delegate void SelectItemsCallbackHandler(object sender, SelectItemEventArgs e);

        public event SelectItemsCallbackHandler SelectItemsCallback;

        private readonly TextBox _txtKey = new TextBox() { Location = new Point(70, 6), Width = 200 };
        private readonly string _branch;
        private readonly string _qtyBranch;

        public FrmItemSelect(SheetTransNo transNo, IEntity entity, FilterMode filterMode, string filter, bool isSingle, string branch, bool isOneBranch, InterfaceFlag iFlag, string qtyBranch)
        {
            Text = "选择商品";
            _branch = branch;
            _qtyBranch = qtyBranch;
            _txtKey.Text = filter;
            TopBar.Controls.Add(new Label() { Text = "商品:", AutoSize = true, Location = new Point(10, 9) });
            TopBar.Controls.Add(_txtKey);
            Button btnQuery = new Button() { Text = "查询(&Q)", Location = new Point(280, 5), Width = 80 };
            btnQuery.Click += (s, e) => Query();
            TopBar.Controls.Add(btnQuery);
            AcceptButton = btnQuery;
            Grid.ReadOnly = true;
            Grid.MultiSelect = !isSingle;
            BtnOK.Click += (s, e) => Confirm();
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Confirm(); };
        }

        public void Query()
        {
            SpContext spCon = SpContext.GetMcContext();
            Grid.DataSource = new BDItemInfoBll(spCon.SParam.dbHelper).GetItemSelectData(_txtKey.Text.Trim(), _branch, spCon.SParam.ItemStatusSQL, _qtyBranch, spCon.SParam.zbBranchNo.Length, spCon.SParam.ProductId);
        }

        private void Confirm()
        {
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            foreach (DataGridViewRow r in Grid.SelectedRows)
                rows.Add(r);
            rows.Sort((a, b) => a.Index.CompareTo(b.Index));
            if (rows.Count > 0 && SelectItemsCallback != null)
                SelectItemsCallback(this, new SelectItemEventArgs(rows));
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// 输入的商品对应多个商品时选其一，Item_No 为选中的货号（取消时为空）
    /// </summary>
    public class FrmItemChoose : FrmDialogBase
    {
        public string Item_No { get; private set; } = string.Empty;

        public FrmItemChoose(string text, string transNo, InterfaceFlag iFlag, string qtyBranch)
        {
            Text = "选择商品[" + text + "]";
            Grid.ReadOnly = true;
            Grid.MultiSelect = false;
            BtnOK.Click += (s, e) => Confirm();
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Confirm(); };
            Load += (s, e) =>
            {
                SpContext spCon = SpContext.GetMcContext();
                Grid.DataSource = new BDItemInfoBll(spCon.SParam.dbHelper).GetItemSelectData(text, spCon.SParam.StockNo, spCon.SParam.ItemStatusSQL, qtyBranch, spCon.SParam.zbBranchNo.Length, spCon.SParam.ProductId);
            };
        }

        private void Confirm()
        {
            if (Grid.CurrentRow != null)
                Item_No = SISString.TryStr(Grid.CurrentRow.Cells["item_no"].Value).Trim();
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// 表格列设置：显示、打印、标题、宽度，保存到 t_pub_sys_columns（按操作员和窗体）
    /// </summary>
    public class FrmSet : FrmDialogBase
    {
        private readonly List<object> _listColumn;
        private readonly List<object> _listColumn2;
        private readonly string _frmId;
        private readonly string _frmName;
        private readonly InterfaceFlag _iFlag;
        private readonly DataTable _dt = new DataTable();

        /// <summary>恢复默认时取默认列</summary>
        public event Func<List<object>> GetDefaultColumns;

        /// <summary>保存或恢复过设置</summary>
        public bool bSavedSet;

        /// <param name="showPrint">显示"打印"列</param>
        /// <param name="listColumn">表格的列（DataColumnParm）</param>
        /// <param name="listColumn2">第二个表格的列，没有时为 null（按 table_id 1 一并保存）</param>
        public FrmSet(bool showPrint, List<object> listColumn, List<object> listColumn2, string frmId, string frmName, InterfaceFlag iFlag)
        {
            _listColumn = listColumn;
            _listColumn2 = listColumn2;
            _frmId = frmId;
            _frmName = frmName;
            _iFlag = iFlag;
            Text = "列设置 - " + frmName;
            _dt.Columns.Add("col_id", typeof(string));
            _dt.Columns.Add("col_name", typeof(string));
            _dt.Columns.Add("col_width", typeof(int));
            _dt.Columns.Add("col_visible", typeof(bool));
            _dt.Columns.Add("col_print", typeof(bool));
            Fill(listColumn);
            Grid.DataSource = _dt;
            Grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Load += (s, e) =>
            {
                Grid.Columns["col_id"].ReadOnly = true;
                Grid.Columns["col_id"].HeaderText = "列";
                Grid.Columns["col_name"].HeaderText = "标题";
                Grid.Columns["col_width"].HeaderText = "宽度";
                Grid.Columns["col_visible"].HeaderText = "显示";
                Grid.Columns["col_print"].HeaderText = "打印";
                Grid.Columns["col_print"].Visible = showPrint;
            };
            Button btnDefault = new Button() { Text = "恢复默认", Location = new Point(8, 8), Width = 90 };
            btnDefault.Click += (s, e) => RestoreDefault();
            BottomBar.Controls.Add(btnDefault);
            BtnOK.Text = "保存(&S)";
            BtnOK.Click += (s, e) => { Save(); DialogResult = DialogResult.OK; };
        }

        private void Fill(List<object> cols)
        {
            _dt.Rows.Clear();
            foreach (object o in cols)
            {
                DataColumnParm p = o as DataColumnParm;
                if (p != null)
                    _dt.Rows.Add(p.ColumnName, p.HeadText, p.Width, p.IsVisiable, p.IsPrint);
            }
        }

        /// <summary>把表中的设置写回列定义并保存</summary>
        public void Save()
        {
            Grid.EndEdit();
            SpContext spCon = SpContext.GetMcContext();
            SYSColumnsBll bll = new SYSColumnsBll(GPubClass.GetHelper(spCon, _iFlag));
            string operId = GPubClass.GetParam(spCon, StrFlag.OperID, _iFlag);
            List<string> ids = new List<string>(), names = new List<string>(), widths = new List<string>(), visibles = new List<string>(), prints = new List<string>();
            foreach (DataRow r in _dt.Rows)
            {
                ids.Add(r["col_id"].ToString());
                names.Add(r["col_name"].ToString().Replace(",", "，"));
                widths.Add(SISString.TryInt(r["col_width"]).ToString());
                visibles.Add(true.Equals(r["col_visible"]) ? "Y" : "N");
                prints.Add(true.Equals(r["col_print"]) ? "Y" : "N");
            }
            bll.SaveTableColumn(operId, _frmId, _frmName, 0, string.Join(",", ids.ToArray()), string.Join(",", names.ToArray()),
                string.Join(",", widths.ToArray()), string.Join(",", visibles.ToArray()), string.Join(",", prints.ToArray()));
            if (_listColumn2 != null)
            {
                ids.Clear(); names.Clear(); widths.Clear(); visibles.Clear(); prints.Clear();
                foreach (object o in _listColumn2)
                {
                    DataColumnParm p = o as DataColumnParm;
                    if (p == null)
                        continue;
                    ids.Add(p.ColumnName);
                    names.Add(p.HeadText);
                    widths.Add(p.Width.ToString());
                    visibles.Add(p.IsVisiable ? "Y" : "N");
                    prints.Add(p.IsPrint ? "Y" : "N");
                }
                bll.SaveTableColumn(operId, _frmId, _frmName, 1, string.Join(",", ids.ToArray()), string.Join(",", names.ToArray()),
                    string.Join(",", widths.ToArray()), string.Join(",", visibles.ToArray()), string.Join(",", prints.ToArray()));
            }
            bSavedSet = true;
        }

        /// <summary>删除保存的设置，显示默认列</summary>
        private void RestoreDefault()
        {
            SpContext spCon = SpContext.GetMcContext();
            new SYSColumnsBll(GPubClass.GetHelper(spCon, _iFlag)).DeleteTableColumn(GPubClass.GetParam(spCon, StrFlag.OperID, _iFlag), _frmId, 0);
            if (GetDefaultColumns != null)
                Fill(GetDefaultColumns());
            bSavedSet = true;
        }
    }

    /// <summary>
    /// 公式批量修改：目标列 = 表达式（可用列名、数字和 + - * / ( )），对全部行或当前行计算，
    /// 每改一格都走表格的开始编辑/结束编辑处理
    /// </summary>
    public class FrmEditExpression : FrmDialogBase
    {
        private readonly DataGridViewEx _grid;
        private readonly List<string> _canUseCols;
        private readonly DlgCellEndEdit _endEdit;
        private readonly DlgCellBeginEdit _beginEdit;
        private readonly ComboBox _cmbTarget = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(70, 6), Width = 150 };
        private readonly TextBox _txtExpr = new TextBox() { Location = new Point(250, 6), Width = 260 };
        private readonly CheckBox _chkCurrent = new CheckBox() { Text = "只改当前行", AutoSize = true, Location = new Point(520, 8) };

        public FrmEditExpression(DataGridViewEx grid, List<string> editCols, List<string> canUseCols, DlgCellEndEdit endEdit, DlgCellBeginEdit beginEdit)
        {
            _grid = grid;
            _canUseCols = canUseCols;
            _endEdit = endEdit;
            _beginEdit = beginEdit;
            Text = "公式";
            Size = new Size(660, 320);
            foreach (string c in editCols)
                _cmbTarget.Items.Add(new ColItem(c, HeaderOf(c)));
            if (_cmbTarget.Items.Count > 0)
                _cmbTarget.SelectedIndex = 0;
            TopBar.Controls.Add(new Label() { Text = "修改列:", AutoSize = true, Location = new Point(10, 9) });
            TopBar.Controls.Add(_cmbTarget);
            TopBar.Controls.Add(new Label() { Text = "=", AutoSize = true, Location = new Point(230, 9) });
            TopBar.Controls.Add(_txtExpr);
            TopBar.Controls.Add(_chkCurrent);
            Grid.Columns.Add("col", "可用列");
            Grid.Columns.Add("head", "标题");
            Grid.ReadOnly = true;
            foreach (string c in canUseCols)
                Grid.Rows.Add(c, HeaderOf(c));
            Grid.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex < 0)
                    return;
                _txtExpr.SelectedText = Grid.Rows[e.RowIndex].Cells[0].Value.ToString();
                _txtExpr.Focus();
            };
            BtnOK.Click += (s, e) =>
            {
                ColItem target = _cmbTarget.SelectedItem as ColItem;
                if (target == null)
                    return;
                try
                {
                    Apply(target.Name, _txtExpr.Text, _chkCurrent.Checked);
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    MsgBox.Show("公式错误：" + ex.Message);
                }
            };
        }

        private string HeaderOf(string col)
        {
            return _grid.Columns.Contains(col) ? _grid.Columns[col].HeaderText : col;
        }

        /// <summary>
        /// 计算一行的表达式：可用列名换成该行的值后求值
        /// </summary>
        public decimal Evaluate(string expression, DataRowView row)
        {
            if (string.IsNullOrEmpty(expression) || expression.Trim().Length == 0)
                throw new ArgumentException("表达式为空");
            string expr = Regex.Replace(expression, @"[A-Za-z_][A-Za-z0-9_]*", m =>
            {
                if (!_canUseCols.Contains(m.Value))
                    throw new ArgumentException("不能使用列[" + m.Value + "]");
                return "(" + SISString.TryDec(row[m.Value]).ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";
            });
            object result = new DataTable().Compute("1.0*(" + expr + ")", string.Empty);
            return Math.Round(Convert.ToDecimal(result), 4);
        }

        /// <summary>
        /// 把 target 列设为表达式的值（全部行或当前行），返回修改的行数
        /// </summary>
        public int Apply(string target, string expression, bool currentRowOnly)
        {
            DataView view = _grid.DtSource.DefaultView;
            int col = _grid.Columns[target].Index;
            int first = 0;
            int last = view.Count - 1;
            if (currentRowOnly)
            {
                if (_grid.CurrentCell == null)
                    return 0;
                first = last = _grid.CurrentCell.RowIndex;
            }
            decimal[] values = new decimal[view.Count];
            for (int r = first; r <= last; r++)
                values[r] = Evaluate(expression, view[r]);
            int count = 0;
            for (int r = first; r <= last; r++)
            {
                if (_grid.Columns[col].Visible)
                    _grid.CurrentCell = _grid[col, r];
                if (_beginEdit != null)
                    _beginEdit(_grid, new DataGridViewCellCancelEventArgs(col, r));
                view[r][target] = values[r];
                if (_endEdit != null)
                    _endEdit(_grid, new DataGridViewCellEventArgs(col, r));
                count++;
            }
            return count;
        }

        private class ColItem
        {
            public readonly string Name;
            private readonly string _text;

            public ColItem(string name, string text)
            {
                Name = name;
                _text = text;
            }

            public override string ToString()
            {
                return _text;
            }
        }
    }

    /// <summary>
    /// 方案列表（互斥方案或付款方式）：编码和名称
    /// </summary>
    public class FrmPromPlanListShow : FrmDialogBase
    {
        public FrmPromPlanListShow(string list, string title)
        {
            Text = title;
            Size = new Size(420, 400);
            Grid.ReadOnly = true;
            BottomBar.Visible = false;
            Load += (s, e) =>
            {
                PromSheetMasterDal dal = new PromSheetMasterDal(InterfaceFlag.Prom);
                Grid.DataSource = title.IndexOf("付款") >= 0 ? dal.GetPromPaywayList(ToInList(list)) : dal.GetPromPlanList(ToInList(list));
            };
        }
    }

    /// <summary>
    /// 方案门店列表：编码和名称
    /// </summary>
    public class FrmPromBranchListShow : FrmDialogBase
    {
        public FrmPromBranchListShow(string branchList)
        {
            Text = "门店列表";
            Size = new Size(420, 400);
            Grid.ReadOnly = true;
            BottomBar.Visible = false;
            Load += (s, e) => { Grid.DataSource = new PromSheetMasterDal(InterfaceFlag.Prom).GetPromBranchList(ToInList(branchList)); };
        }
    }
}
