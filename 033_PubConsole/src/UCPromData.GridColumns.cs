/*
 * Builds the columns of this control's DataGridViewEx from its list of DataColumnParm definitions,
 * and handles the grid's row-enter and begin-edit events. SetDataGridViewColumns clears the grid
 * and adds an optional row-number column. It then either applies a layout saved per operator and
 * form, through ReSetColumns, or adds every definition unchanged. Both paths call ResetColumns,
 * which appends one column per definition and picks its kind from the definition's control type.
 * For text columns, ResetColumns also applies price-right visibility and formats taken from
 * _spCon.SParam. Row entry is forwarded to the owning FrmProm and refreshes the item relation
 * panel.
 */
namespace PubConsole
{
    using PubConsole.JSON;
    using pubDataGridViewColumnType;
    using pubDataGridViewExt;
    using JalviNo.QrLogin.Client;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Web;
    using System.Windows.Forms;
    using ThoughtWorks.QRCode.Codec;
    using ThoughtWorks.QRCode.Codec.Data;
    using ThoughtWorks.QRCode.Codec.Util;

    public partial class UCPromData : UserControl
    {
        /// <summary>
        /// Returns whatever the ListColumn property of dgvData yields.
        /// </summary>
        private List<object> frmSet_GetDefaultColumns()
        {
            return dgvData.ListColumn;
        }

