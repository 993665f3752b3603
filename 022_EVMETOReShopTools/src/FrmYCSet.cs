/*
 * Shows three grids of optional switches, each bound to what RecordService.LoadData returns for
 * its own argument, lets the user tick them on or off and type parameters, and hands the rows back
 * to the same service in one save. The constructor binds the data and hides the third tab, and the
 * Load handler then rebuilds every grid's columns, so the names the handlers look up ("Remark",
 * "NeedParams", "Params", "FuncKey") are defined there. Clicks, selection changes and tab switches
 * copy the hidden Remark value of the chosen row into the read-only text box. Alt+O shows or hides
 * the third tab, and save collects that tab's rows only while it is shown. Before the list goes to
 * ExecFunc, a few rows picked by FuncKey get their StartScript rebuilt from their parameter text.
 */
using EVMETOR.Common;
using EVMETOR.eShop.Tools.BLL;
using EVMETOR.eShop.Tools.Model;
using EVMETOR.eShop.UIControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace EVMETOR.eShop.Tools
{
    public partial class FrmYCSet : FrmBase
    {
        /// <summary>
        /// One service instance serves both loading in the constructor and the ExecFunc call in
        /// btnSave_Click.
        /// </summary>
        RecordService bll = new RecordService();

        /// <summary>
        /// Runs before the Load event, so the grids get their data sources here while they still
        /// carry only the designer's settings; the columns added later in FrmYCSet_Load are then
        /// matched to that data through DataPropertyName.
        /// </summary>
        public FrmYCSet()
        {
            InitializeComponent();
            // Hands the window title, as set by InitializeComponent, to the FrmBase property, so
            // this line has to stay after InitializeComponent.
            this.FrmFunName = this.Text;
            // Binds all three grids at once, including the advanced one, whose tab is removed only
            // a few lines below; its rows therefore exist even while the tab is hidden.
            this.LoadData();

            // Does nothing when the front grid is empty; a null Remark shows as empty text.
            // Selecting row 0 here gives the SelectedRows[0] lookups in the handlers a row to
            // read.
            if (tabControl1.SelectedIndex == 0 && dgvQtSet.Rows.Count > 0 && dgvQtSet.Rows[0].Selected == false)
            {
                dgvQtSet.Rows[0].Selected = true;
                txtRemark.Text = Convert.ToString(dgvQtSet.SelectedRows[0].Cells["Remark"].Value);
            }

            //高级设置 Tab 页默认隐藏
            tabControl1.TabPages.Remove(tabPage3);
        }

        /// <summary>
        /// Builds the column set for each of the three grids by hand and turns off column
        /// generation. Each column's Name equals its DataPropertyName, and the handlers read cells
        /// by those names, so renaming a column here means changing every Cells["..."] lookup too.
        /// </summary>
        private void FrmYCSet_Load(object sender, EventArgs e)
        {
            #region 前台设置
            // Front-tab columns. Only the check box column is editable from the start; the Params
            // cell of a row is unlocked later by dgvQtSet_CellClick when that row's NeedParams
            // shows "是".
            DataGridViewColumn dgvc1 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "行号",
                Name = "RowId",
                DataPropertyName = "RowId",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 40,
                Resizable = DataGridViewTriState.False,
                Visible = true,
                DefaultCellStyle = new DataGridViewCellStyle()
                {
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    BackColor = this.BackColor,
                    ForeColor = this.ForeColor
                }
            };

            DataGridViewColumn dgvc2 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "功能名称",
                Name = "description",
                DataPropertyName = "description",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 380,
                Resizable = DataGridViewTriState.False,
                DefaultCellStyle = new DataGridViewCellStyle()
                {
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    BackColor = this.BackColor,
                    ForeColor = this.ForeColor
                }
            };

            DataGridViewColumn dgvc3 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "是否录入参数",
                Name = "NeedParams",
                DataPropertyName = "NeedParams",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 100,
                Resizable = DataGridViewTriState.False,
                DefaultCellStyle = new DataGridViewCellStyle()
                {
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    BackColor = this.BackColor,
                    ForeColor = this.ForeColor
                }
            };

            DataGridViewColumn dgvc4 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "功能所需参数",
                Name = "Params",
                DataPropertyName = "Params",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 100,
                Resizable = DataGridViewTriState.False,
                DefaultCellStyle = new DataGridViewCellStyle()
                {
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    BackColor = this.BackColor,
                    ForeColor = this.ForeColor
                }
            };

            // The check box stores the strings "1" and "0" rather than booleans, which is why
            // btnSave_Click compares model.IsFunc with "1".
            DataGridViewColumn dgvc5 = new DataGridViewCheckBoxColumn()
            {
                HeaderText = "启用",
                Name = "IsFunc",
                DataPropertyName = "IsFunc",
                TrueValue = "1",
                FalseValue = "0",
                ReadOnly = false,
                Width = 80,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Resizable = DataGridViewTriState.False,
                DefaultCellStyle = new DataGridViewCellStyle()
                {
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    BackColor = this.BackColor,
                    ForeColor = this.ForeColor
                }
            };

            // StartScript, EndScript and Remark are bound but hidden. Remark must stay, because
            // the selection, click and tab handlers read Cells["Remark"] by name, and a missing
            // column name makes those lookups throw.
            DataGridViewColumn dgvc6 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "开启脚本",
                Name = "StartScript",
                DataPropertyName = "StartScript",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 180,
                Resizable = DataGridViewTriState.False,
                Visible = false
            };

            DataGridViewColumn dgvc7 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "关闭脚本",
                Name = "EndScript",
                DataPropertyName = "EndScript",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 180,
                Resizable = DataGridViewTriState.False,
                Visible = false
            };

            DataGridViewColumn dgvc8 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "备注",
                Name = "Remark",
                DataPropertyName = "Remark",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 180,
                Resizable = DataGridViewTriState.False,
                Visible = false
            };

            // FuncKey exists only on the front grid; dgvQtSet_CellEndEdit reads it from the cell,
            // while btnSave_Click reads FuncKey from the bound model and so needs no column on the
            // other two grids.
            DataGridViewColumn dgvc9 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "主键",
                Name = "FuncKey",
                DataPropertyName = "FuncKey",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 180,
                Resizable = DataGridViewTriState.False,
                Visible = false
            };


            this.dgvQtSet.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            // Replaces the header style that the designer assigned, so the designer's wrap mode
            // and font for this grid's headers no longer apply after Load.
            this.dgvQtSet.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle()
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                Padding = new Padding(0, 4, 0, 0)
            };
            this.dgvQtSet.BorderStyle = BorderStyle.Fixed3D;
            this.dgvQtSet.RowHeadersVisible = false;

            // Clearing removes any columns generated when the data was bound in the constructor,
            // so the grid shows only the nine columns defined above.
            this.dgvQtSet.Columns.Clear();
            this.dgvQtSet.Columns.AddRange(new DataGridViewColumn[] {
                dgvc1 ,dgvc2,dgvc3,dgvc4,dgvc5,dgvc6,dgvc7,
                dgvc8
                ,dgvc9
            });

            // Set after the columns are added so a later rebinding does not append generated
            // columns beside the hand-made ones.
            this.dgvQtSet.AutoGenerateColumns = false;
            this.dgvQtSet.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // With EditOnEnter, a cell enters edit mode as soon as it gets focus, so a single
            // click toggles the check box or opens an unlocked Params cell.
            this.dgvQtSet.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvQtSet.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            this.dgvQtSet.ScrollBars = ScrollBars.Vertical;
            #endregion

            #region 后台设置
            // Back-tab columns: the same set as the front tab without the FuncKey column. The
            // Params cell is unlocked per row in dgvHtSet_CellClick.
            DataGridViewColumn dgvc10 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "行号",
                Name = "RowId",
                DataPropertyName = "RowId",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 40,
                Resizable = DataGridViewTriState.False,
                Visible = true,
                DefaultCellStyle = new DataGridViewCellStyle()
                {
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    BackColor = this.BackColor,
                    ForeColor = this.ForeColor
                }
            };

            DataGridViewColumn dgvc11 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "功能名称",
                Name = "description",
                DataPropertyName = "description",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 380,
                Resizable = DataGridViewTriState.False,
                DefaultCellStyle = new DataGridViewCellStyle()
                {
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    BackColor = this.BackColor,
                    ForeColor = this.ForeColor
                }
            };

            DataGridViewColumn dgvc12 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "是否录入参数",
                Name = "NeedParams",
                DataPropertyName = "NeedParams",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 100,
                Resizable = DataGridViewTriState.False,
                DefaultCellStyle = new DataGridViewCellStyle()
                {
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    BackColor = this.BackColor,
                    ForeColor = this.ForeColor
                }
            };

            DataGridViewColumn dgvc13 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "功能所需参数",
                Name = "Params",
                DataPropertyName = "Params",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 100,
                Resizable = DataGridViewTriState.False,
                DefaultCellStyle = new DataGridViewCellStyle()
                {
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    BackColor = this.BackColor,
                    ForeColor = this.ForeColor
                }
            };

            // Same "1"/"0" string convention as the front grid, matching the IsFunc == "1" test in
            // the back-tab branch of the save.
            DataGridViewColumn dgvc14 = new DataGridViewCheckBoxColumn()
            {
                HeaderText = "启用",
                Name = "IsFunc",
                DataPropertyName = "IsFunc",
                TrueValue = "1",
                FalseValue = "0",
                ReadOnly = false,
                Width = 80,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Resizable = DataGridViewTriState.False,
                DefaultCellStyle = new DataGridViewCellStyle()
                {
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    BackColor = this.BackColor,
                    ForeColor = this.ForeColor
                }
            };

            DataGridViewColumn dgvc15 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "开启脚本",
                Name = "StartScript",
                DataPropertyName = "StartScript",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 80,
                Resizable = DataGridViewTriState.False,
                Visible = false,
                DefaultCellStyle = new DataGridViewCellStyle()
                {
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    BackColor = this.BackColor,
                    ForeColor = this.ForeColor
                }
            };

            DataGridViewColumn dgvc16 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "关闭脚本",
                Name = "EndScript",
                DataPropertyName = "EndScript",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 180,
                Resizable = DataGridViewTriState.False,
                Visible = false,
                DefaultCellStyle = new DataGridViewCellStyle()
                {
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    BackColor = this.BackColor,
                    ForeColor = this.ForeColor
                }
            };

            // Hidden but needed, because dgvHtSet_CellClick and the tab switch handler read this
            // cell by name.
            DataGridViewColumn dgvc17 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "备注",
                Name = "Remark",
                DataPropertyName = "Remark",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 180,
                Resizable = DataGridViewTriState.False,
                Visible = false
            };

            this.dgvHtSet.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgvHtSet.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle()
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                Padding = new Padding(0, 4, 0, 0)
            };
            this.dgvHtSet.BorderStyle = BorderStyle.Fixed3D;
            this.dgvHtSet.RowHeadersVisible = false;

            this.dgvHtSet.Columns.Clear();
            this.dgvHtSet.Columns.AddRange(new DataGridViewColumn[] {
                dgvc10 ,dgvc11,dgvc12
                ,dgvc13,dgvc14,dgvc15,dgvc16
                ,dgvc17
            });

            this.dgvHtSet.AutoGenerateColumns = false;
            this.dgvHtSet.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvHtSet.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvHtSet.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            this.dgvHtSet.ScrollBars = ScrollBars.Vertical;
            #endregion

            #region 高级设置
            // Advanced-tab columns, again without FuncKey. The save adds these rows unchanged,
            // with no per-key rebuilding of their scripts.
            DataGridViewColumn dgvc20 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "行号",
                Name = "RowId",
                DataPropertyName = "RowId",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 40,
                Resizable = DataGridViewTriState.False,
                Visible = true,
                DefaultCellStyle = new DataGridViewCellStyle()
                {
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    BackColor = this.BackColor,
                    ForeColor = this.ForeColor
                }
            };

            DataGridViewColumn dgvc21 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "功能名称",
                Name = "description",
                DataPropertyName = "description",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 380,
                Resizable = DataGridViewTriState.False,
                DefaultCellStyle = new DataGridViewCellStyle()
                {
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    BackColor = this.BackColor,
                    ForeColor = this.ForeColor
                }
            };

            DataGridViewColumn dgvc22 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "是否录入参数",
                Name = "NeedParams",
                DataPropertyName = "NeedParams",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 100,
                Resizable = DataGridViewTriState.False,
                DefaultCellStyle = new DataGridViewCellStyle()
                {
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    BackColor = this.BackColor,
                    ForeColor = this.ForeColor
                }
            };

            DataGridViewColumn dgvc23 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "功能所需参数",
                Name = "Params",
                DataPropertyName = "Params",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 100,
                Resizable = DataGridViewTriState.False,
                DefaultCellStyle = new DataGridViewCellStyle()
                {
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    BackColor = this.BackColor,
                    ForeColor = this.ForeColor
                }
            };

            // Edits to this box reach the bound models even while the tab is hidden, but they are
            // saved only if the tab is shown at the moment Save is pressed.
            DataGridViewColumn dgvc24 = new DataGridViewCheckBoxColumn()
            {
                HeaderText = "启用",
                Name = "IsFunc",
                DataPropertyName = "IsFunc",
                TrueValue = "1",
                FalseValue = "0",
                ReadOnly = false,
                Width = 80,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Resizable = DataGridViewTriState.False,
                DefaultCellStyle = new DataGridViewCellStyle()
                {
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    BackColor = this.BackColor,
                    ForeColor = this.ForeColor
                }
            };

            DataGridViewColumn dgvc25 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "开启脚本",
                Name = "StartScript",
                DataPropertyName = "StartScript",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 180,
                Resizable = DataGridViewTriState.False,
                Visible = false
            };

            DataGridViewColumn dgvc26 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "关闭脚本",
                Name = "EndScript",
                DataPropertyName = "EndScript",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 180,
                Resizable = DataGridViewTriState.False,
                Visible = false
            };

            // Read by name in dgvGjSet_CellClick and, when the third tab is selected, in
            // tabControl1_SelectedIndexChanged.
            DataGridViewColumn dgvc27 = new DataGridViewTextBoxColumn()
            {
                HeaderText = "备注",
                Name = "Remark",
                DataPropertyName = "Remark",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 180,
                Resizable = DataGridViewTriState.False,
                Visible = false
            };

            this.dgvGjSet.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgvGjSet.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle()
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                Padding = new Padding(0, 4, 0, 0)
            };
            this.dgvGjSet.BorderStyle = BorderStyle.Fixed3D;
            this.dgvGjSet.RowHeadersVisible = false;

            this.dgvGjSet.Columns.Clear();
            // The advanced grid gets the same layout settings as the other two, set below.
            this.dgvGjSet.Columns.AddRange(new DataGridViewColumn[] {
                dgvc20 ,dgvc21,dgvc22
                ,dgvc23,dgvc24,dgvc25,dgvc26
                ,dgvc27
            });

            this.dgvGjSet.AutoGenerateColumns = false;
            this.dgvGjSet.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvGjSet.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvGjSet.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            this.dgvGjSet.ScrollBars = ScrollBars.Vertical;
            #endregion
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            //前台设置
            this.dgvQtSet.DataSource = this.bll.LoadData("1");

            //后台设置
            this.dgvHtSet.DataSource = this.bll.LoadData("2");

            //高级设置
            this.dgvGjSet.DataSource = this.bll.LoadData("3");
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any exception raised while the list is built or while ExecFunc runs ends up in the
            // catch below as a single failure message.
            try
            {
                // Collects rows from every included grid into one list so ExecFunc gets a single
                // call.
                List<YCGNModel> listModel = new List<YCGNModel>();

                List<YCGNModel> listTemp;

                #region [前台设置]
                // A grid with no rows adds nothing; its section is skipped without touching the
                // data source.
                if (dgvQtSet.Rows.Count > 0)
                {
                    // The rows come from the bound list, not from the grid cells, so edits count
                    // only once the grid has written them back into the model objects.
                    listTemp = dgvQtSet.DataSource as List<YCGNModel>;
                    foreach (YCGNModel model in listTemp)
                    {
                        #region 功能单独处理
                        // Only rows that are switched on and carry parameter text are checked
                        // here; every other row is passed on with the StartScript it was loaded
                        // with.
                        if (model.IsFunc == "1" && !string.IsNullOrEmpty(model.Params))
                        {
                            // The key is lower-cased before comparing, so "POS_DELETE_DAY" matches
                            // as well.
                            if (model.FuncKey.ToLower() == "pos_delete_day")
                            {
                                // A failing parameter shows a message and returns, so nothing at
                                // all is saved. StartScript values already rebuilt for earlier
                                // rows in this pass stay changed in the bound list.
                                if (!SIString.IsNum(model.Params))
                                {
                                    MessageBox.Show("控制前台删除销售数据的天数的参数需为正整数参数！", Common.Common.PubInfo.AppTitle);
                                    return;
                                }

                                // Replaces the stored script with a delete followed by an insert
                                // for the one variable, putting the parameter text into the values
                                // clause; Params "10" gives values( 'pos_delete_day','10' ).
                                model.StartScript =
                                    string.Format(@"--隐藏开关，控制前台删除销售数据的天数，默认为5天
                                                    delete from t_sys_system where sys_var_id = 'pos_delete_day' 
                                                    insert into t_sys_system (sys_var_id , sys_var_value)
                                                    values( 'pos_delete_day','{0}' )", model.Params);
                            }
                        }
                        #endregion

                        // Every front row is added whether it is switched on or not, so ExecFunc
                        // sees both states.
                        listModel.Add(model);
                    }
                }
                #endregion

                #region [后台设置]
                // Same pattern as the front section, with two keys of its own.
                if (dgvHtSet.Rows.Count > 0)
                {
                    listTemp = dgvHtSet.DataSource as List<YCGNModel>;
                    foreach (YCGNModel model in listTemp)
                    {
                        #region 功能单独处理
                        // Both keyed rules below run only inside this test, so a row that is off
                        // or has empty Params keeps its loaded script.
                        if (model.IsFunc == "1" && !string.IsNullOrEmpty(model.Params))
                        {
                            // The parameter is a time range written as two times joined by a
                            // single hyphen.
                            if (model.FuncKey.ToLower() == "hy_sr_sjd")
                            {
                                //设定会员生日自动发短信的时间段
                                string time_Start = "";
                                string time_end = "";
                                // "09:00-21:00" splits into two parts and goes on to the format
                                // check; "09:00-12:00-18:00" gives three parts and "0900" gives
                                // one, and both are rejected here.
                                if (model.Params.Split('-').Length != 2)
                                {
                                    MessageBox.Show("设定会员生日自动发短信的时间段的参数格式不正确！", Common.Common.PubInfo.AppTitle);
                                    return;
                                }
                                // Trimming lets spaces around the hyphen through: "09:00 - 21:00"
                                // yields "09:00" and "21:00".
                                time_Start = model.Params.Split('-')[0].Trim();
                                time_end = model.Params.Split('-')[1].Trim();
                                // Both halves have to pass SIString.IsHHMMFormat; if either fails,
                                // the save stops with the same message as the split check.
                                if (!SIString.IsHHMMFormat(time_Start) || !SIString.IsHHMMFormat(time_end))
                                {
                                    MessageBox.Show("设定会员生日自动发短信的时间段的参数格式不正确！", Common.Common.PubInfo.AppTitle);
                                    return;
                                }

                                // The script rewrites the two start and end variables in one table
                                // and adds the hy_sr_sjd marker row to the other table only when
                                // it is missing, so running it again does not duplicate the
                                // marker.
                                model.StartScript =
                                    string.Format(@"--设定会员生日自动发短信的时间段
                                                    delete from mess_t_sys_system where sys_var_id in('time_Start','time_end')
                                                    insert into mess_t_sys_system(sys_var_id,sys_var_name,sys_var_value)
                                                    values('time_Start','time_Start','{0}')
                                                    insert into mess_t_sys_system(sys_var_id,sys_var_name,sys_var_value)
                                                    values('time_end','time_end','{1}')
                                        
                                                    if not exists(select * from t_sys_system where sys_var_id='hy_sr_sjd')
                                                        insert into t_sys_system(sys_var_id,sys_var_name)
                                                        values('hy_sr_sjd','1')", time_Start, time_end);
                            }

                            // This is a separate if rather than an else, but the two key tests
                            // cannot both match the same row.
                            if (model.FuncKey.ToLower() == "in_sheet_day")
                            {
                                // Params is already known to be non-empty here, so in effect the
                                // check is the IsNum test alone.
                                if (!string.IsNullOrEmpty(model.Params) && !SIString.IsNum(model.Params))
                                {
                                    MessageBox.Show("引入单据的查询时间范围设置的参数需为正整数参数！", Common.Common.PubInfo.AppTitle);
                                    return;
                                }

                                // Inserts the variable when it is missing and updates it
                                // otherwise, so the stored value is set by the script whether the
                                // row existed or not.
                                model.StartScript =
                                    string.Format(@"--引入单据的查询时间范围设置
                                                            if not exists(select * from t_sys_system where sys_var_id='in_sheet_day')
                                                                insert into t_sys_system(sys_var_id,sys_var_name,sys_var_value)
                                                                    values('in_sheet_day','in_sheet_day','{0}')
                                                            else
                                                                update t_sys_system set sys_var_value='{0}' where sys_var_id='in_sheet_day'", model.Params);
                            }
                        }
                        #endregion

                        // As on the front tab, every back row is added whatever its state.
                        listModel.Add(model);
                    }
                }
                #endregion

                #region [高级设置]
                // TabCount is 3 only while tabPage3 is added back, through Alt+O; while it is
                // hidden, the advanced rows are left out of the save.
                if (tabControl1.TabCount > 2)
                {
                    // No keyed rebuilding happens on this tab: each model goes in as the grid left
                    // it.
                    listTemp = dgvGjSet.DataSource as List<YCGNModel>;
                    foreach (YCGNModel model in listTemp)
                    {
                        listModel.Add(model);
                    }
                }
                #endregion

                // Receives front, back and (when shown) advanced rows, in that order. The success
                // message is reached only if this call returns without throwing.
                bll.ExecFunc(listModel);
                MessageBox.Show("保存成功！");
            }
            catch (Exception ex)
            {
                // The exception text is appended so the cause reaches the user; nothing is
                // reloaded, so the grids keep their edited values.
                MessageBox.Show("保存失败！" + ex.Message);
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so this receives Alt+O even while a grid has focus.
        /// </summary>
        private void FrmYCSet_KeyDown(object sender, KeyEventArgs e)
        {
            // Needs exactly Alt; Ctrl+Alt+O sets other modifiers and does nothing.
            if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.O)
            {
                // With two pages the advanced page is appended as the third; with any other count
                // the call removes it, so repeated presses toggle the page.
                if (tabControl1.TabPages.Count < 3 && tabControl1.TabPages.Count >= 2)
                {
                    tabControl1.TabPages.Add(tabPage3);
                }
                else
                {
                    tabControl1.TabPages.Remove(tabPage3);
                }
            }
        }

        private void dgvQtSet_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (this.dgvQtSet != null)
            {
                int number = this.dgvQtSet.Rows.Count;
            }
        }

        private void FrmYCSet_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Uses the selected row rather than e.RowIndex; with full-row selection and MultiSelect
        /// off there is at most one selected row, and it is the row that was clicked.
        /// </summary>
        private void dgvQtSet_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Convert.ToString turns a null Remark into empty text.
            txtRemark.Text = Convert.ToString(dgvQtSet.SelectedRows[0].Cells["Remark"].Value);

            // Unlocks only the clicked row's Params cell, and nothing locks it again, so each row
            // stays editable once it has been clicked.
            if (dgvQtSet.SelectedRows[0].Cells["NeedParams"].Value.ToString() == "是")
            {
                dgvQtSet.SelectedRows[0].Cells["Params"].ReadOnly = false;
            }
        }

        /// <summary>
        /// Same as the front handler, but it reads Remark with ToString, so the Remark cell must
        /// hold a value.
        /// </summary>
        private void dgvHtSet_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txtRemark.Text = dgvHtSet.SelectedRows[0].Cells["Remark"].Value.ToString();

            if (dgvHtSet.SelectedRows[0].Cells["NeedParams"].Value.ToString() == "是")
            {
                dgvHtSet.SelectedRows[0].Cells["Params"].ReadOnly = false;
            }
        }

        /// <summary>
        /// Same pattern for the advanced grid, which is reachable only while its tab is shown.
        /// </summary>
        private void dgvGjSet_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txtRemark.Text = dgvGjSet.SelectedRows[0].Cells["Remark"].Value.ToString();

            if (dgvGjSet.SelectedRows[0].Cells["NeedParams"].Value.ToString() == "是")
            {
                dgvGjSet.SelectedRows[0].Cells["Params"].ReadOnly = false;
            }
        }

        /// <summary>
        /// 上下移动处理
        /// </summary>
        /// <param name="keyData"></param>
        private void GridUpDown(Keys keyData)
        {
            // Moves the front grid's current cell one row up or down, keeping the column, and then
            // refreshes the remark; it needs a current cell, which the grid has once it has rows.
            if (this.dgvQtSet != null && this.dgvQtSet.Rows.Count > 0)
            {
                int n_RowIndex = this.dgvQtSet.CurrentCell.RowIndex;
                int columns = this.dgvQtSet.CurrentCell.ColumnIndex;
                if (keyData == Keys.Up)
                {
                    // At row 0, Up leaves the current cell where it is.
                    if (n_RowIndex > 0)
                    {
                        this.dgvQtSet.CurrentCell = this.dgvQtSet.Rows[n_RowIndex - 1].Cells[columns];
                    }
                }
                else if (keyData == Keys.Down)
                {
                    // With 5 rows, Down from index 4 does nothing and from index 3 moves to 4.
                    if (n_RowIndex < this.dgvQtSet.Rows.Count - 1)
                    {
                        this.dgvQtSet.CurrentCell = this.dgvQtSet.Rows[n_RowIndex + 1].Cells[columns];
                    }
                }
                // Called directly with null arguments; the handler uses neither, and the call
                // refreshes the remark even if setting CurrentCell did not raise the event.
                this.dgvQtSet_SelectionChanged(null, null);
            }
        }

        /// <summary>
        /// Index of the front-grid row whose remark was last shown by dgvQtSet_SelectionChanged; -1
        /// makes the first call always write. The click and tab handlers set the text without
        /// updating it.
        /// </summary>
        int _selectIndex = -1;
        /// <summary>
        /// The designer attaches this handler to the advanced grid's SelectionChanged, and
        /// GridUpDown calls it directly, but it always reads the front grid's current row.
        /// </summary>
        private void dgvQtSet_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgvQtSet == null || this.dgvQtSet.Rows.Count == 0)
                return;

            // CurrentRow can differ from SelectedRows[0], so this handler and the click handler
            // can each take the remark from a different row.
            int n_CurrentIndex = this.dgvQtSet.CurrentRow.Index;
            // Skips the write when the row has not changed, so selecting cells within one row does
            // not reset the text box.
            if (n_CurrentIndex != this._selectIndex)
            {
                this._selectIndex = n_CurrentIndex;
                this.txtRemark.Text = this.dgvQtSet.Rows[n_CurrentIndex].Cells["Remark"].Value.ToString();
            }
        }

        /// <summary>
        /// Each index maps to one grid in page order; index 2 exists only while the advanced page
        /// is added. The handler expects the grid shown to have a selected row.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                txtRemark.Text = dgvQtSet.SelectedRows[0].Cells["Remark"].Value.ToString();
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                txtRemark.Text = dgvHtSet.SelectedRows[0].Cells["Remark"].Value.ToString();
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                // Reached only after Alt+O has added the third page and the user has switched to
                // it.
                txtRemark.Text = dgvGjSet.SelectedRows[0].Cells["Remark"].Value.ToString();
            }
        }

        /// <summary>
        /// Checks the front grid's pos_delete_day parameter as soon as editing a cell ends, before
        /// any save.
        /// </summary>
        private void dgvQtSet_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the current row, which is the row holding the cell that just finished editing.
            int n_CurrentIndex = this.dgvQtSet.CurrentRow.Index;

            #region 控制前台删除销售数据的天数的参数需为正整数参数
            // Unlike the save, this compares after Trim but without lower-casing, so only the
            // exact lower-case key is checked here.
            if (Convert.ToString(this.dgvQtSet.Rows[n_CurrentIndex].Cells["FuncKey"].Value).Trim() == "pos_delete_day")
            {
                string s_Params = Convert.ToString(this.dgvQtSet.Rows[n_CurrentIndex].Cells["Params"].Value);
                // Empty text is allowed and left as it is; otherwise the value must pass IsNum and
                // convert to at least 7, so "7" and "30" are kept while "6" or "abc" is cleared.
                if (s_Params != string.Empty && (!SIString.IsNum(s_Params) ||
                    Convert.ToInt32(s_Params) < 7))
                {
                    MessageBox.Show("请输入大于7的正整数！");
                    // Clearing the cell leaves Params empty, so btnSave_Click then skips the
                    // pos_delete_day rebuild for this row and keeps its loaded script.
                    this.dgvQtSet.Rows[n_CurrentIndex].Cells["Params"].Value = string.Empty;
                }
            }
            #endregion
        }

    }
}
