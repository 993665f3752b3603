/*
 * Shows the outcome of an Excel import on two paged tabs: the sheet rows that were accepted, and
 * the error rows returned by `_impBll.getErrorData`. The data constructor first stores the import
 * type in the static `_DataType`. It then turns the error table into a comma-delimited list of row
 * numbers with `GetErrorRow`. `RenderFromExcel` copies the sheet into a DataTable, skipping blank
 * rows and listed rows and cleaning some `Item` columns. Each table is bound to its own
 * `PagerControl`, and the row-paint handlers number rows across pages.
 */
using NPOI.SS.UserModel;
using EVMETOR.eShop.UIControl;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EVMETOR.Common;
using EVMETOR.Common.ComFun;
using NPOI.HSSF.UserModel;



namespace EVMETOR.eShop.DataTools
{
    public class FormEndData : FrmBase
    {
		/// <summary>
		/// Static, so it is shared by every instance; `RenderFromExcel` is static and reads it, so
		/// it must be set before that call.
		/// </summary>
		public static String _DataType = "";    ///<导入结果的数据类型，以此判断哪些行是错误的需要显示的
		#region 变量

		protected ImportDataBll _impBll = new ImportDataBll();
        #endregion
        #region 构造
        public FormEndData()
        {
            InitializeComponent();
            FrmFunName = Text;
        }
        ///<summary>
        ///<param name="imData">待导入的数据</param>
        ///<param name="DataType">导入数据类型</param>
        ///</summary>
        public FormEndData(ISheet imData, string DataType)
        {
            InitializeComponent();
			FormEndData._DataType = DataType;
			FrmFunName = Text;
            DataTable dataResult = null;
            dataResult = _impBll.getErrorData(DataType);       //取得导入错误的数据
            DataTable dtData = RenderFromExcel(imData, 0, GetErrorRow(dataResult));     // 将导入数据放到datagrid

            pagerControl1.DataSource = dtData;
            pagerControl1.DGV = gvData;
            pagerControl1.GetCurData();
            gvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;      //列自动紧凑排列
            gvData.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;   //列标题居中对齐
            gvData.ReadOnly = true;     //只读

            pagerControl2.DataSource = dataResult;
            pagerControl2.DGV = gvError;
            pagerControl2.GetCurData();
            gvError.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;      //列自动紧凑排列
            gvError.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;   //列标题居中对齐
            gvError.ReadOnly = true;     //只读
        }
        #endregion

        ///<summary>
        ///根据DataSet获取存放错误行的字符串
        ///<param name="dt">存放错误的DataSet</param>
        ///</summary>
        public string GetErrorRow(DataTable dt)
        {
            // The leading comma and the comma after each id give ",5,12," so a lookup for ",5,"
            // matches whole ids only; with no error rows the result stays ",".
            string noRowId = ",";

            if (dt != null)
            {
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					// For `Item` imports, an error row whose message (column 1) contains "自动替换" is
					// not added, so that sheet row is still shown as imported.
					if (_DataType == "Item")
					{
						string errMsg = SIString.TryStr(dt.Rows[i][1]);   //去掉替换商品的错误
						if (SIString.TryStr(dt.Rows[i][0]) != "" && !errMsg.Contains("自动替换"))
						{
							noRowId = noRowId + SIString.TryStr(dt.Rows[i][0]) + ",";
						}
					}
					else
					{
						if (SIString.TryStr(dt.Rows[i][0]) != "")
						{
							noRowId = noRowId + SIString.TryStr(dt.Rows[i][0]) + ",";
						}
					}
				}
            }
            return noRowId;
        }

        #region 中间处理过程方法

