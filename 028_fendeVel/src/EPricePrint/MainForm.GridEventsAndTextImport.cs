/*
 * Handles the main form's print paging, its toolbar and menu imports, Enter-key navigation and
 * display in the item grid, the printer menu and the tab-separated text files that hold print
 * data. pd_PrintPage lays out pages from the mprintRepeater template and the mprintSource data,
 * which SetPrintRepeat and other form code set beforehand. The grid handlers keep the cursor
 * moving between the 货号 and 打印份数 columns and limit 打印份数 to digits. SetTxtData writes the grid out
 * as UTF-8 tab-separated lines. GetTextData, GetTextData2 and GetTextDataBySimpleMode read such
 * lines and append items to the shared PrintItems.Instance.CurrentPrintItemInfoList, which they
 * also return, so repeated imports add to the same list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using fendeVel.Window.Forms;
using System.IO;
using System.Data;
using fendeVel.EPricePrint.Properties;
using System.Drawing;
using fendeVel.Infrastructure.IOCore;
using fendeVel.EPrincPrintBiz;
using fendeVel.Report;
using fendeVel.Printe;
using Newtonsoft.Json;
using ZXing;
using ZXing.Common;
using System.Drawing.Imaging;
using fendeVel.Infrastructure.Log;
using fendeVel.Infrastructure;
using fendeVel.Infrastructure.UI;

namespace fendeVel.EPricePrint
{
    public partial class MainForm : Form, IMainForm
    {

        #region 打印

        /// <summary>
        /// The print framework calls this once per page. The RepeaterPrint is built on the first
        /// call and kept in the printer field, so later calls continue from the page where the
        /// previous call stopped. Nothing in this method resets printer, so its position carries
        /// over between calls.
        /// </summary>
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // With no template or data there is nothing to lay out, and returning leaves
            // HasMorePages at its default false, so the job ends after this blank page.
            if (mprintRepeater == null || mprintSource == null)
            {
                return;
            }

            if (printer == null)
            {
                // The body height and width are truncated to whole units. The per-page column and
                // row counts and the print type (cast to int) are fixed here for the whole job.
                printer = new RepeaterPrint(mprintRepeater, (int)mprintRepeater.Body.Height, (int)mprintRepeater.Body.Width, mprintSource, mprintRepeater.PrintColNums
                    , mprintRepeater.PrintRowNums, (int)mPrintType);

            }
            if (printer != null)
            {
                // printPagebyPage draws one page onto this page's Graphics using the template's
                // rotation and grid size. Its result tells the framework whether to raise
                // PrintPage again.
                e.HasMorePages = printer.printPagebyPage(e.Graphics, mprintRepeater.RotationAngles
                    , mprintRepeater.PrintRowNums
                    , mprintRepeater.PrintColNums);
            }

        }

        #endregion

        #region DToolStripClick

        /// <summary>
        /// Loads the item list for the current branch from NewItemInfoQuery and refills the grid
        /// with it through RefushBySoure. Any exception is shown in full, stack trace included, and
        /// not rethrown.
        /// </summary>
        private void 新品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                RefushBySoure(NewItemInfoQuery.GetItemInfos(RetailGlobal.BranchNo));
            }
            catch(Exception exc)
            {
                MessageBox.Show(exc.ToString(),RetailGlobal.AppName);
            }
        }

        /// <summary>
        /// Opens the device-selection form with the 3700 stock-take device caption.
        /// </summary>
        private void 从3700盘点机导入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelPdjForm("3700盘点机");
        }

        /// <summary>
        /// This handler and the ones after it differ only in the SelSheetEmnu value and the caption
        /// they pass to SelSheetForm, which opens the sheet picker for that sheet type.
        /// </summary>
        private void 商品调价单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelSheetForm(SelSheetEmnu.PC, "商品调价单");
        }

        private void 采购ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelSheetForm(SelSheetEmnu.PI, "采购入库单");
        }

        private void 调拨入库单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelSheetForm(SelSheetEmnu.MI, "调拨入库单");
        }

        private void 直调入库单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelSheetForm(SelSheetEmnu.DI, "直调入库单");
        }

        private void 调拨出库单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelSheetForm(SelSheetEmnu.MO, "调拨出库单");
        }

        private void 直调出库单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelSheetForm(SelSheetEmnu.DO, "直调出库单");
        }

        private void 存货盘点单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelSheetForm(SelSheetEmnu.CR, "存货盘点单");
        }

        private void 批发销售单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelSheetForm(SelSheetEmnu.SO, "批发销售单");
        }

        private void 促销单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelSheetForm(SelSheetEmnu.PS, "促销单据");
        }

        private void dM促销单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // For this one edition name, the DM promotion import is refused with a message, and no
            // sheet form opens.
            if (versionname == "思迅eShop考拉母婴管理系统6")
            {
                MessageBox.Show("此功能暂时不支持使用",RetailGlobal.AppName);
                return;
            }
            SelSheetForm(SelSheetEmnu.DM, "DM促销单据");
        }

        private void 采购订单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelSheetForm(SelSheetEmnu.PO, "采购订单");
        }

        private void 会员限量特价单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelSheetForm(SelSheetEmnu.VS, "会员限量特价单");
        }

        /// <summary>
        /// Opens the price-tag sheet picker through SelDebForm with its caption.
        /// </summary>
        private void priceTag_Click(object sender, EventArgs e)
        {
            SelDebForm("店E宝价签单");
        }
        #endregion



        
        private void dgvCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
   
        }
 
        # region datagridview 的一些操作

        /// <summary>
        /// Makes Enter alternate between the 货号 cell and the 打印份数 cell. Enter on 货号 moves to 打印份数
        /// in the same row. Enter on 打印份数 moves to 货号 in the next row, or appends a row through
        /// AddNewDataRows when there is no filled next row. The chkhh checked and unchecked
        /// branches carry the same sequence of steps.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // In 卡密 mode the grid keeps its default key handling.
            if (mPrintType == PrintType.卡密)
            {
                return;
            }
 
            // An empty grid has no last row to inspect, so no key is handled.
            if ( dataGridView1.Rows.Count > 0)
            {
                // The else branch of this check holds the same navigation rules.
                if (!this.chkhh.Checked)
                {
                    if (e.KeyCode == System.Windows.Forms.Keys.Enter && dataGridView1.CurrentCell != null)
                    {
                        // A filled item number in the last row means no blank row waits at the
                        // bottom. In that case Enter may have to append a row. An empty one leads
                        // to the else branch, which only moves the cursor unless it is already on
                        // the last row.
                        if (dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[0].Value.ToString() != "")
                        {
                            if (dataGridView1.Columns[dataGridView1.CurrentCell.ColumnIndex].Name == "货号")
                            {
                                // Setting e.Handled stops the grid's own Enter action, which would
                                // otherwise move down a row after the cursor is placed here.
                                dataGridView1.CurrentCell = dataGridView1["打印份数", dataGridView1.CurrentCell.RowIndex];
                                dataGridView1.CurrentCell.Selected = true;
                                e.Handled = true;
                                return;
                            }
                            else if (dataGridView1.Columns[dataGridView1.CurrentCell.ColumnIndex].Name == "打印份数")
                            {
                                // Grids with fewer than 3 rows append at index Rows.Count when the
                                // next row is empty. Example: 2 rows, cursor on row 0, row 1 blank
                                // gives AddNewDataRows(0, 2, 2). Larger grids append at the
                                // cursor's row + 1.
                                if (dataGridView1.Rows.Count < 3)
                                {
                                    int inow = dataGridView1.CurrentCell.RowIndex;
                                    // The cursor is on the last row, so the new row goes right
                                    // after it. Paths that call AddNewDataRows leave e.Handled
                                    // false.
                                    if (inow >= dataGridView1.Rows.Count - 1)
                                    {
                                        AddNewDataRows(0, inow + 1, dataGridView1.Rows.Count);
                                        return;
                                    }
                                    // A next row that already has an item number only receives the
                                    // cursor, and nothing is added.
                                    string strNextItem = dataGridView1.Rows[inow+1].Cells[0].Value.ToString();
                                    if (!string.IsNullOrEmpty(strNextItem))
                                    {
                                        dataGridView1.CurrentCell = dataGridView1["货号", inow + 1];
                                        dataGridView1.CurrentCell.Selected = true;
                                        e.Handled = true;
                                        return;
                                    }
                                    AddNewDataRows(0, dataGridView1.Rows.Count, dataGridView1.Rows.Count);
                                    return;
                                }
                                // Same rules as above for grids of 3 rows or more.
                                int iRowIndex = dataGridView1.CurrentCell.RowIndex;
                                if (iRowIndex >= dataGridView1.Rows.Count - 1)
                                {
                                    AddNewDataRows(0, iRowIndex + 1, dataGridView1.Rows.Count);
                                    return;
                                }
                                // Only the first cell of the next row is checked to decide between
                                // moving and appending.
                                string strNextRowCellValue = dataGridView1.Rows[iRowIndex + 1].Cells[0].Value.ToString();
                                if (!string.IsNullOrEmpty(strNextRowCellValue))
                                {
                                    dataGridView1.CurrentCell = dataGridView1["货号", iRowIndex + 1];
                                    dataGridView1.CurrentCell.Selected = true;
                                    e.Handled = true;
                                    return;
                                }
                                // The next row has no item number, so a new row is inserted at the
                                // position just after the cursor. e.Handled stays false here as
                                // well.
                                AddNewDataRows(0, iRowIndex + 1, dataGridView1.Rows.Count);
                                
                            }
                        }
                        else
                        {
                            // A blank row already sits at the bottom, so Enter on 打印份数 just moves
                            // down. It appends only when the cursor is on the very last row.
                            int iRowIndex = dataGridView1.CurrentCell.RowIndex;
                            if (dataGridView1.Columns[dataGridView1.CurrentCell.ColumnIndex].Name == "打印份数")
                            {
                                if (iRowIndex >= dataGridView1.Rows.Count - 1)
                                {
                                    AddNewDataRows(0, iRowIndex + 1, dataGridView1.Rows.Count);
                                    return;
                                }
                                dataGridView1.CurrentCell = dataGridView1["货号", iRowIndex + 1];
                                dataGridView1.CurrentCell.Selected = true;
                                e.Handled = true;
                                return;
                            }
                            else if (dataGridView1.Columns[dataGridView1.CurrentCell.ColumnIndex].Name == "货号")
                            {
                                // Enter on 货号 moves to 打印份数 in the same row, as in the filled-grid
                                // case.
                                dataGridView1.CurrentCell = dataGridView1["打印份数", iRowIndex];
                                dataGridView1.CurrentCell.Selected = true;
                                e.Handled = true;
                                return;
                            }
                        }
                    }
                }
                else
                {
                    #region 当该功能ihh为true时的操作
                    // Identical rules to the unchecked branch above.
                    if (e.KeyCode == System.Windows.Forms.Keys.Enter && dataGridView1.CurrentCell != null)
                    {
                        // Same last-row test as the unchecked branch: a filled last row may
                        // require appending.
                        if (dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[0].Value.ToString() != "")
                        {
                            if (dataGridView1.Columns[dataGridView1.CurrentCell.ColumnIndex].Name == "货号")
                            {
                                dataGridView1.CurrentCell = dataGridView1["打印份数", dataGridView1.CurrentCell.RowIndex];
                                dataGridView1.CurrentCell.Selected = true;
                                e.Handled = true;
                                return;
                            }
                            else if (dataGridView1.Columns[dataGridView1.CurrentCell.ColumnIndex].Name == "打印份数")
                            {
                                // Small-grid case: an empty next row leads to an append at
                                // Rows.Count.
                                if (dataGridView1.Rows.Count < 3)
                                {
                                    int inow = dataGridView1.CurrentCell.RowIndex;
                                    if (inow >= dataGridView1.Rows.Count - 1)
                                    {
                                        AddNewDataRows(0, inow + 1, dataGridView1.Rows.Count);
                                        return;
                                    }
                                    string strNextItem = dataGridView1.Rows[inow + 1].Cells[0].Value.ToString();
                                    if (!string.IsNullOrEmpty(strNextItem))
                                    {
                                        dataGridView1.CurrentCell = dataGridView1["货号", inow + 1];
                                        dataGridView1.CurrentCell.Selected = true;
                                        e.Handled = true;
                                        return;
                                    }
                                    AddNewDataRows(0, dataGridView1.Rows.Count, dataGridView1.Rows.Count);
                                    return;
                                }
                                // Grids of 3 rows or more insert at the cursor's row + 1.
                                int iRowIndex = dataGridView1.CurrentCell.RowIndex;
                                if (iRowIndex >= dataGridView1.Rows.Count - 1)
                                {
                                    AddNewDataRows(0, iRowIndex + 1, dataGridView1.Rows.Count);
                                    return;
                                }
                                string strNextRowCellValue = dataGridView1.Rows[iRowIndex + 1].Cells[0].Value.ToString();
                                if (!string.IsNullOrEmpty(strNextRowCellValue))
                                {
                                    dataGridView1.CurrentCell = dataGridView1["货号", iRowIndex + 1];
                                    dataGridView1.CurrentCell.Selected = true;
                                    e.Handled = true;
                                    return;
                                }
                                AddNewDataRows(0, iRowIndex + 1, dataGridView1.Rows.Count);
                                
                            }
                        }
                        else
                        {
                            // A blank bottom row exists, so the cursor moves and appends only from
                            // the last row.
                            int iRowIndex = dataGridView1.CurrentCell.RowIndex;
                            if (dataGridView1.Columns[dataGridView1.CurrentCell.ColumnIndex].Name == "打印份数")
                            {
                                if (iRowIndex >= dataGridView1.Rows.Count - 1)
                                {
                                    AddNewDataRows(0, iRowIndex + 1, dataGridView1.Rows.Count);
                                    return;
                                }
                                dataGridView1.CurrentCell = dataGridView1["货号", iRowIndex + 1];
                                dataGridView1.CurrentCell.Selected = true;
                                e.Handled = true;
                                return;
                            }
                            else if (dataGridView1.Columns[dataGridView1.CurrentCell.ColumnIndex].Name == "货号")
                            {
                                // This last path sets e.Handled and then reaches the end of the
                                // method.
                                dataGridView1.CurrentCell = dataGridView1["打印份数", iRowIndex];
                                dataGridView1.CurrentCell.Selected = true;
                                e.Handled = true;
                            }
                        }
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Paints a 1-based row number into each visible row header after the row itself is drawn.
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The header is widened to at least 45 pixels on every row paint so that multi-digit
            // numbers fit. Wider headers are left as they are.
            if (this.dataGridView1.RowHeadersWidth < 45)
            {
                this.dataGridView1.RowHeadersWidth = 45;
            }
            
            // Rows scrolled above the first displayed row get no number.
            if (e.RowIndex >= this.dataGridView1.FirstDisplayedScrollingRowIndex)
            {
                // If any row falls within the displayed rows, a SolidBrush is
                // created using the row header's foreground color. A string
                // containing the string representation of the row index (which 
                // starts with 0) is created.
                using (SolidBrush brush =
                    new SolidBrush(
                    this.dataGridView1.RowHeadersDefaultCellStyle.ForeColor))
                {
                    string strRowNumber =  e.RowIndex.ToString() ;
                    // The string round trip only adds one. For example, row index 0 becomes
                    // caption "1", and row index 9 becomes "10".
                    int iCaption = System.Convert.ToInt32(strRowNumber) + 1;
                    string strCaption = iCaption.ToString();
                   
                    // The row number string is drawn in the adjusted header row.
                    e.Graphics.DrawString(strCaption, e.InheritedRowStyle.Font ?? this.dataGridView1.Font, brush,
                        e.RowBounds.Location.X + this.dataGridView1.RowHeadersWidth / 2 - 5, e.RowBounds.Location.Y + 5);
                }
            }
        }

        /// <summary>
        /// Saves the cell's value before editing into EditBackValue so that it is still available
        /// after the edit changes the cell. Header cells report index -1 and are skipped.
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            EditBackValue = this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            
        }

        /// <summary>
        /// Replaces only the displayed text of the 是否积分 column. The stored value stays as it is.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            // In 卡密 mode the method returns before it looks up the 是否积分 column by name.
            if (mPrintType == PrintType.卡密)
            {
                return;
            }

             if (e.ColumnIndex == this.dataGridView1.Columns["是否积分"].Index)
             {
                // A null or DBNull value shows as empty, "1" shows as 是, and every other value,
                // "0" included, shows as 否.
                if (e.Value == DBNull.Value || e.Value == null)
                    e.Value = "";
                else if (e.Value.ToString() == "1")
                    e.Value = "是";
                else
                    e.Value = "否";
             }  
        }

        /// <summary>
        /// When an edit starts in the 打印份数 column, its text-box editor is kept in CellEdit. All of
        /// its text is selected so that typing replaces the old count, and Cells_KeyPress is
        /// attached to filter keystrokes. The cast expects that column to edit through a text box.
        /// </summary>
        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dataGridView1.CurrentCellAddress.X == dataGridView1.Columns["打印份数"].Index)
            {
                CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                CellEdit.SelectAll();
                CellEdit.KeyPress += Cells_KeyPress;
            }
        }

        /// <summary>
        /// Filters keys by column position 4, not by column name. Any character outside '0' to '9'
        /// is rejected, then backspace (code 8) is let through again. For example, '7' is accepted,
        /// while '.' and '-' are dropped, so only whole non-negative numbers can be typed.
        /// </summary>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dataGridView1.CurrentCellAddress.X == 4)
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
            }
        }

        #endregion

        #region 打印

        #region IMainForm 成员

        /// <summary>
        /// Rebuilds the printer menu from the dictionary keys and keeps the dictionary in
        /// printNameDic. A null or empty dictionary leaves the menu empty. Errors are shown in a
        /// message box and not rethrown.
        /// </summary>
        public void SetPrintList(Dictionary<string, string> printNames)
        {
            try
            {
                printNameDic = printNames;
                foreach (ToolStripMenuItem tsi in this.printList.Items)
                {
                    // Each old item's click handler is detached before Clear, so the removed items
                    // no longer reference this form's handler.
                    tsi.Click -= new EventHandler(toolStripMenuItem1_Click);
                }
                this.printList.Items.Clear();
                if (printNames == null || printNames.Count == 0)
                    return;

                foreach (var kvp in printNames)
                {
                    // Only the key is shown, and the key "default" is shown as 默认. Every item uses
                    // the same click handler.
                    this.printList.Items.Add(new ToolStripMenuItem((kvp.Key == "default" ? "默认" : kvp.Key), null, toolStripMenuItem1_Click));
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(),RetailGlobal.AppName);
            }
        }

        /// <summary>
        /// Stores the template that pd_PrintPage uses to lay out pages.
        /// </summary>
        public void SetPrintRepeat(Repeater repeatName)
        {
            mprintRepeater = repeatName;
        }

        /// <summary>
        /// Writes each grid row as one line. Every cell value is followed by a tab, so a row "001",
        /// 2 becomes "001\t2\t". The result is always true, and I/O errors surface as exceptions.
        /// </summary>
        public bool SetTxtData(DataGridView dt, string saveFileName)
        {
            // Truncate mode needs the file to exist already. This first open with OpenOrCreate
            // creates the file if needed and is closed at once.
            FileStream fStream = new FileStream(saveFileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
            fStream.Close();
            using (FileStream fStream1 = new FileStream(saveFileName, System.IO.FileMode.Truncate, System.IO.FileAccess.Write))
            {
                // StreamWriter over a stream writes UTF-8 by default, which matches the UTF-8
                // readers below.
                StreamWriter sWriter = new StreamWriter(fStream1);//如果原文件有内容目前会覆盖原文件内容！

                string strWrite = string.Empty;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    strWrite = string.Empty;
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        // Every column is written in grid order, hidden ones included. GetTextData
                        // reads the fields back by these positions.
                        strWrite = strWrite + dt.Rows[i].Cells[j].Value.ToString() + "\t";
                    }
                    // A line is skipped only when the grid has no columns, since each cell adds at
                    // least a tab.
                    if (!string.IsNullOrEmpty(strWrite))
                        sWriter.WriteLine(strWrite);
                }
                sWriter.Flush();
                sWriter.Close();
                fStream1.Close();
            }
            return true;
                           
        }

        /// <summary>
        /// Imports item codes from a tab-separated file. An item already in the grid gets one more
        /// copy there. Any other item is looked up, adjusted according to the form's checkboxes and
        /// appended to the shared print list. A failure on one line is shown and the import moves
        /// on to the next line.
        /// </summary>
        public PrintItemInfoList GetTextData2(string fileName)
        {
            bool bSetNum = false;

            // Yes uses each line's second field as the copy count, and No gives every new item 1
            // copy.
            if (MessageBox.Show("是否导入打印份数，是将导入打印份数，否打印份数将默认为1！", RetailGlobal.AppName, MessageBoxButtons.YesNo) == DialogResult.Yes)
                bSetNum = true;
            //初始化商品信息业务层
            GetItemInfoBll bll = new GetItemInfoBll();

            //创建一个文件流
            FileStream fStream = new FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);

            // This is the shared current list, not a new one, so imported items are added after
            // those already present.
            PrintItemInfoList printInfoList = PrintItems.Instance.CurrentPrintItemInfoList;

            //如果创建的文件流成功
            if (fStream != null)
            {
                //创建一个流读取器（这里为要读取的txt文件设置了UTF-8编码，确保txt文档中的中文字符正确）
                StreamReader sReader = new StreamReader(fStream, System.Text.Encoding.UTF8);

                string strLine = string.Empty;
                string[] data1;
                DataTable dtTemp = new DataTable();
                dtTemp.Columns.AddRange(DataGridViewHelper.CreatePrintColumns());

                // Reading ends at end of file or at the first blank line. Lines after a blank line
                // are not read.
                while (!string.IsNullOrEmpty(strLine = sReader.ReadLine()))
                {
                    data1 = strLine.Split('\t');

                    try
                    {
                        if (data1.Length > 0 && data1[0].Length > 0)
                        {
                            //先检查检查货号是否已经存在landatagridview中
                            int iIndex = bExists(-1, data1[0].Trim(), "1");
                            if (iIndex >= 0)
                            {
                                DataTable dt = new DataTable();
                                foreach (DataGridViewRow row in dataGridView1.Rows)       //遍历行数
                                {
                                    // Only the row at that index whose code matches is changed.
                                    // Its count goes up by 1, for example from 2 to 3, whatever
                                    // count the file line carries.
                                    if (row.Index == iIndex && row.Cells["货号"].Value.ToString().Trim() == data1[0].Trim())
                                    {
                                        row.Cells["打印份数"].Value = Convert.ToDecimal(row.Cells["打印份数"].Value) + 1;
                                    }
                                }
                                iIndex += 1;
                            }
                            else
                            {
                                DataTable dt = new DataTable();
                                // For this one edition name, the code is looked up as a barcode.
                                // Otherwise the general lookup runs with branch, the dtpTime date,
                                // the chkEliminate flag and an empty last argument.
                                if (_currVersion == "思迅eShop服装管理系统5")
                                {
                                    dt = bll.GetItemInfoByBarCode(data1[0], RetailGlobal.BranchNo, this.dtpTime.Value, this.chkEliminate.Checked);
                                }
                                else
                                {
                                    dt = bll.GetItemInfo(data1[0],RetailGlobal.BranchNo,this.dtpTime.Value,this.chkEliminate.Checked,"");
                                }
                                
                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    #region 处理sub打印项
                                    //判断是副货号是否存在
                                    if (this.chkSubNo.Checked)
                                    {
                                        // With chkSubNo checked, item_no is replaced by the
                                        // trimmed item_subno, so labels show the sub-number.
                                        dt.Rows[0]["item_no"] = dt.Rows[0]["item_no"] == null ? "" : dt.Rows[0]["item_subno"].ToString().Trim();
                                    }
                                    if (this.cbxUseSubName.Checked)
                                    {
                                        // With cbxUseSubName checked, item_name is replaced by the
                                        // trimmed item_subname.
                                        dt.Rows[0]["item_name"] = dt.Rows[0]["item_name"] == null ? "" : dt.Rows[0]["item_subname"].ToString().Trim();
                                    }
                                    #endregion

                                    // Simple mode stores these three fields as trimmed strings.
                                    if (RetailGlobal.SimpleMode)
                                    {
                                        dt.Rows[0]["pick_qty"] = dt.Rows[0]["pick_qty"] == null ? "" : dt.Rows[0]["pick_qty"].ToString().Trim();
                                        dt.Rows[0]["source_qty"] = dt.Rows[0]["source_qty"] == null ? "" : dt.Rows[0]["source_qty"].ToString().Trim();
                                        dt.Rows[0]["branch_name"] = dt.Rows[0]["branch_name"] == null ? "" : dt.Rows[0]["branch_name"].ToString().Trim();
                                    }

                                    // With chkCZPrice checked, weighed items are re-priced per
                                    // 500g. A price per any other unit is halved and the unit
                                    // becomes "500g". For example, sale_price 12.80 becomes
                                    // "6.40". Items already priced per 500g only keep that unit.
                                    if (this.chkCZPrice.Checked && dt.Rows[0]["measure_flag"].ToString().Trim() == "计重")
                                    {
                                        if (this.chkCZPrice.Checked && dt.Rows[0]["unit_no"].ToString().Trim() != "500g")
                                        {
                                            // Each price is parsed, halved and formatted to two
                                            // decimals with "#0.00". A price text that cannot be
                                            // parsed throws, and the catch below reports that
                                            // line.
                                            dt.Rows[0]["sale_price"] = dt.Rows[0]["sale_price"] == null ? "" : (decimal.Parse(dt.Rows[0]["sale_price"].ToString().Trim()) / 2).ToString("#0.00");
                                            dt.Rows[0]["vip_price"] = dt.Rows[0]["vip_price"] == null ? "" : (decimal.Parse(dt.Rows[0]["vip_price"].ToString().Trim()) / 2).ToString("#0.00");
                                            dt.Rows[0]["vip_price2"] = dt.Rows[0]["vip_price2"] == null ? "" : (decimal.Parse(dt.Rows[0]["vip_price2"].ToString().Trim()) / 2).ToString("#0.00");
                                            dt.Rows[0]["vip_price3"] = dt.Rows[0]["vip_price3"] == null ? "" : (decimal.Parse(dt.Rows[0]["vip_price3"].ToString().Trim()) / 2).ToString("#0.00");
                                            dt.Rows[0]["vip_price4"] = dt.Rows[0]["vip_price4"] == null ? "" : (decimal.Parse(dt.Rows[0]["vip_price4"].ToString().Trim()) / 2).ToString("#0.00");
                                            dt.Rows[0]["vip_price5"] = dt.Rows[0]["vip_price5"] == null ? "" : (decimal.Parse(dt.Rows[0]["vip_price5"].ToString().Trim()) / 2).ToString("#0.00");
                                            dt.Rows[0]["spec_price"] = dt.Rows[0]["spec_price"] == null ? "" : (decimal.Parse(dt.Rows[0]["spec_price"].ToString().Trim()) / 2).ToString("#0.00");
                                            dt.Rows[0]["unit_no"] = "500g";
                                        }
                                        else if (this.chkCZPrice.Checked && dt.Rows[0]["unit_no"].ToString().Trim() == "500g")
                                        {
                                            dt.Rows[0]["unit_no"] = "500g";
                                        }
                                        else
                                        {
                                            dt.Rows[0]["unit_no"] = "Kg";
                                        }
                                    }

                                    //添加打印份数
                                    dt.Columns.Add(new DataColumn("print_num", typeof(int)));

                                    if (bSetNum)
                                    {
                                        if (data1.Length > 1)
                                        {
                                            int iPrintNum = 1;
                                            // A failed parse leaves 0, and 0 is turned into 1. So
                                            // "3" gives 3, while "abc" and "0" both give 1.
                                            int.TryParse(data1[1], out iPrintNum);
                                            dt.Rows[0]["print_num"] = (iPrintNum == 0) ? 1 : iPrintNum;
                                        }
                                        else
                                        {
                                            dt.Rows[0]["print_num"] = 1;
                                        }
                                    }
                                    else
                                    {
                                        dt.Rows[0]["print_num"] = 1;
                                    }
                                    // 添加到打印表当前页的详细表中
                                    printInfoList.AddDataTableToValue(dt);
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Only the message is shown. The line is skipped and reading continues.
                        MessageBox.Show(ex.Message, RetailGlobal.AppName);
                    }
                }

                sReader.Close();

                fStream.Close();
            }

            return printInfoList;
        }
        /// <summary>
        /// Imports lines laid out as item code, pick quantity, source quantity, sale price, branch
        /// name, copies and an optional memo. Fields after the code are read only in simple mode.
        /// There is no grid duplicate check, so every line whose item is found is appended.
        /// </summary>
        public PrintItemInfoList GetTextDataBySimpleMode(string fileName)
        {
            //初始化商品信息业务层
            GetItemInfoBll bll = new GetItemInfoBll();

            //创建一个文件流
            FileStream fStream = new FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);

            PrintItemInfoList printInfoList = PrintItems.Instance.CurrentPrintItemInfoList;

            //如果创建的文件流成功
            if (fStream != null)
            {
                //创建一个流读取器（这里为要读取的txt文件设置了UTF-8编码，确保txt文档中的中文字符正确）
                StreamReader sReader = new StreamReader(fStream, System.Text.Encoding.UTF8);

                string strLine = string.Empty;
                string[] data1;
                DataTable dtTemp = new DataTable();
                dtTemp.Columns.AddRange(DataGridViewHelper.CreatePrintColumns());

                while (!string.IsNullOrEmpty(strLine = sReader.ReadLine()))
                {
                    data1 = strLine.Split('\t');

                    try
                    {
                        if (data1.Length > 0 && data1[0].Length > 0)
                        {
                            DataTable dt = new DataTable();
                            dt = bll.GetItemInfo(data1[0], RetailGlobal.BranchNo, this.dtpTime.Value, this.chkEliminate.Checked, "");
                            // large_qty is added before the row check, so every looked-up table
                            // carries it.
                            dt.Columns.Add("large_qty", Type.GetType("System.Decimal"));
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                #region 处理sub打印项
                                //判断是副货号是否存在
                                if (this.chkSubNo.Checked)
                                {
                                    dt.Rows[0]["item_no"] = dt.Rows[0]["item_no"] == null ? "" : dt.Rows[0]["item_subno"].ToString().Trim();
                                }
                                if (this.cbxUseSubName.Checked)
                                {
                                    dt.Rows[0]["item_name"] = dt.Rows[0]["item_name"] == null ? "" : dt.Rows[0]["item_subname"].ToString().Trim();
                                }
                                #endregion

                                if (this.chkCZPrice.Checked && dt.Rows[0]["measure_flag"].ToString().Trim() == "计重")
                                {
                                    if (this.chkCZPrice.Checked && dt.Rows[0]["unit_no"].ToString().Trim() != "500g")
                                    {
                                        dt.Rows[0]["sale_price"] = dt.Rows[0]["sale_price"] == null ? "" : (decimal.Parse(dt.Rows[0]["sale_price"].ToString().Trim()) / 2).ToString("#0.00");
                                        dt.Rows[0]["vip_price"] = dt.Rows[0]["vip_price"] == null ? "" : (decimal.Parse(dt.Rows[0]["vip_price"].ToString().Trim()) / 2).ToString("#0.00");
                                        dt.Rows[0]["vip_price2"] = dt.Rows[0]["vip_price2"] == null ? "" : (decimal.Parse(dt.Rows[0]["vip_price2"].ToString().Trim()) / 2).ToString("#0.00");
                                        dt.Rows[0]["vip_price3"] = dt.Rows[0]["vip_price3"] == null ? "" : (decimal.Parse(dt.Rows[0]["vip_price3"].ToString().Trim()) / 2).ToString("#0.00");
                                        dt.Rows[0]["vip_price4"] = dt.Rows[0]["vip_price4"] == null ? "" : (decimal.Parse(dt.Rows[0]["vip_price4"].ToString().Trim()) / 2).ToString("#0.00");
                                        dt.Rows[0]["vip_price5"] = dt.Rows[0]["vip_price5"] == null ? "" : (decimal.Parse(dt.Rows[0]["vip_price5"].ToString().Trim()) / 2).ToString("#0.00");
                                        dt.Rows[0]["spec_price"] = dt.Rows[0]["spec_price"] == null ? "" : (decimal.Parse(dt.Rows[0]["spec_price"].ToString().Trim()) / 2).ToString("#0.00");
                                        dt.Rows[0]["unit_no"] = "500g";
                                    }
                                    else if (this.chkCZPrice.Checked && dt.Rows[0]["unit_no"].ToString().Trim() == "500g")
                                    {
                                        dt.Rows[0]["unit_no"] = "500g";
                                    }
                                    else
                                    {
                                        dt.Rows[0]["unit_no"] = "Kg";
                                    }
                                }
                                // print_num is added only when the lookup did not return it, and 1
                                // is always set first as the default.
                                if (!dt.Columns.Contains("print_num"))
                                {
                                    dt.Columns.Add(new DataColumn("print_num", typeof(int)));
                                }

                                // 添加到打印表当前页的详细表中
                                dt.Rows[0]["print_num"] = 1;
                                // Simple mode reads fields 1 to 5 by position. A line with fewer
                                // than six fields throws when one is missing, the item is not
                                // added, and the catch reports the line.
                                if (RetailGlobal.SimpleMode)
                                {
                                    if (!dt.Columns.Contains("pick_qty"))
                                    {
                                        dt.Columns.Add(new DataColumn("pick_qty", typeof(decimal)));
                                    }
                                    if (!dt.Columns.Contains("source_qty"))
                                    {
                                        dt.Columns.Add(new DataColumn("source_qty", typeof(decimal)));
                                    }
                                    if (!dt.Columns.Contains("branch_name"))
                                    {
                                        dt.Columns.Add(new DataColumn("branch_name", typeof(string)));
                                    }
                                    decimal pick_qty = 0;
                                    // A missing number parses to 0, so an empty pick or source
                                    // quantity is stored as 0.
                                    decimal.TryParse(data1[1], out pick_qty);
                                    dt.Rows[0]["pick_qty"] = pick_qty;
                                    decimal source_qty = 0;
                                    decimal.TryParse(data1[2], out source_qty);
                                    dt.Rows[0]["source_qty"] = source_qty;
                                    decimal unit_rate = 1;
                                    // purchase_spec is the number of units per large unit used to
                                    // derive large_qty.
                                    decimal.TryParse((dt.Rows[0]["purchase_spec"] ?? "1").ToString(), out unit_rate);
                                    // Example: a source_qty of 24 with a purchase_spec of 12 gives
                                    // "2.00" after N2 formatting.
                                    dt.Rows[0]["large_qty"] = (source_qty / unit_rate).ToString("N2");
                                    decimal sale_price = 0;
                                    decimal.TryParse(data1[3], out sale_price);
                                    // A price of 0 or one that cannot be parsed keeps the
                                    // looked-up sale price.
                                    if (sale_price != 0)
                                    {
                                        dt.Rows[0]["sale_price"] = sale_price;
                                    }
                                    dt.Rows[0]["branch_name"] = data1[4];
                                    int iPrintNum = 1;
                                    int.TryParse(data1[5], out iPrintNum);
                                    // Only counts above 1 replace the default of 1, so 0, negative
                                    // or unparsable counts print once.
                                    if (iPrintNum > 1)
                                    {
                                        dt.Rows[0]["print_num"] = iPrintNum;
                                    }
                                    // The memo field is optional and becomes empty when absent.
                                    if (data1.Length > 6)
                                    {
                                        dt.Rows[0]["memo"] = data1[6];
                                    }
                                    else
                                    {
                                        dt.Rows[0]["memo"] = string.Empty;
                                    }
                                }
                                printInfoList.AddDataTableToValue(dt);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, RetailGlobal.AppName);
                    }
                }

                sReader.Close();

                fStream.Close();
            }

            return printInfoList;
        }
        /// <summary>
        /// 读取指定文件存储的打印数据信息
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static PrintItemInfoList GetTextData(string fileName)
        {
           

            //创建一个文件流
            FileStream fStream = new FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);

            // Items are appended to the shared current list, the same list the instance importers
            // fill.
            PrintItemInfoList printInfoList = PrintItems.Instance.CurrentPrintItemInfoList;
            //如果创建的文件流成功
            if (fStream != null)
            {
                //创建一个流读取器（这里为要读取的txt文件设置了UTF-8编码，确保txt文档中的中文字符正确）
                StreamReader sReader = new StreamReader(fStream, System.Text.Encoding.UTF8);

                string strLine = string.Empty;
                string[] data1;
                DataTable dtTemp = new DataTable();
                dtTemp.Columns.AddRange(DataGridViewHelper.CreatePrintColumns());

                // As in the other importers, reading ends at the first blank line.
                while (!string.IsNullOrEmpty(strLine = sReader.ReadLine()))
                {
                    data1 = strLine.Split('\t');

                    try
                    {
                        // The item is added before its fields are set. A line that fails partway
                        // leaves a partly filled item in the list, and the error message is then
                        // shown.
                        PrintItemInfo printInfo = printInfoList.AddNew();

                        // Fields are read by the positions SetTxtData writes in grid column order.
                        // Positions 3, 4 and 14 to 17 are not read.
                        printInfo.item_no = data1[0];
                        // An empty copy field gives 0 copies, while non-numeric text throws.
                        printInfo.print_num = Convert.ToInt32(data1[1] == "" ? "0" : data1[1]);
                        printInfo.item_barcode = data1[2];
                        printInfo.item_name = data1[5];
                        printInfo.unit_no = data1[6];
                        printInfo.item_size = data1[7];
                        printInfo.product_area = data1[8];
                        // An empty special-price field becomes 0.
                        printInfo.spec_price = Convert.ToDecimal(data1[9] == "" ? "0" : data1[9]);
                        printInfo.item_subno = data1[10];
                        if (RetailGlobal.SimpleMode)
                        {
                            // Simple mode reads positions 11 to 13. An empty quantity field there
                            // throws, because only fields 1, 9 and 18 map empty text to 0.
                            printInfo.pick_qty = Convert.ToDecimal(data1[11]);
                            printInfo.source_qty = Convert.ToDecimal(data1[12]);
                            printInfo.branch_name = data1[13];
                        }
                        // The highest position read is 20, so each line needs at least 21
                        // tab-separated fields to be read completely.
                        printInfo.vip_price = Convert.ToDecimal(data1[18] == "" ? "0" : data1[18]);
                        printInfo.item_brandname = data1[19];
                        printInfo.main_supcust = data1[20];

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, RetailGlobal.AppName);
                    }
                }

                sReader.Close();

                fStream.Close();
            }
            return printInfoList;
        }
        #endregion


        #endregion
    }
}
