/*
 * Loads a promotion plan's stored flags back into the rule-specific child panels, keeps the linked
 * sub-grids in step with the main grid, and saves the whole plan. Saving runs in this order:
 * SaveData commits pending grid edits and validates, then gets a plan number, and fills the
 * master, detail and flow models in turn. SavePlan then writes everything in one database
 * transaction. The models and lists (_master, _detailList, _branchList, _flowList, _detailList_b,
 * _sendExtList) are shared form state, so each save rebuilds them before writing. Rule codes are
 * matched by IndexOf on slash-joined strings, so any code found as a substring of the list counts
 * as a match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace PubConsole
{
	public partial class FrmSheetProm : FrmBase
	{
		/// <summary>
		/// Pushes _master's stored flags onto the panels for the current rule, using _ruleNo
		/// (prefix) and _currentRuleNo (full code). The multiple-flag groups form an else-if chain,
		/// so only the first matching group applies. Each handler is called explicitly after
		/// setting Checked because a CheckBox raises CheckedChanged only when the value actually
		/// changes. The explicit call runs the dependent-control logic even when the box already
		/// had that value.
		/// </summary>
		private void SetMultiple()
		{
			if (this._master == null)
			{
				return;
			}
			// Only the first character of _ruleNo is tested. For example, a rule starting with "F"
			// finds "F" at index 2 of "M/F/" and enters this branch.
			if ("M/F/".IndexOf(this._ruleNo.Substring(0, 1)) >= 0)
			{
				if (this._master.VipNew_Flag == "1")
				{
					this._ucMM.IsVipNew = "1";
					this._ucMM.Chkvipnew.Checked = true;
					this._ucMM.Nud_inqty.Enabled = true;
					this._ucMM.Nud_inqty.Value = this._master.VipnewInqty;
				}
				else
				{
					this._ucMM.IsVipNew = "0";
					this._ucMM.Chkvipnew.Checked = false;
					this._ucMM.Nud_inqty.Enabled = false;
				}
			}
			if ("P/".IndexOf(this._ruleNo.Substring(0, 1)) >= 0)
			{
				if (this._master.VipNew_Flag == "1")
				{
					this._ucTJ.IsVipNew = "1";
					this._ucTJ.Chkvipnew.Checked = true;
					this._ucTJ.Nud_inqty.Enabled = true;
					this._ucTJ.Nud_inqty.Value = this._master.VipnewInqty;
				}
				else
				{
					this._ucTJ.IsVipNew = "0";
					this._ucTJ.Chkvipnew.Checked = false;
					this._ucTJ.Nud_inqty.Enabled = false;
				}
			}
			// IndexOf matches substrings, so besides the listed codes, a shorter code such as "FG"
			// also matches here (found at index 0).
			if ("FGA/FGB/FGC/FGI/MGB/MGC/MGM".IndexOf(this._currentRuleNo) >= 0)
			{
				if (this._master.Multiple_Flag == "1")
				{
					this._ucMM.IsMultiple4 = "1";
					this._ucMM.ChkMuti4.Checked = true;
				}
				else
				{
					this._ucMM.IsMultiple4 = "0";
					this._ucMM.ChkMuti4.Checked = false;
				}
			}
			else if ("FRA/FRC/FRB/FRI/MRM".IndexOf(this._currentRuleNo) >= 0)
			{
				if (this._master.Multiple_Flag == "1")
				{
					this._ucMM.IsMultiple2 = "1";
					this._ucMM.ChkMuti2.Checked = true;
				}
				else
				{
					this._ucMM.IsMultiple2 = "0";
					this._ucMM.ChkMuti2.Checked = false;
				}
				this._ucMM.chkMuti2_CheckedChanged(null, null);
			}
			else if ("ML/FL".IndexOf(this._ruleNo) >= 0)
			{
				if (this._master.Multiple_Flag == "1")
				{
					this._ucMM.IsMultiple5 = "1";
					this._ucMM.ChkMuti5.Checked = true;
				}
				else
				{
					this._ucMM.IsMultiple5 = "0";
					this._ucMM.ChkMuti5.Checked = false;
				}
				this._ucMM.chkMuti5_CheckedChanged(null, null);
			}
			else if ("FQ".IndexOf(this._ruleNo) >= 0)
			{
				if (this._master.Multiple_Flag == "1")
				{
					this._ucMM.IsMultiple6 = "1";
					this._ucMM.ChkMuti6.Checked = true;
				}
				else
				{
					this._ucMM.IsMultiple6 = "0";
					this._ucMM.ChkMuti6.Checked = false;
				}
				this._ucMM.chkMuti6_CheckedChanged(null, null);
			}
			else if ("MV/FV".IndexOf(this._ruleNo) >= 0)
			{
				if (this._master.Multiple_Flag == "1")
				{
					this._ucMM.IsMultiple11 = "1";
					this._ucMM.ChkMuti11.Checked = true;
				}
				else
				{
					this._ucMM.IsMultiple11 = "0";
					this._ucMM.ChkMuti11.Checked = false;
				}
				this._ucMM.chkMuti11_CheckedChanged(null, null);
			}
			else if ("FIA/FIB/FIC/FII/MIM".IndexOf(this._currentRuleNo) >= 0)
			{
				if (this._master.Multiple_Flag == "1")
				{
					this._ucMM.IsMultiple3 = "1";
					this._ucMM.ChkMuti3.Checked = true;
				}
				else
				{
					this._ucMM.IsMultiple3 = "0";
					this._ucMM.ChkMuti3.Checked = false;
				}
			}
			else if ("FMA/FMC/FMB/FMI/MMM".IndexOf(this._currentRuleNo) >= 0)
			{
				if (this._master.Multiple_Flag == "1")
				{
					this._ucMM.IsMultiple10 = "1";
					this._ucMM.ChkMuti10.Checked = true;
				}
				else
				{
					this._ucMM.IsMultiple10 = "0";
					this._ucMM.ChkMuti10.Checked = false;
				}
				this._ucMM.chkMuti10_CheckedChanged(null, null);
			}
			else if ("FHA/FHC/FHB/FHI".IndexOf(this._currentRuleNo) >= 0)
			{
				if (this._master.Multiple_Flag == "1")
				{
					this._ucMM.IsMultiple101 = "1";
					this._ucMM.ChkMuti101.Checked = true;
				}
				else
				{
					this._ucMM.IsMultiple101 = "0";
					this._ucMM.ChkMuti101.Checked = false;
				}
				this._ucMM.chkMuti101_CheckedChanged(null, null);
			}
			else if ("DDA/DDI/DDB/DDC".IndexOf(this._currentRuleNo) >= 0)
			{
				if (this._master.Multiple_Flag == "1")
				{
					this._ucZK.IsMultipleVip = "1";
					this._ucZK.Chk1.Checked = true;
				}
				else
				{
					this._ucZK.IsMultipleVip = "0";
					this._ucZK.Chk1.Checked = false;
				}
				// These discount rules also carry the new-VIP option, which _ucZK holds instead of
				// _ucMM or _ucTJ.
				if (this._master.VipNew_Flag == "1")
				{
					this._ucZK.IsVipNew = "1";
					this._ucZK.Chkvipnew.Checked = true;
					this._ucZK.Nud_inqty.Enabled = true;
					this._ucZK.Nud_inqty.Value = this._master.VipnewInqty;
				}
				else
				{
					this._ucZK.IsVipNew = "0";
					this._ucZK.Chkvipnew.Checked = false;
					this._ucZK.Nud_inqty.Enabled = false;
				}
			}
			// This section-discount chain is separate from the one above, so a DQ or DM code can
			// still set these boxes after a DD-group match has been skipped.
			if ("DQA/DQI/DQC/DQB".IndexOf(this._currentRuleNo) >= 0)
			{
				this._ucZK.ChkSectdis.Checked = (this._master.sect_dis == "1");
				this._ucZK.chkSectdis_CheckedChanged(null, null);
				this._ucZK.ChkOvernodis.Checked = (this._master.over_nodis == "1");
				this._ucZK.chkOvernodis_CheckedChanged(null, null);
			}
			else if ("DMI/DMC/DMB".IndexOf(this._currentRuleNo) >= 0)
			{
				this._ucZK.ChkSectdis1.Checked = (this._master.sect_dis == "1");
				this._ucZK.chkSectdis1_CheckedChanged(null, null);
				this._ucZK.ChkOvernodis1.Checked = (this._master.over_nodis == "1");
				this._ucZK.chkOvernodis1_CheckedChanged(null, null);
			}
			else if (this._ruleNo == "PQ")
			{
				if (this._master.Multiple_Flag == "1")
				{
					this._ucTJ.IsOverDis = "1";
					this._ucTJ.ChkOverDis.Checked = true;
				}
				else
				{
					this._ucTJ.IsOverDis = "0";
					this._ucTJ.ChkOverDis.Checked = false;
				}
			}
			if ("FS".IndexOf(this._ruleNo) >= 0)
			{
				// A card_limit of "3" is the only value that ticks the VIP-limit box. Every other
				// value, including empty, clears it.
				if (this._master.card_limit == "3")
				{
					this._ucMM.ChkVipLimit0.Checked = true;
				}
				else
				{
					this._ucMM.ChkVipLimit0.Checked = false;
				}
				this._ucMM.chkVipLimit0_CheckedChanged(null, null);
			}
			if ("FR".IndexOf(this._ruleNo) >= 0)
			{
				if (this._master.card_limit == "3")
				{
					this._ucMM.ChkVipLimit1.Checked = true;
				}
				else
				{
					this._ucMM.ChkVipLimit1.Checked = false;
				}
				this._ucMM.chkVipLimit1_CheckedChanged(null, null);
			}
			if ("FI".IndexOf(this._ruleNo) >= 0)
			{
				if (this._master.card_limit == "3")
				{
					this._ucMM.ChkVipLimit2.Checked = true;
				}
				else
				{
					this._ucMM.ChkVipLimit2.Checked = false;
				}
				this._ucMM.chkVipLimit2_CheckedChanged(null, null);
			}
			if ("FG".IndexOf(this._ruleNo) >= 0)
			{
				if (this._master.card_limit == "3")
				{
					this._ucMM.ChkVipLimit3.Checked = true;
				}
				else
				{
					this._ucMM.ChkVipLimit3.Checked = false;
				}
				this._ucMM.chkVipLimit3_CheckedChanged(null, null);
			}
			if ("FL".IndexOf(this._ruleNo) >= 0)
			{
				if (this._master.card_limit == "3")
				{
					this._ucMM.ChkVipLimit4.Checked = true;
				}
				else
				{
					this._ucMM.ChkVipLimit4.Checked = false;
				}
				this._ucMM.chkVipLimit4_CheckedChanged(null, null);
			}
			if ("FM".IndexOf(this._ruleNo) >= 0)
			{
				if (this._master.card_limit == "3")
				{
					this._ucMM.ChkVipLimit5.Checked = true;
				}
				else
				{
					this._ucMM.ChkVipLimit5.Checked = false;
				}
				this._ucMM.chkVipLimit5_CheckedChanged(null, null);
			}
			// The child panels' own SetMultiple runs last, so it sees every flag pushed above.
			if (this._ucMM != null)
			{
				this._ucMM.SetMultiple();
			}
			if (this._ucZK != null)
			{
				this._ucZK.SetMultiple();
			}
		}

		private void SetLimitVip(string viptype, bool brest)
		{
			string str = string.Empty;
			bool flag = false;
			if (this._currentRuleNo != "PSI")
			{
				return;
			}
			if (!this.ucData.DgvData.Columns.Contains("limit_vip"))
			{
				return;
			}
			if (viptype == "N" || viptype == "" || string.IsNullOrEmpty(viptype))
			{
				flag = true;
			}
			if (this._operType != "A" && viptype == "无")
			{
				flag = true;
				// Persists the fallback into _master itself, not just into the local copy, so a
				// later save writes "0".
				if (this._master.card_limit != "2" && this._master.card_limit != "7")
				{
					this._master.card_limit = "0";
				}
			}
			str = SISString.Str2Str(this._master.card_limit);
			if (str == "")
			{
				str = "0";
			}
			// Example: the previous call had a VIP type (_bFlag false), this call has none (flag
			// true), and card_limit is "5". str becomes "0" before ucLimit is refilled.
			if (this._bFlag != flag)
			{
				if (flag && str != "7" && str != "2")
				{
					str = "0";
				}
			}
			this.ucLimit.SetListData(flag, str, brest);
			this._bFlag = flag;
		}

		/// <summary>
		/// PTI plans cannot use a time window, so all three time controls are disabled outright.
		/// For other rules, the checkbox handler decides the enabled state from chkIsTime.
		/// </summary>
		private void SetIsTime()
		{
			if (this._currentRuleNo == "PTI")
			{
				this.chkIsTime.Enabled = false;
				this.tBegin.Enabled = false;
				this.tEnd.Enabled = false;
				return;
			}
			this.chkIsTime_CheckedChanged(null, null);
		}

		/// <summary>
		/// Fills one grid row's descriptive columns from the item lookup. Each column is written
		/// only if the grid has it, so the same method serves grids with different layouts. A blank
		/// item number or an empty lookup result leaves the row untouched.
		/// </summary>
		private void SetItemInfo(string item_no, int row, DataGridViewEx dgv)
		{
			if (string.IsNullOrEmpty(item_no) || item_no.Trim() == "")
			{
				return;
			}
			string str = string.Empty;
			// Picks the branch to price against. An empty branch list uses the parameter StockNo;
			// "001|002" uses "001", the part before the first '|'; a single entry is used as is.
			string text = SISString.Str2Str(this.txtBranchList.Text.Trim());
			if (text == "")
			{
				str = this._spCon.SParam.StockNo;
			}
			else if (text.IndexOf("|") >= 0)
			{
				str = text.Substring(0, text.IndexOf("|"));
			}
			else
			{
				str = text;
			}
			DataTable itemInfo = this._bll.GetItemInfo(item_no, str, this._spCon.SParam.ItemStatusSQL);
			if (itemInfo == null || itemInfo.Rows.Count == 0)
			{
				return;
			}
			if (dgv.Columns.Contains("item_subno"))
			{
				dgv.Rows[row].Cells["item_subno"].Value = SISString.Str2Str(itemInfo.Rows[0]["item_subno"].ToString());
			}
			if (dgv.Columns.Contains("item_name"))
			{
				dgv.Rows[row].Cells["item_name"].Value = SISString.Str2Str(itemInfo.Rows[0]["item_name"].ToString());
			}
			if (dgv.Columns.Contains("unit_no"))
			{
				dgv.Rows[row].Cells["unit_no"].Value = SISString.Str2Str(itemInfo.Rows[0]["unit_no"].ToString());
			}
			if (dgv.Columns.Contains("item_size"))
			{
				dgv.Rows[row].Cells["item_size"].Value = SISString.Str2Str(itemInfo.Rows[0]["item_size"].ToString());
			}
			if (dgv.Columns.Contains("sale_price"))
			{
				dgv.Rows[row].Cells["sale_price"].Value = SISString.TryDec(itemInfo.Rows[0]["sale_price"].ToString());
			}
			// spec_price starts out equal to sale_price, but only where that column is editable. A
			// read-only spec_price is left alone.
			if (dgv.Columns.Contains("spec_price") && !dgv.Columns["spec_price"].ReadOnly)
			{
				dgv.Rows[row].Cells["spec_price"].Value = SISString.TryDec(itemInfo.Rows[0]["sale_price"].ToString());
			}
		}

		/// <summary>
		/// When a main-grid row is entered, each visible sub-grid (send item, send gift, extra
		/// item) is filtered to the rows carrying the same row_id. The sub-grid's RowId is set to
		/// that value, and its first editable cell is focused. Only positive row_id values trigger
		/// the filtering.
		/// </summary>
		public void ucData_DataRowEnterCallBack(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0 && e.ColumnIndex < 0)
			{
				return;
			}
			DataGridViewEx dataGridViewEx = sender as DataGridViewEx;
			if (dataGridViewEx == null)
			{
				return;
			}
			if (dataGridViewEx.Columns.Contains("row_id"))
			{
				int num = -1;
				// row_id is read through TryStr, Str2Str and TryInt, so a blank or non-numeric
				// cell ends up not positive and skips all filtering.
				num = SISString.TryInt(SISString.Str2Str(SISString.TryStr(dataGridViewEx.Rows[e.RowIndex].Cells["row_id"].Value)));
				if (num > 0)
				{
					if (this.ucSendItem.Visible && this.ucSendItem.DgvData.DtSource != null && this.ucSendItem.ExistsCol("row_id"))
					{
						string text = "row_id =" + num.ToString();
						// Changing DefaultView.RowFilter only hides rows; the DataTable still
						// holds every sub-row, which DelSendExtDataByRowID and the save rely on.
						this.ucSendItem.DgvData.DtSource.DefaultView.RowFilter = text;
						this.ucSendItem.DgvData.DataBind();
						this.ucSendItem.RowId = num;
						int firstEditColIndex = this.ucSendItem.GetFirstEditColIndex();
						if (firstEditColIndex >= 0 && this.ucSendItem.DgvData.Rows.Count > 0)
						{
							this.ucSendItem.DgvData.CurrentCell = this.ucSendItem.DgvData.Rows[0].Cells[firstEditColIndex];
						}
					}
					if (this.ucSendGift.Visible && this.ucSendGift.DgvData.DtSource != null && this.ucSendGift.ExistsCol("row_id"))
					{
						string text2 = "row_id =" + num.ToString();
						this.ucSendGift.DgvData.DtSource.DefaultView.RowFilter = text2;
						this.ucSendGift.DgvData.DataBind();
						this.ucSendGift.RowId = num;
						int firstEditColIndex2 = this.ucSendGift.GetFirstEditColIndex();
						if (firstEditColIndex2 >= 0 && this.ucSendGift.DgvData.Rows.Count > 0)
						{
							this.ucSendGift.DgvData.CurrentCell = this.ucSendGift.DgvData.Rows[0].Cells[firstEditColIndex2];
						}
					}
					if (this.ucExtItem.Visible && this.ucExtItem.DgvData.DtSource != null && this.ucExtItem.ExistsCol("row_id"))
					{
						string text3 = "row_id =" + num.ToString();
						this.ucExtItem.DgvData.DtSource.DefaultView.RowFilter = text3;
						this.ucExtItem.DgvData.DataBind();
						this.ucExtItem.RowId = num;
						if (this.ucExtItem.DgvData.Rows.Count > 0)
						{
							// The extra-item radio buttons mirror the flag of the first visible
							// sub-row: "E" selects RbExtItem, anything else selects RbOnlItem.
							string text4 = SISString.Str2Str(SISString.TryStr(this.ucExtItem.DgvData.Rows[0].Cells["flag"].Value));
							if (text4 == "E")
							{
								this.ucExtItem.RbExtItem.Checked = true;
							}
							else
							{
								this.ucExtItem.RbOnlItem.Checked = true;
							}
						}
						int firstEditColIndex3 = this.ucExtItem.GetFirstEditColIndex();
						if (firstEditColIndex3 >= 0 && this.ucExtItem.DgvData.Rows.Count > 0)
						{
							this.ucExtItem.DgvData.CurrentCell = this.ucExtItem.DgvData.Rows[0].Cells[firstEditColIndex3];
						}
						// Resets the extra-item find position after the filter changes. The return
						// skips nothing, since the extra-item block is the last step of this
						// branch.
						this.ucExtItem.CurFindRowIndex = -1;
						return;
					}
				}
			}
			else if (this.ucExtItem.Visible && this.ucExtItem.DgvData.DtSource != null)
			{
				if (this.ucExtItem.DgvData.Rows.Count > 0)
				{
					string text5 = SISString.Str2Str(SISString.TryStr(this.ucExtItem.DgvData.Rows[0].Cells["flag"].Value));
					if (text5 == "E")
					{
						this.ucExtItem.RbExtItem.Checked = true;
					}
					else
					{
						this.ucExtItem.RbOnlItem.Checked = true;
					}
				}
				int firstEditColIndex4 = this.ucExtItem.GetFirstEditColIndex();
				if (firstEditColIndex4 >= 0 && this.ucExtItem.DgvData.Rows.Count > 0)
				{
					this.ucExtItem.DgvData.CurrentCell = this.ucExtItem.DgvData.Rows[0].Cells[firstEditColIndex4];
				}
			}
		}

		/// <summary>
		/// valid_day_mode decides which validity columns can be edited. "0" passes false to
		/// LockColumn for valid_day and true for the begin/end dates; any other value, including
		/// empty, reverses all three.
		/// </summary>
		public void ucSendGift_DataRowEnterCallBack(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0 && e.ColumnIndex < 0)
			{
				return;
			}
			DataGridViewEx dataGridViewEx = sender as DataGridViewEx;
			if (dataGridViewEx == null)
			{
				return;
			}
			if (this.ucSendGift.ExistsCol("valid_day_mode"))
			{
				string text = SISString.Str2Str(SISString.TryStr(dataGridViewEx.Rows[e.RowIndex].Cells["valid_day_mode"].Value));
				if (text == "0")
				{
					this.ucSendGift.LockColumn(false, "valid_day");
					this.ucSendGift.LockColumn(true, "valid_begin_date");
					this.ucSendGift.LockColumn(true, "valid_end_date");
					return;
				}
				this.ucSendGift.LockColumn(true, "valid_day");
				this.ucSendGift.LockColumn(false, "valid_begin_date");
				this.ucSendGift.LockColumn(false, "valid_end_date");
			}
		}

		/// <summary>
		/// Removes every sub-row linked to a main row from each visible sub-grid that has a row_id
		/// column. It loops over DtSource.Rows, not the filtered view, so hidden rows are removed
		/// too.
		/// </summary>
		public void DelSendExtDataByRowID(int row_id)
		{
			if (this.ucSendItem.Visible && this.ucSendItem.ExistsCol("row_id"))
			{
				// Iterates backwards because Delete on a newly added row removes it from the
				// collection at once, which would shift later indexes in a forward loop.
				for (int i = this.ucSendItem.DgvData.DtSource.Rows.Count - 1; i >= 0; i--)
				{
					if (SISString.TryInt(this.ucSendItem.DgvData.DtSource.Rows[i]["row_id"].ToString()) == row_id)
					{
						this.ucSendItem.DgvData.DtSource.Rows[i].Delete();
					}
				}
				// AcceptChanges drops the rows marked Deleted from the table, so they no longer
				// show up as pending deletions.
				this.ucSendItem.DgvData.DtSource.AcceptChanges();
			}
			if (this.ucSendGift.Visible && this.ucSendGift.ExistsCol("row_id"))
			{
				for (int i = this.ucSendGift.DgvData.DtSource.Rows.Count - 1; i >= 0; i--)
				{
					if (SISString.TryInt(this.ucSendGift.DgvData.DtSource.Rows[i]["row_id"].ToString()) == row_id)
					{
						this.ucSendGift.DgvData.DtSource.Rows[i].Delete();
					}
				}
				this.ucSendGift.DgvData.DtSource.AcceptChanges();
			}
			if (this.ucExtItem.Visible && this.ucExtItem.ExistsCol("row_id"))
			{
				for (int i = this.ucExtItem.DgvData.DtSource.Rows.Count - 1; i >= 0; i--)
				{
					if (SISString.TryInt( this.ucExtItem.DgvData.DtSource.Rows[i]["row_id"].ToString()) == row_id)
					{
						this.ucExtItem.DgvData.DtSource.Rows[i].Delete();
					}
				}
				this.ucExtItem.DgvData.DtSource.AcceptChanges();
			}
		}

		/// <summary>
		/// Entry point for saving. Any exception is shown to the user and logged, and is not
		/// rethrown; a failed save leaves _operType and _bdataChanged unchanged.
		/// </summary>
		private void SaveData()
		{
			try
			{
				// Commits pending edits in every grid source before CheckSave. Row states become
				// Unchanged, and rows marked Deleted are dropped from the tables.
				this.ucData.DgvData.DtSource.AcceptChanges();
				if (this.ucSendItem.Visible)
				{
					this.ucSendItem.DgvData.DtSource.AcceptChanges();
				}
				if (this.ucSendGift.Visible)
				{
					this.ucSendGift.DgvData.DtSource.AcceptChanges();
				}
				if (this.ucExtItem.Visible)
				{
					this.ucExtItem.DgvData.DtSource.AcceptChanges();
				}
				if (!this.CheckSave())
				{
					return;
				}
				string text = SISString.Str2Str(this.GetPlanNo());
				// An empty plan number stops the save with only a message; no model is built and
				// nothing is written.
				if (text == "")
				{
					MsgBox.Show("单号获取失败，不能保存数据！");
				}
				else
				{
					this.txtPlanNo.Text = text;
					// Order matters: the master model also rebuilds _branchList, and all three
					// model builders stamp the plan number before SavePlan reads the lists.
					this.masterDataToModel(text);
					this.detailDataToModel(text);
					this.ToFlowModel(text);
					this.SavePlan(text);
					MsgBox.Show("促销方案保存成功！");
					// After the first successful save the form is in modify mode ("M").
					// masterDataToModel then stops overwriting oper_date and oper_man, which it
					// sets only in mode "N".
					this._operType = "M";
					this._bdataChanged = true;
				}
			}
			catch (Exception ex)
			{
				MsgBox.Show("保存数据失败：" + ex.Message);
				LogWriter.WriteLog("保存促销方案失败:" + this._currentRuleNo, false);
				LogWriter.WriteErrLog(ex);
			}
		}

		/// <summary>
		/// Replaces a plan by deleting any existing rows in all six plan tables and reinserting
		/// from the current models. Everything runs in one transaction, so any failure rolls back
		/// the deletes as well as the inserts. Each table's rows are concatenated into
		/// multi-statement batches. A batch is flushed once it holds 1500 or more parameters, which
		/// keeps it below SQL Server's 2100-parameter limit per command as long as one row adds
		/// fewer than 600.
		/// </summary>
		private void SavePlan(string plan_no)
		{
			string sql;
			try
			{
				if (this._bll.ExistsPlan(plan_no))
				{
					sql = "delete from t_pub_plan_master where plan_no=@plan_no;\r\n                                         delete from t_pub_plan_branch where plan_no=@plan_no;\r\n                                         delete from t_pub_plan_detail where plan_no=@plan_no;\r\n                                         delete from t_pub_plan_detail_b where plan_no=@plan_no;\r\n                                         delete from t_pub_plan_sendext where plan_no=@plan_no;\r\n                                         delete from t_pub_plan_flow where plan_no=@plan_no";
				}
				else
				{
					sql = "";
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			IDbTransaction dbTransaction = this._spCon.SParam.dbHelper.BeginSQLTrans();
			try
			{
				if (sql.Length > 0)
				{
					SqlParameter[] deleteParams = new SqlParameter[]
					{
						new SqlParameter("@plan_no", plan_no)
					};
					this._spCon.SParam.dbHelper.ExecuteSql(sql, deleteParams, dbTransaction);
				}
				// The master row uses index 0 and detail rows start at 1. The same index goes to
				// GetInsertSql and GetInsertParamete so each statement matches its own parameters
				// within a batch.
				string masterSql = this._bll.GetInsertSql(this._master, 0);
				SqlParameter[] insertParamete = this._bll.GetInsertParamete(this._master, 0);
				List<SqlParameter> list = new List<SqlParameter>();
				int num = 1;
				int num2 = 0;
				string text = "";
				foreach (t_pub_plan_detail t_pub_plan_detail in this._detailList)
				{
					text = text + this._bll.GetInsertSql(t_pub_plan_detail, num) + "\r\n";
					SqlParameter[] insertParamete2 = this._bll.GetInsertParamete(t_pub_plan_detail, num);
					for (int i = 0; i < insertParamete2.Length; i++)
					{
						SqlParameter item = insertParamete2[i];
						list.Add(item);
						num2++;
					}
					num++;
					// Example: with 20 parameters per detail row, the batch is flushed after row
					// 75 (1500 parameters). num keeps counting, so row 76 starts the next batch
					// with index 76.
					if (num2 >= 1500)
					{
						if (!string.IsNullOrEmpty(masterSql))
						{
							// The master insert is sent with the first detail batch. Clearing
							// masterSql afterwards makes sure it runs exactly once and always
							// before any detail rows.
							this._spCon.SParam.dbHelper.ExecuteSql(masterSql, insertParamete, dbTransaction);
						}
						this._spCon.SParam.dbHelper.ExecuteSqlEx(text, list, dbTransaction);
						masterSql = string.Empty;
						text = string.Empty; 
						list.Clear();
						num2 = 0;
					}
				}
				// Covers plans whose details never reached a full batch, including plans with no
				// detail rows, so the master row is still inserted.
				if (!string.IsNullOrEmpty(masterSql))
				{
					this._spCon.SParam.dbHelper.ExecuteSql(masterSql, insertParamete, dbTransaction);
				}
				if (!string.IsNullOrEmpty(text))
				{
					this._spCon.SParam.dbHelper.ExecuteSqlEx(text, list, dbTransaction);
				}
				{
					List<SqlParameter> list2 = new List<SqlParameter>();
					num = 1;
					num2 = 0;
					string text2 = "";
					foreach (t_pub_plan_branch t_pub_plan_branch in this._branchList)
					{
						text2 = text2 + this._bll.GetInsertSql(t_pub_plan_branch, num) + "\r\n";
						SqlParameter[] insertParamete3 = this._bll.GetInsertParamete(t_pub_plan_branch, num);
						for (int j = 0; j < insertParamete3.Length; j++)
						{
							SqlParameter item2 = insertParamete3[j];
							list2.Add(item2);
							num2++;
						}
						num++;
						if (num2 >= 1500)
						{
							this._spCon.SParam.dbHelper.ExecuteSqlEx(text2, list2, dbTransaction);
							text2 = string.Empty;
							list2.Clear();
							num2 = 0;
						}
					}
					if (!string.IsNullOrEmpty(text2))
					{
						this._spCon.SParam.dbHelper.ExecuteSqlEx(text2, list2, dbTransaction);
					}
					{
						List<SqlParameter> list3 = new List<SqlParameter>();
						num = 1;
						num2 = 0;
						string text3 = "";
						foreach (t_pub_plan_flow t_pub_plan_flow in this._flowList)
						{
							text3 = text3 + this._bll.GetInsertSql(t_pub_plan_flow, num) + "\r\n";
							SqlParameter[] insertParamete4 = this._bll.GetInsertParamete(t_pub_plan_flow, num);
							for (int k = 0; k < insertParamete4.Length; k++)
							{
								SqlParameter item3 = insertParamete4[k];
								list3.Add(item3);
								num2++;
							}
							num++;
							if (num2 >= 1500)
							{
								this._spCon.SParam.dbHelper.ExecuteSqlEx(text3, list3, dbTransaction);
								text3 = string.Empty;
								list3.Clear();
								num2 = 0;
							}
						}
						if (!string.IsNullOrEmpty(text3))
						{
							this._spCon.SParam.dbHelper.ExecuteSqlEx(text3, list3, dbTransaction);
						}
						{
							List<SqlParameter> list4 = new List<SqlParameter>();
							num = 1;
							num2 = 0;
							string text4 = "";
							foreach (t_pub_plan_detail_b t_pub_plan_detail_b in this._detailList_b)
							{
								text4 = text4 + this._bll.GetInsertSql(t_pub_plan_detail_b, num) + "\r\n";
								SqlParameter[] insertParamete5 = this._bll.GetInsertParamete(t_pub_plan_detail_b, num);
								for (int l = 0; l < insertParamete5.Length; l++)
								{
									SqlParameter item4 = insertParamete5[l];
									list4.Add(item4);
									num2++;
								}
								num++;
								if (num2 >= 1500)
								{
									this._spCon.SParam.dbHelper.ExecuteSqlEx(text4, list4, dbTransaction);
									text4 = string.Empty;
									list4.Clear();
									num2 = 0;
								}
							}
							if (!string.IsNullOrEmpty(text4))
							{
								this._spCon.SParam.dbHelper.ExecuteSqlEx(text4, list4, dbTransaction);
							}
							{
								List<SqlParameter> list5 = new List<SqlParameter>();
								num = 1;
								num2 = 0;
								string text5 = "";
								foreach (t_pub_plan_sendext t_pub_plan_sendext in this._sendExtList)
								{
									text5 = text5 + this._bll.GetInsertSql(t_pub_plan_sendext, num) + "\r\n";
									SqlParameter[] insertParamete6 = this._bll.GetInsertParamete(t_pub_plan_sendext, num);
									for (int l = 0; l < insertParamete6.Length; l++)
									{
										SqlParameter item5 = insertParamete6[l];
										list5.Add(item5);
										num2++;
									}
									num++;
									if (num2 >= 1500)
									{
										this._spCon.SParam.dbHelper.ExecuteSqlEx(text5, list5, dbTransaction);
										text5 = string.Empty;
										list5.Clear();
										num2 = 0;
									}
								}
								if (!string.IsNullOrEmpty(text5))
								{
									this._spCon.SParam.dbHelper.ExecuteSqlEx(text5, list5, dbTransaction);
								}
								// Commit happens only after all five row types are written.
								// Branch, flow, detail_b and sendext rows follow the same batching
								// pattern with their own counters reset to 1 and 0.
								dbTransaction.Commit();
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Rollback undoes the earlier deletes as well, so an existing plan keeps its old
				// rows when reinsertion fails. The exception is rethrown to SaveData.
				dbTransaction.Rollback();
				throw ex;
			}
		}

		/// <summary>
		/// Copies the header fields from the form into _master and rebuilds _branchList from the
		/// branch text box. Approval, confirm and stop fields are reset on every save, so a saved
		/// plan always returns to unapproved.
		/// </summary>
		private void masterDataToModel(string plan_no)
		{
			try
			{
				this._master.plan_no = plan_no;
				string str = "";
				GCommonBll gCommonBll = new GCommonBll(this._spCon.SParam.dbHelper);
				DateTime serverTime = gCommonBll.GetServerTime();
				string str2 = SISString.Str2Str(this.txtPlanName.Text);
				string str3 = SISString.Str2Str(this.txtPlanMemo.Text);
				DateTime value = this.ucdtStart.DateValue;
				DateTime value2 = this.ucdtEnd.DateValue;
				// Widens the chosen dates to whole days: the start becomes 00:00:00 of its day and
				// the end 23:59:59 of its day.
				DateTime.TryParse(value.ToString("yyyy-MM-dd") + " 00:00:00", out value);
				DateTime.TryParse(value2.ToString("yyyy-MM-dd") + " 23:59:59", out value2);
				string text;
				string text2;
				// Time-of-day bounds are stored only when the time window is ticked; otherwise
				// both are empty strings.
				if (this.chkIsTime.Checked)
				{
					text = this.tBegin.Value.ToString("HH:mm:ss");
					text2 = this.tEnd.Value.ToString("HH:mm:ss");
				}
				else
				{
					text = "";
					text2 = "";
				}
				// Builds a seven-character day mask from chkW1 to chkW7 in order. For example,
				// only W1 and W7 ticked gives "1000001".
				str += (this.chkW1.Checked ? "1" : "0");
				str += (this.chkW2.Checked ? "1" : "0");
				str += (this.chkW3.Checked ? "1" : "0");
				str += (this.chkW4.Checked ? "1" : "0");
				str += (this.chkW5.Checked ? "1" : "0");
				str += (this.chkW6.Checked ? "1" : "0");
				str += (this.chkW7.Checked ? "1" : "0");
				// Wrapping in '|' and then skipping empty pieces copes with leading, trailing or
				// doubled separators. For example, "001|002" becomes "|001|002|", which splits
				// into four pieces and yields two branch rows.
				string text3 = "|" + SISString.Str2Str(this.txtBranchList.Text) + "|";
				string[] array = text3.Split(new char[]
				{
					'|'
				});
				this._master.plan_name = str2;
				this._master.plan_memo = str3;
				this._master.begin_date = value;
				this._master.end_date = value2;
				this._master.is_time = (this.chkIsTime.Checked ? "1" : "0");
				this._master.time_begin = text;
				this._master.time_end = text2;
				this._master.week = str;
				this._master.vip_type = SISString.TryStr(this.ucscVipType.Value);
				// An empty VIP type is stored as a fixed placeholder value; SetLimitVip checks for
				// that same value when deciding whether VIP limits apply.
				if (this._master.vip_type == "")
				{
					this._master.vip_type = "无";
				}
				this._master.notacc_flag = (this.chkNotAccFlag.Checked ? "1" : "0");
				this._branchList.Clear();
				string[] array2 = array;
				for (int i = 0; i < array2.Length; i++)
				{
					string text4 = array2[i];
					if (SISString.Str2Str(text4).Length > 0)
					{
						t_pub_plan_branch item = new t_pub_plan_branch
						{
							plan_no = plan_no,
							branch_no = SISString.Str2Str(text4)
						};
						this._branchList.Add(item);
					}
				}
				// oper_branch comes from ucBranch.OrgiValue when it is set: a single
				// comma-separated entry is stored as is, more than one becomes a fixed
				// multi-branch label. Otherwise it is the only branch in _branchList, or failing
				// that ucBranch.Value.
				if (SISString.Str2Str(this.ucBranch.OrgiValue) != "")
				{
					if (this.ucBranch.OrgiValue.Split(new char[]
					{
						','
					}).Length == 1)
					{
						this._master.oper_branch = SISString.Str2Str(this.ucBranch.OrgiValue);
					}
					else
					{
						this._master.oper_branch = "多门店";
					}
				}
				else if (this._branchList.Count == 1)
				{
					this._master.oper_branch = this._branchList[0].branch_no;
				}
				else
				{
					this._master.oper_branch = SISString.Str2Str(SISString.TryStr(this.ucBranch.Value));
				}
				if (this._master.oper_branch == "所有分店")
				{
					this._master.oper_branch = "ALL";
				}
				if (this._operType == "N")
				{
					this._master.oper_date = serverTime;
					this._master.oper_man = this._spCon.SParam.OperId;
				}
				this._master.approve_flag = "0";
				// card_limit is taken from the limit combo only when it is visible and has a
				// selection; otherwise the loaded value is kept. FH rules then force "0"
				// regardless.
				if (this.ucLimit.Visible && this.ucLimit.CombLimit.SelectedValue != null)
				{
					this._master.card_limit = SISString.Str2Str(this.ucLimit.CombLimit.SelectedValue.ToString());
				}
				if ("FHA/FHC/FHB/FHI".IndexOf(this._currentRuleNo) >= 0)
				{
					this._master.card_limit = "0";
				}
				if ("FIA/FII/FIC/FIB/FGA/FGI/FGC/FGB/MIM/MGM/FQI/FQC/FQB".IndexOf(this._currentRuleNo) >= 0)
				{
					this._master.et_give_qty = SISString.TryInt(SISString.Str2Str(this.ucSendItem.TxtGivQty.Text));
				}
				// The new-VIP fields are assigned from _ucMM, then _ucTJ, then _ucZK for DD rules,
				// so when several panels exist the last one assigned wins.
				if (this._ucMM != null)
				{
					this._master.orgi_compute = this._ucMM.ChkOrgiCompute.Checked;
					this._master.orgi_cond = this._ucMM.ChkOrgiCond.Checked;
					this._master.VipNew_Flag = this._ucMM.IsVipNew;
					this._master.VipnewInqty = this._ucMM.Vipnew_Inqty;
				}
				if (this._ucTJ != null)
				{
					this._master.VipNew_Flag = this._ucTJ.IsVipNew;
					this._master.VipnewInqty = this._ucTJ.Vipnew_Inqty;
				}
				this._master.Multiple_Flag = this.GetMultipleFlag();
				if (this._ucZK != null)
				{
					if ("DQA/DQI/DQC/DQB".IndexOf(this._currentRuleNo) >= 0)
					{
						this._master.sect_dis = this._ucZK.IsSectDis;
						this._master.over_nodis = this._ucZK.IsOverNodis;
					}
					if ("DMI/DMC/DMB".IndexOf(this._currentRuleNo) >= 0)
					{
						this._master.sect_dis = this._ucZK.IsSectDis1;
						this._master.over_nodis = this._ucZK.IsOverNodis1;
					}
					if (this._ruleNo == "DD")
					{
						this._master.VipNew_Flag = this._ucZK.IsVipNew;
						this._master.VipnewInqty = this._ucZK.Vipnew_Inqty;
					}
				}
				// For mixed-range plans ("M"), TxtPrice feeds both sale_price and ex_amt1.
				if (this._rangeFlag == "M")
				{
					this._master.amt = SISString.TryDec(SISString.Str2Str(this.ucMix.TxtJe.Text));
					this._master.ex_amt = SISString.TryDec(SISString.Str2Str(this.ucMix.TxtValue.Text));
					this._master.sale_price = SISString.TryDec(SISString.Str2Str(this.ucMix.TxtPrice.Text));
					this._master.ex_amt1 = SISString.TryDec(SISString.Str2Str(this.ucMix.TxtPrice.Text));
				}
				this._master.rule_no = this._ruleNo;
				this._master.range_flag = this._rangeFlag;
				this._master.cross_flag = this._crossFlag;
				this._master.stop_man = "";
				this._master.confirm_man = "";
				this._master.confirm_date = null;
				this._master.stop_date = null;
				this._master.mutex_plan = SISString.Str2Str(this.txtPlanList.Text);
				this._master.no_paywaylist = SISString.Str2Str(this.txtPaywaylist.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
