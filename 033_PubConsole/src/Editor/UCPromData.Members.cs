using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PubConsole
{
    public partial class UCPromData
    {
        /// <summary>明细表是否有这一列</summary>
        public bool ExistsCol(string colName)
        {
            return dgvData.DtSource != null && dgvData.DtSource.Columns.Contains(colName);
        }

        /// <summary>明细中最大的 row_id（没有行时为 0）</summary>
        public int GetMaxRowId()
        {
            int max = 0;
            if (!ExistsCol("row_id"))
                return max;
            foreach (DataRow dr in dgvData.DtSource.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                max = Math.Max(max, SISString.TryInt(dr["row_id"]));
            }
            return max;
        }

        /// <summary>明细表中 row_id 等于 rowId 的第一行的序号，没有时为 -1</summary>
        public int ExistsRowIdValue(int rowId)
        {
            if (!ExistsCol("row_id"))
                return -1;
            for (int i = 0; i < dgvData.DtSource.Rows.Count; i++)
            {
                DataRow dr = dgvData.DtSource.Rows[i];
                if (dr.RowState != DataRowState.Deleted && SISString.TryInt(dr["row_id"]) == rowId)
                    return i;
            }
            return -1;
        }

        /// <summary>删除 colName 为空的行</summary>
        public void DeleteBadRow(string colName)
        {
            if (!ExistsCol(colName))
                return;
            dgvData.EndEdit();
            for (int i = dgvData.DtSource.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = dgvData.DtSource.Rows[i];
                if (dr.RowState != DataRowState.Deleted && SISString.Str2Str(SISString.TryStr(dr[colName])) == "")
                    dr.Delete();
            }
            dgvData.DtSource.AcceptChanges();
        }

        /// <summary>
        /// 在表格当前显示的行（DefaultView，可先用 filter 过滤）中找第一行 colName 不合格的行，返回序号，没有时为 -1。
        /// checkType："0" 为空，"1" 整数不大于 0，"2" 数值不大于 0，"3" 不在 (0,1] 内，"4" 不是正整数
        /// </summary>
        public int GetDefaultViewRowIndex(string colName, string filter, string checkType)
        {
            if (!ExistsCol(colName))
                return -1;
            DataView view = dgvData.DtSource.DefaultView;
            if (!string.IsNullOrEmpty(filter))
                view = new DataView(dgvData.DtSource, string.IsNullOrEmpty(view.RowFilter) ? filter : "(" + view.RowFilter + ") and (" + filter + ")", view.Sort, view.RowStateFilter);
            for (int i = 0; i < view.Count; i++)
            {
                string value = SISString.Str2Str(SISString.TryStr(view[i][colName]));
                decimal dec = SISString.TryDec(value);
                bool bad;
                switch (checkType)
                {
                    case "0": bad = value == ""; break;
                    case "1": bad = SISString.TryInt(value) <= 0; break;
                    case "2": bad = dec <= 0; break;
                    case "3": bad = dec <= 0 || dec > 1; break;
                    case "4": bad = dec <= 0 || dec != Math.Truncate(dec); break;
                    default: bad = false; break;
                }
                if (bad)
                    return i;
            }
            return -1;
        }

        /// <summary>把当前单元格移到 row_id 为 rowId 的行（第一个可编辑列，没有时第一个可见列）</summary>
        public void SetCurrentCellByRowID(int rowId)
        {
            if (!dgvData.Columns.Contains("row_id"))
                return;
            int col = GetFirstEditColIndex();
            if (col < 0)
            {
                foreach (DataGridViewColumn c in dgvData.Columns)
                {
                    if (c.Visible)
                    {
                        col = c.Index;
                        break;
                    }
                }
            }
            if (col < 0)
                return;
            foreach (DataGridViewRow r in dgvData.Rows)
            {
                if (SISString.TryInt(r.Cells["row_id"].Value) == rowId)
                {
                    dgvData.CurrentCell = r.Cells[col];
                    return;
                }
            }
        }

        /// <summary>锁定（只读）或放开一列</summary>
        public void LockColumn(bool isLock, string colName)
        {
            if (!dgvData.Columns.Contains(colName))
                return;
            DataGridViewColumn col = dgvData.Columns[colName];
            col.ReadOnly = isLock;
            col.DefaultCellStyle.BackColor = isLock ? dgvData.DefaultCellStyle.BackColor : dgvData.Editcolor;
        }

        /// <summary>选了礼券类型后给空的数量和有效期填默认值（1 张，按天数 30 天，当天可用）</summary>
        private void setGiftTypeDefaultValue(int rowIndex)
        {
            DataRowView drv = dgvData.DtSource.DefaultView[rowIndex];
            if (ExistsCol("qty") && SISString.TryDec(drv["qty"]) <= 0)
                drv["qty"] = 1;
            if (ExistsCol("valid_day_mode") && SISString.Str2Str(SISString.TryStr(drv["valid_day_mode"])) == "")
            {
                drv["valid_day_mode"] = "0";
                if (ExistsCol("valid_day"))
                    drv["valid_day"] = 30;
                if (ExistsCol("start_day"))
                    drv["start_day"] = 0;
                LockColumn(false, "valid_day");
                LockColumn(false, "start_day");
                LockColumn(true, "valid_begin_date");
                LockColumn(true, "valid_end_date");
            }
        }

        /// <summary>商品是组合商品的成分时提示调价会影响组合商品</summary>
        private void AdjustPriceShow(string itemNo)
        {
            string combItemNo = _bll.GetCombItemNo(itemNo);
            if (combItemNo.Length > 0)
                MsgBox.Show("商品[" + itemNo + "]是组合商品[" + combItemNo + "]的成分，特价会影响组合商品的价格！");
        }

        /// <summary>回车后把焦点移到下一个可编辑单元格（行末换到下一行）；可由后台线程调用</summary>
        private void ProcessCellFocus()
        {
            if (dgvData.InvokeRequired)
            {
                dgvData.BeginInvoke(new Action(ProcessCellFocus));
                return;
            }
            if (dgvData.CurrentCell == null)
                return;
            int row = dgvData.CurrentCell.RowIndex;
            int col = dgvData.CurrentCell.ColumnIndex;
            while (row < dgvData.RowCount)
            {
                col++;
                if (col >= dgvData.ColumnCount)
                {
                    col = -1;
                    row++;
                    continue;
                }
                if (dgvData.Columns[col].Visible && !dgvData.Columns[col].ReadOnly)
                {
                    dgvData.CurrentCell = dgvData[col, row];
                    return;
                }
            }
        }

        /// <summary>查找框回车：从上次找到的行之后找货号、自编码或品名含输入内容的行</summary>
        private void txtFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || dgvData.DtSource == null)
                return;
            string text = txtFind.Text.Trim();
            if (text.Length == 0)
                return;
            int start = _curFindRowIndex + 1;
            for (int n = 0; n < dgvData.RowCount; n++)
            {
                int i = (start + n) % dgvData.RowCount;
                foreach (string col in new[] { "item_no", "item_subno", "item_name" })
                {
                    if (dgvData.Columns.Contains(col) && SISString.TryStr(dgvData.Rows[i].Cells[col].Value).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        _curFindRowIndex = i;
                        dgvData.CurrentCell = dgvData.Rows[i].Cells[dgvData.Columns[col].Visible ? col : "item_no"];
                        return;
                    }
                }
            }
            MsgBox.Show("没有找到[" + text + "]！");
        }
    }
}