        ///<summary>
        ///将待导入数据转化为datatable
        ///<param name="sheet">Excel表</param>
        ///<param name="headerRowIndex">列头所在行</param>
        ///<param name="noRowId">不需导入的行ID</param>
        ///<returns>Datatable格式的导入数据</returns> 
        ///</summary>
        static DataTable RenderFromExcel(ISheet sheet, int headerRowIndex, string noRowId)
        {
            DataTable table = new DataTable();
            IRow headerRow = sheet.GetRow(headerRowIndex);
            // `LastCellNum` is one past the last cell index, so it bounds the `j` loops
            // exclusively.
            int cellCount = headerRow.LastCellNum;
            int rowCount = sheet.LastRowNum;

            for (int j = headerRow.FirstCellNum; j < cellCount; j++)     //收集列标题
            {
                DataColumn column = new DataColumn(headerRow.GetCell(j).StringCellValue);
                table.Columns.Add(column);
            }
            // Data starts on the row after the first row; `LastRowNum` is a zero-based index, so
            // the loop runs through it inclusively.
            for (int i = (sheet.FirstRowNum + 1); i <= rowCount; i++)
            {
                IRow row = sheet.GetRow(i);
                DataRow dataRow = table.NewRow();

                // A null row still produces an empty DataRow, which is added unless its number is
                // in `noRowId`; a row whose cells are all blank is dropped.
                if (null != row)
                {
                    if (IsRowEmpty(sheet, row))
                    {
                        continue;
                    }

                    for (int j = row.FirstCellNum; j < cellCount; j++)
                    {
                        if (null != row.GetCell(j))
                        {
                            // The cell goes into column `j`, so the header and data cell indexes
                            // must line up.
                            dataRow[j] = Datafunc.GetCellValue(row.GetCell(j));

							if (_DataType == "Item")
							{
								if (j == 1)
								{
									// Column 1 loses every "-" and "."; for example "12-3.4"
									// becomes "1234".
									dataRow[j] = dataRow[j].ToString().Replace("-", "").Replace(".", "");
								}
								else if (j == 2)
								{
									dataRow[j] = dataRow[j].ToString().Replace("%", "").Replace("@", "").Replace("'", "").Replace("$", "");
								}
							}
						}
					}
				}
				// `i` is zero-based while the ids are compared as `i + 1`; with `noRowId` ",5,"
				// the row at `i` = 4 is left out.
				if (noRowId.Contains("," + (i + 1).ToString() + ",") == false)
				{
					table.Rows.Add(dataRow);
				}
			}

			return table;
        }

        ///<summary>
        ///检查是否Excel中的空行
        ///<param name="sheet">带检测的Excel Sheet</param>
        ///<param name="row">带检测的行</param>
        ///</summary>
        public static bool IsRowEmpty(ISheet sheet, IRow row)
        {
            if (null == row)
            {
                return true;
            }

            int blankCount = 0;
            bool result = false;

            // Checks every column up to the header row's width, not this row's width.
            for (int j = 0; j < Convert.ToInt32(sheet.GetRow(0).LastCellNum.ToString()); j++)
            {
                // Spaces are removed, so a cell holding only spaces counts as blank; doubling
                // quotes does not change whether a value is empty.
                string cellstr = Datafunc.GetCellValue(row.GetCell(j)).Replace("'", "''").Replace(" ", "").Trim();
                if (cellstr == "")
                {
                    blankCount++;
                }
            }

            // True only when every header-width cell is blank; a single filled cell keeps the row.
            result = blankCount.ToString() == sheet.GetRow(0).LastCellNum.ToString() ? true : false;
            return result;
        }
        #endregion
        #region 事件函数