        public virtual void SetDataGridViewColumns(DataGridViewEx grid, string frmId, int tableId)
        {
            // In the designer no columns are built, so nothing below touches the database or the
            // connection parameters.
            if (this.DesignMode)
            {
                return;
            }
            // The definitions must be filled in before this call; an empty ListColumn throws.
            if (grid.ListColumn.Count <= 0)
            {
                throw new ArgumentNullException("还没有初始化列表！");
            }
            // Records whether the definitions contain a row_id column, so it can be appended later
            // if the saved layout does not add it.
            bool flag = false;
            foreach (pubDataGridViewExt.DataColumnParm parm in grid.ListColumn)
            {
                if (parm.ColumnName == "row_id")
                {
                    flag = true;
                    break;
                }
            }
            // Old columns are removed and auto-generation is turned off, so binding data shows
            // only the columns added here.
            grid.Columns.Clear();
            grid.AutoGenerateColumns = false;
            // The row-number column, when shown, always sits at index 0; ReSetColumns allows for
            // it when counting column positions.
            if (grid.RowNoVisible)
            {
                grid.Columns.Add("rownum", "行号");
                grid.Columns["rownum"].Width = 40;
                grid.Columns["rownum"].ReadOnly = true;
                grid.Columns["rownum"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            DataTable dtSetData = new DataTable();
            // A saved layout is read only when RuleNo ends in "I" and this control shows main
            // items. For example, a RuleNo ending in "I" on a MainItem control loads it, while any
            // other case keeps the empty table and uses the defaults.
            if (!string.IsNullOrEmpty(RuleNo) && (SISString.Right(RuleNo, 1) == "I") && (_typeFlag == PromDataType.MainItem))
            {
                // Any failure while loading is swallowed. dtSetData then stays the empty table
                // created above, so the default columns are built.
                try
                {
                    DBHelper hp;
                    string uid;
                    SYSColumnsBll bll;
                    hp = GPubClass.GetHelper(_spCon, InterfaceFlag.Prom);
                    uid = "";
                    uid = GPubClass.GetParam(_spCon, StrFlag.OperID, InterfaceFlag.Prom);
                    bll = new SYSColumnsBll(hp);
                    dtSetData = bll.SelectTableColumn(uid, frmId, 0);
                }
                catch
                {
                }
            }
            // colflag is the index of the next grid column that ReSetColumns will set.
            int colflag = 0;
            if ((dtSetData != null) && (dtSetData.Rows.Count > 0))
            {
                colflag = this.ReSetColumns(grid, dtSetData, colflag);
                // row_id is appended after all saved columns with fixed settings, only when the
                // definitions had it and the saved layout did not.
                if (flag && !grid.Columns.Contains("row_id"))
                {
                    pubDataGridViewExt.DataColumnParm li = new pubDataGridViewExt.DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true);
                    this.ResetColumns(grid, li);
                }
            }
            else
            {
                // With no saved layout, every definition is added in list order with its own
                // header, width and visibility.
                foreach (pubDataGridViewExt.DataColumnParm parm3 in grid.ListColumn)
                {
                    this.ResetColumns(grid, parm3);
                }
            }
        }

        /// <summary>
        /// Only the first row of dtSetData is read. Its five comma-separated lists are matched by
        /// position, so entry i of each list describes the same column. The lists must be at least
        /// as long as col_visible, which drives the loop. Returns the index after the last column
        /// set.
        /// </summary>
        private int ReSetColumns(DataGridViewEx grid, DataTable dtSetData, int colflag)
        {
            string[] strArray = dtSetData.Rows[0]["col_print"].ToString().Split(new char[] { ',' });
            string[] strArray2 = dtSetData.Rows[0]["col_visible"].ToString().Split(new char[] { ',' });
            string[] strArray3 = dtSetData.Rows[0]["col_name"].ToString().Split(new char[] { ',' });
            string[] strArray4 = dtSetData.Rows[0]["col_id"].ToString().Split(new char[] { ',' });
            string[] strArray5 = dtSetData.Rows[0]["col_width"].ToString().Split(new char[] { ',' });
            // Saved columns start at index 1 when the row-number column occupies index 0.
            if (grid.RowNoVisible)
            {
                colflag++;
            }
            int num = 0;
            for (int i = 0; i < strArray2.Length; i++)
            {
                num = -1;
                foreach (pubDataGridViewExt.DataColumnParm parm in grid.ListColumn)
                {
                    // A saved col_id must match a ListColumn name. If none matches, the saved
                    // entry is skipped.
                    if (parm.ColumnName == strArray4[i])
                    {
                        num = grid.ListColumn.IndexOf(parm);
                        break;
                    }
                }
                // Saved entries whose col_id matches no definition add no column and do not
                // advance colflag.
                if (num < 0)
                {
                    continue;
                }
                // The definition object itself is changed, so its visibility, print flag, header
                // and width stay in ListColumn for later rebuilds.
                pubDataGridViewExt.DataColumnParm li = grid.ListColumn[num] as pubDataGridViewExt.DataColumnParm;
                // Only an exact "Y" counts as true; any other text, including lowercase "y", gives
                // false.
                li.IsVisiable = strArray2[i] == "Y";
                li.IsPrint = strArray[i] == "Y";
                this.ResetColumns(grid, li);
                // ResetColumns appends exactly one column in every branch, so index colflag is the
                // column just added.
                grid.Columns[colflag].HeaderText = strArray3[i];
                int num3 = 0;
                // Width rule: an empty entry gives 0, four or more characters give 1000, and
                // anything else is parsed. For example, "120" gives 120 and "1500" gives 1000.
                // Short non-numeric text makes Convert.ToInt32 throw.
                if (string.IsNullOrEmpty(strArray5[i]))
                {
                    num3 = 0;
                }
                else if (strArray5[i].Length >= 4)
                {
                    num3 = 0x3e8;
                }
                else
                {
                    num3 = Convert.ToInt32(strArray5[i]);
                }
                grid.Columns[colflag].Width = num3;
                li.Width = num3;
                li.HeadText = strArray3[i];
                colflag++;
            }
            return colflag;
        }

        /// <summary>
        /// Appends one column built from the definition, choosing combo box, check box, calendar or
        /// text by ColumnCtl. Tag holds the definition so later code can read it back from the
        /// column.
        /// </summary>
        public void ResetColumns(DataGridViewEx grid, pubDataGridViewExt.DataColumnParm li)
        {
            if (li.ColumnCtl == ColumnControl.CombBox)
            {
                DataGridViewComboBoxColumn column3 = new DataGridViewComboBoxColumn
                {
                    Name = li.ColumnName,
                    DataPropertyName = li.ColumnName,
                    HeaderText = li.HeadText,
                    Visible = li.IsVisiable,
                    ReadOnly = li.IsReadonly,
                    Width = li.Width,
                    ValueMember = li.ColumnName
                };
                // DtData must have at least two columns: the first holds the stored value and the
                // second the shown text. This replaces the ValueMember set in the initializer.
                column3.ValueMember = li.DtData.Columns[0].ColumnName;
                column3.DisplayMember = li.DtData.Columns[1].ColumnName;
                column3.DataSource = li.DtData;
                column3.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                column3.Tag = li;
                grid.Columns.Add(column3);
            }
            else if (li.ColumnCtl == ColumnControl.CheckBox)
            {
                // Cell values are the strings "1" and "0", not booleans.
                DataGridViewCheckBoxColumn column = new DataGridViewCheckBoxColumn
                {
                    Name = li.ColumnName,
                    DataPropertyName = li.ColumnName,
                    HeaderText = li.HeadText,
                    Visible = li.IsVisiable,
                    ReadOnly = li.IsReadonly,
                    Width = li.Width,
                    ValueType = typeof(string),
                    TrueValue = "1",
                    FalseValue = "0",
                    Tag = li
                };
                grid.Columns.Add(column);
            }
            else if (li.ColumnCtl == ColumnControl.Calendar)
            {
                // Calendar columns get no alignment, edit colour, format or price-right check.
                DataGridViewCalendarColumn column2 = new DataGridViewCalendarColumn
                {
                    Name = li.ColumnName,
                    DataPropertyName = li.ColumnName,
                    HeaderText = li.HeadText,
                    Visible = li.IsVisiable,
                    ReadOnly = li.IsReadonly,
                    Width = li.Width,
                    Tag = li
                };
                grid.Columns.Add(column2);
            }
            else
            {
                // Any ColumnCtl value not handled above becomes a text column.
                DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn
                {
                    HeaderText = li.HeadText,
                    Name = li.ColumnName,
                    DataPropertyName = li.ColumnName,
                    ReadOnly = li.IsReadonly
                };
                column4.DefaultCellStyle.Alignment = this.GetAlignment(li.Direction);
                column4.Width = li.Width;
                column4.Tag = li;
                column4.Visible = li.IsVisiable;
                // Only editable text columns get the grid's edit background colour.
                if (!column4.ReadOnly)
                {
                    column4.DefaultCellStyle.BackColor = grid.Editcolor;
                }
                // PriceRight is read as a string of per-position flags: position 0 for InPrice and
                // CostPrice, then 1 sale, 2 ws, 3 vip and 4 dc. A "1" keeps the definition's
                // visibility and anything else hides the column. For example, "10100" shows
                // InPrice and WsPrice but hides SalePrice. A string too short for the position
                // throws.
                switch (li.PriceGrant)
                {
                    case PriceGrantType.InPrice:
                        if (this._spCon.SParam.PriceRight.Substring(0, 1).Equals("1"))
                        {
                            column4.Visible = li.IsVisiable;
                            break;
                        }
                        column4.Visible = false;
                        break;

                    case PriceGrantType.CostPrice:
                        if (this._spCon.SParam.PriceRight.Substring(0, 1).Equals("1"))
                        {
                            column4.Visible = li.IsVisiable;
                            break;
                        }
                        column4.Visible = false;
                        break;

                    case PriceGrantType.SalePrice:
                        if (this._spCon.SParam.PriceRight.Substring(1, 1).Equals("1"))
                        {
                            column4.Visible = li.IsVisiable;
                            break;
                        }
                        column4.Visible = false;
                        break;

                    case PriceGrantType.WsPrice:
                        if (this._spCon.SParam.PriceRight.Substring(2, 1).Equals("1"))
                        {
                            column4.Visible = li.IsVisiable;
                            break;
                        }
                        column4.Visible = false;
                        break;

                    case PriceGrantType.VipPrice:
                        if (this._spCon.SParam.PriceRight.Substring(3, 1).Equals("1"))
                        {
                            column4.Visible = li.IsVisiable;
                            break;
                        }
                        column4.Visible = false;
                        break;

                    case PriceGrantType.DcPrice:
                        if (this._spCon.SParam.PriceRight.Substring(4, 1).Equals("1"))
                        {
                            column4.Visible = li.IsVisiable;
                            break;
                        }
                        column4.Visible = false;
                        break;
                    default:
                        column4.Visible = li.IsVisiable;
                        break;
                }
                // The chosen format is written back into the definition. Percent uses the standard
                // "p" format, and unlisted format types keep whatever GlobalFormatString already
                // held.
                switch (li.GlobalFormat)
                {
                    case GlobalFormatType.Price:
                        li.GlobalFormatString = this._spCon.SParam.PriceFormat;
                        break;

                    case GlobalFormatType.Quantity:
                        li.GlobalFormatString = this._spCon.SParam.NumberFormat;
                        break;

                    case GlobalFormatType.Money:
                        li.GlobalFormatString = this._spCon.SParam.AmountFormat;
                        break;

                    case GlobalFormatType.Date:
                        li.GlobalFormatString = this._spCon.SParam.DateFormat;
                        break;

                    case GlobalFormatType.DateTime:
                        li.GlobalFormatString = this._spCon.SParam.DateTimeFormat;
                        break;

                    case GlobalFormatType.Percent:
                        li.GlobalFormatString = "p";
                        break;

                    case GlobalFormatType.Rate:
                        li.GlobalFormatString = this._spCon.SParam.RateFormat;
                        break;
                }
                column4.DefaultCellStyle.Format = li.GlobalFormatString;
                grid.Columns.Add(column4);
            }
        }

        /// <summary>
        /// Right maps to MiddleRight, Middle to MiddleCenter, and every other value to MiddleLeft.
        /// </summary>
        private DataGridViewContentAlignment GetAlignment(AlignmentMethod direction)
        {
            if (direction == AlignmentMethod.Right)
            {
                return DataGridViewContentAlignment.MiddleRight;
            }
            if (direction == AlignmentMethod.Middle)
            {
                return DataGridViewContentAlignment.MiddleCenter;
            }
            return DataGridViewContentAlignment.MiddleLeft;
        }

        protected void dgvData_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Main data goes to the item callback and send-gift data to the gift callback; other
            // types trigger neither.
            if (this.FrmProm != null)
            {
                if (this.IsMainData)
                {
                    this.FrmProm.ucData_DataRowEnterCallBack(sender, e);
                }
                else if (this._typeFlag == PromDataType.SendGift)
                {
                    this.FrmProm.ucSendGift_DataRowEnterCallBack(sender, e);
                }
            }
            if (this.ucItemRela.Visible)
            {
                string itemno = "";
                // A header row (negative index) or a grid without item_no passes an empty item
                // number to ShowItemRelaInfo.
                if ((e.RowIndex >= 0) && this.dgvData.Columns.Contains("item_no"))
                {
                    itemno = SISString.TryStr(this.dgvData.Rows[e.RowIndex].Cells["item_no"].Value).Trim();
                }
                this.ShowItemRelaInfo(itemno);
            }
        }

        protected void dgvData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected void dgvData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Keeps the cell value as it was before editing in _backUpData; with no current cell, the
        /// previous backup is left unchanged.
        /// </summary>
        public void dgvData_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (this.dgvData.CurrentCell != null)
            {
                this._backUpData = this.dgvData.CurrentCell.Value;
            }
        }
    }
}