        private void gvData_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                SolidBrush _solidBrush = new SolidBrush(gvData.RowHeadersDefaultCellStyle.ForeColor);
                int _rows = 0;
                // The 30 matches the `PageSize` set on the pager; page 3, row 0 gives (3-1)*30+0+1
                // = 61. A page index below 1 is treated as page 1.
                _rows = (pagerControl1.CurPagerIndex - 1 >= 0 ? pagerControl1.CurPagerIndex - 1 : 0) * 30 + e.RowIndex + 1;   //这样显示序号不会由1开始了
                string _rightString = _rows.ToString();
                e.Graphics.DrawString(_rightString, e.InheritedRowStyle.Font, _solidBrush, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + 5);
            }
            catch (Exception ex)
            {
                MessageBox.Show("添加行号时发生错误，错误信息：" + ex.Message, "操作失败");
            }
        }
        /// <summary>
        /// Same numbering as `gvData_RowPostPaint`, but driven by `pagerControl2` for the error
        /// grid.
        /// </summary>
        private void gvError_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                SolidBrush _solidBrush = new SolidBrush(gvError.RowHeadersDefaultCellStyle.ForeColor);
                int _rows = 0;
                _rows = (pagerControl2.CurPagerIndex - 1 >= 0 ? pagerControl2.CurPagerIndex - 1 : 0) * 30 + e.RowIndex + 1;   //这样显示序号不会由1开始了
                string _rightString = _rows.ToString();
                e.Graphics.DrawString(_rightString, e.InheritedRowStyle.Font, _solidBrush, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + 5);
            }
            catch (Exception ex)
            {
                MessageBox.Show("添加行号时发生错误，错误信息：" + ex.Message, "操作失败");
            }
        }
        #endregion

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private MyDataGrid gvError;
        private Label label1;
        private PagerControl pagerControl1;
        private PagerControl pagerControl2;
        private MyDataGrid gvData;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.gvData = new MyDataGrid();
            this.pagerControl1 = new PagerControl();
            this.tabPage2 = new TabPage();
            this.pagerControl2 = new PagerControl();
            this.label1 = new Label();
            this.gvError = new MyDataGrid();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((ISupportInitialize)(this.gvData)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((ISupportInitialize)(this.gvError)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new Point(0, 29);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(800, 526);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gvData);
            this.tabPage1.Controls.Add(this.pagerControl1);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(792, 500);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "导入数据";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gvData
            // 
            this.gvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvData.Location = new Point(3, 3);
            this.gvData.Name = "gvData";
            this.gvData.RowTemplate.Height = 23;
            this.gvData.Size = new Size(783, 455);
            this.gvData.TabIndex = 2;
            this.gvData.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.gvData_RowPostPaint);
            // 
            // pagerControl1
            // 
            this.pagerControl1.Count = 0;
            this.pagerControl1.CurDataSource = null;
            this.pagerControl1.CurPagerIndex = 1;
            this.pagerControl1.DataSource = null;
            this.pagerControl1.DGV = null;
            this.pagerControl1.Location = new Point(3, 464);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageCount = 0;
            this.pagerControl1.PageSize = 30;
            this.pagerControl1.Size = new Size(432, 30);
            this.pagerControl1.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pagerControl2);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.gvError);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(792, 500);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "异常数据";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pagerControl2
            // 
            this.pagerControl2.Count = 0;
            this.pagerControl2.CurDataSource = null;
            this.pagerControl2.CurPagerIndex = 1;
            this.pagerControl2.DataSource = null;
            this.pagerControl2.DGV = null;
            this.pagerControl2.Location = new Point(3, 449);
            this.pagerControl2.Name = "pagerControl2";
            this.pagerControl2.PageCount = 0;
            this.pagerControl2.PageSize = 30;
            this.pagerControl2.Size = new Size(432, 24);
            this.pagerControl2.TabIndex = 47;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 10F, FontStyle.Bold);
            this.label1.ForeColor = Color.DodgerBlue;
            this.label1.Location = new Point(8, 478);
            this.label1.Name = "label1";
            this.label1.Size = new Size(585, 14);
            this.label1.TabIndex = 46;
            this.label1.Text = "提示：异常数据即为数据格式不正确或数据在数据库已经存在的数据,请检查后再处理！";
            // 
            // gvError
            // 
            this.gvError.AllowUserToAddRows = false;
            this.gvError.AllowUserToDeleteRows = false;
            this.gvError.AllowUserToOrderColumns = true;
            this.gvError.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvError.Location = new Point(0, 0);
            this.gvError.Name = "gvError";
            this.gvError.ReadOnly = true;
            this.gvError.RowTemplate.Height = 23;
            this.gvError.Size = new Size(792, 449);
            this.gvError.TabIndex = 0;
            this.gvError.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.gvError_RowPostPaint);
            // 
            // FormEndData
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.ClientSize = new Size(805, 556);
            this.Controls.Add(this.tabControl1);
            this.Name = "FormEndData";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "导入结果";
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((ISupportInitialize)(this.gvData)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((ISupportInitialize)(this.gvError)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
