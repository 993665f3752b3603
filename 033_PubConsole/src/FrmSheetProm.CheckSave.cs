/*
 * Checks a promotion plan form before it is saved and returns false at the first problem. On a
 * failure it shows a message, switches tcnMain to the page holding the bad field and, where it
 * can, moves the grid cursor to that field. CheckSave runs in a fixed order: plan status from
 * _bll, then header fields and dates, then member-level rules keyed on _ruleNo, then per-row
 * detail checks keyed on _currentRuleNo, then the gift grids and their row_id links, and last the
 * extra-item grid. Several steps change state along the way: they delete grid rows and write
 * fields of _master.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using ICSharpCode.SharpZipLib.Zip;

using Popshop;
using System.Web;

namespace PubConsole
{
    /// <summary>
    /// 促销方案
    /// </summary> 
    public partial class FrmSheetProm : FrmBase
    {
        /// <summary>
        /// 检查保存
        /// </summary>
        /// <returns>true:成功；false:失败；</returns>
        private bool CheckSave()
        {
            // lbRtn is returned by the early header checks while it is still false. Later it is
            // reused as a flag that tells whether a gift grid has a row_id column. Its final value
            // does not decide the result, which comes only from the closing return true.
            bool lbRtn = false;
            string ls_plan_no, ls_name, ls_prom_memo, ls_branch_list, ls_item_no, ls_item_clsno, ls_brand_no;
            string ls_begin_time, ls_end_time, ls_value;
            // ld_group_id serves as a plain counter in the PQI/PGI member-limit check, not as a
            // group number. ld_lmt takes each row's parsed dec_rate, time_limit or limit_vip value
            // in turn.
            decimal ld_value, ld_rate, ld_lmt, ld_lmtvip, ld_vip_lmt, ld_group_id;
            DateTime ldt_plan_begin, ldt_plan_end, ldt_time_start, ldt_time_end;
            // li and li_row are reused for several jobs: loop indexes, the PGI count of rows whose
            // group differs from the first row, the first editable column index, and briefly a
            // parsed integer quantity. lbid holds a row_id read from a grid.
            int li_row, li, lbid;
            // These strings are scratch values reused across sections. ls_mix_al, for example,
            // holds a combo value in one place and the first icb_type in another, so read each use
            // in its own block.
            string ls_mix_al, ls_cur_al, ls_value_type, ls_group_id, ls_je_al, ls_filter;

            lbRtn = false;
            //检查促销方案状态
            ls_plan_no = SISString.Str2Str(txtPlanNo.Text);
            // The approval-status check runs only when the plan already has a number. A new plan
            // with an empty txtPlanNo skips it. For an existing plan, GetApproveFlag must return
            // exactly "0"; any other value, including an empty one, stops the save.
            if (ls_plan_no.Length > 0)
            {
                ls_value_type = _bll.GetApproveFlag(ls_plan_no);
                if (ls_value_type != "0")
                {
                    MsgBox.Show("方案已审核或终止，不能保存！");
                    return false;
                }
            }

            //范围
            if (_rangeFlag == "M")
            {
                ucData.DeleteBadRow("icb_type");
                ucData.DeleteBadRow("icb_no");
            }
            else if (_rangeFlag == "C")
            {
                ucData.DeleteBadRow("item_clsno");
            }
            else if (_rangeFlag == "B")
            {
                ucData.DeleteBadRow("brand_no");
            }
            else if (_rangeFlag == "I")
            {
                ucData.DeleteBadRow("item_no");
            }

            //方案名称
            ls_name = SISString.Str2Str(txtPlanName.Text);
            // Each header failure shows its message, selects tab 0, focuses the field where there
            // is one, and returns lbRtn, which is still false at this point.
            if (ls_name == "")
            {
                MsgBox.Show("方案名称不能为空，请输入后再保存！");
                tcnMain.SelectedIndex = 0;
                txtPlanName.Focus();
                return lbRtn;
            }                

            //促销摘要
            ls_prom_memo = SISString.Str2Str(txtPlanMemo.Text);
            if (ls_prom_memo == "")
            {
                MsgBox.Show("方案摘要不能为空，请输入后再保存！");
                tcnMain.SelectedIndex = 0;
                txtPlanMemo.Focus();
                return lbRtn;
            }

            //促销门店
            ls_branch_list = SISString.Str2Str(txtBranchList.Text);
            // A branch list holding only the separator "|" counts as empty, the same as a blank
            // one. No other check is made here on the content of the list.
            if (ls_branch_list == "" || ls_branch_list == "|")
            {
                MsgBox.Show("请选择要参与促销的门店！");
                tcnMain.SelectedIndex = 0;
                return lbRtn;
            }

            // These two DateValue reads feed the three date checks below. The same variables are
            // overwritten later when gift coupon validity dates are parsed, so their values do not
            // survive past this section.
            ldt_plan_begin = ucdtStart.DateValue;
            ldt_plan_end = ucdtEnd.DateValue;
            // Dates are compared as yyyyMMdd numbers, so the time of day plays no part. A start on
            // today's calendar day gives the same number as today at any hour and passes. A start
            // on yesterday's date gives a smaller number and is rejected.
            if (SISString.TryLong(ldt_plan_begin.ToString("yyyyMMdd")) < SISString.TryLong(DateTime.Now.ToString("yyyyMMdd")))
            {
                MsgBox.Show("促销开始日期必须大于当前日期！");
                tcnMain.SelectedIndex = 0;
                return lbRtn;
            }
            // The end date gets the same day-level comparison with today. An end date of today
            // passes, which allows a plan that ends on the day it is saved.
            if (SISString.TryLong(ldt_plan_end.ToString("yyyyMMdd")) < SISString.TryLong(DateTime.Now.ToString("yyyyMMdd")))
            {
                MsgBox.Show("促销结束日期必须大于当前日期！");
                tcnMain.SelectedIndex = 0;
                return lbRtn;
            }

            // Start and end are compared by calendar day, so equal days pass and a one-day plan is
            // allowed. Only a start day later than the end day is rejected.
            if (SISString.TryLong(ldt_plan_begin.ToString("yyyyMMdd")) > SISString.TryLong(ldt_plan_end.ToString("yyyyMMdd")))
            {
                MsgBox.Show("促销开始日期不能大于结束日期！");
                tcnMain.SelectedIndex = 0;
                return lbRtn;
            }

            // When a daily time window is enabled, both times become HHmmss numbers. For example,
            // 08:30:00 gives 83000 and 17:00:00 gives 170000, and 83000 < 170000 passes. Equal
            // times fail. A window crossing midnight, such as 22:00 to 02:00, gives 220000 ≥ 20000
            // and is also rejected.
            if (chkIsTime.Checked)
            {
                ///只是保存和比较统一
                ls_begin_time = tBegin.Value.ToString("HHmmss");
                ls_end_time = tEnd.Value.ToString("HHmmss");

                if (SISString.TryLong(ls_begin_time) >= SISString.TryLong(ls_end_time))
                {
                    MsgBox.Show("促销时段开始时间不能大于或等于结束时间！");
                    tcnMain.SelectedIndex = 0;
                    return lbRtn;
                }
            }

            // For FQ the member level is mandatory and must be a single value. The value read from
            // ucscVipType is written into _master.vip_type, so the saved plan carries it even
            // though this is only a check.
            if (_ruleNo == "FQ")
            {
                _master.vip_type = SISString.TryStr(ucscVipType.Value);
                // A blank selection is rewritten as "无", so the one comparison that follows covers
                // both the blank case and the explicit choice.
                if (_master.vip_type == "") _master.vip_type = "无";
                if (_master.vip_type == "无" || _master.vip_type == "N")
                {
                    MsgBox.Show("当前促销方案的会员等级不能是“无”或“非会员”，请重新选择！");
                    tcnMain.SelectedIndex = 0;
                    return false;
                }
                // Multi-selection is detected only by a comma in the combined value, so one level
                // code without a comma passes.
                if (_master.vip_type.IndexOf(",") >= 0)
                {
                    MsgBox.Show("当前促销方案的会员等级不支持多选，请重新选择！");
                    tcnMain.SelectedIndex = 0;
                    return false;
                }
            }
            // FV and MV also require a member level other than "无" or "N". Unlike FQ, they accept
            // several comma-separated levels.
            if (_ruleNo == "FV" || _ruleNo == "MV")
            {
                _master.vip_type = SISString.TryStr(ucscVipType.Value);
                if (_master.vip_type == "") _master.vip_type = "无";
                if (_master.vip_type == "无" || _master.vip_type == "N")
                {
                    MsgBox.Show("当前促销方案的会员等级不能是“无”或“非会员”，请重新选择！");
                    tcnMain.SelectedIndex = 0;
                    return false;
                }
            }
            // For DD, having no member level is allowed unless the new-member box on _ucZK is
            // ticked. VipNew_Flag is stored as "1" or "0" whatever the outcome, so later code can
            // rely on it being set.
            if (_ruleNo == "DD")
            {
                _master.vip_type = SISString.TryStr(ucscVipType.Value);
                if (_master.vip_type == "") _master.vip_type = "无";
                _master.VipNew_Flag = _ucZK.Chkvipnew.Checked == true ? "1" : "0";
                if (_master.vip_type == "无" || _master.vip_type == "N")
                {
                    if (_master.VipNew_Flag == "1")
                    {
                        MsgBox.Show("当前促销方案的会员等级不能是“无”或“非会员”，请重新选择！");
                        tcnMain.SelectedIndex = 0;
                        return false;
                    }
                }
            }
            // The test takes the first character of the rule code and looks it up in "M/F/". Codes
            // starting with M or F run this block: "FR" gives index 2 and runs it, while "DD"
            // gives -1 and skips it. Substring(0, 1) needs _ruleNo to hold at least one character.
            // This block also overwrites vip_type for FQ, FV and MV with the same reading, and for
            // M and F codes it sets VipNew_Flag from _ucMM.
            if ("M/F/".IndexOf(_ruleNo.Substring(0, 1)) >= 0)
            {
                _master.vip_type = SISString.TryStr(ucscVipType.Value);
                if (_master.vip_type == "") _master.vip_type = "无";
                _master.VipNew_Flag = _ucMM.Chkvipnew.Checked == true ? "1" : "0";
                if (_master.vip_type == "无" || _master.vip_type == "N")
                {
                    if (_master.VipNew_Flag == "1")
                    {
                        MsgBox.Show("当前促销方案的会员等级不能是“无”或“非会员”，请重新选择！");
                        tcnMain.SelectedIndex = 0;
                        return false;
                    }
                }
            }
            // Codes starting with P take the new-member flag from _ucTJ instead. The rule is the
            // same: with no member level, the new-member flag must be off.
            if ("P/".IndexOf(_ruleNo.Substring(0, 1)) >= 0)
            {
                _master.vip_type = SISString.TryStr(ucscVipType.Value);
                if (_master.vip_type == "") _master.vip_type = "无";
                _master.VipNew_Flag = _ucTJ.Chkvipnew.Checked == true ? "1" : "0";
                if (_master.vip_type == "无" || _master.vip_type == "N")
                {
                    if (_master.VipNew_Flag == "1")
                    {
                        MsgBox.Show("当前促销方案的会员等级不能是“无”或“非会员”，请重新选择！");
                        tcnMain.SelectedIndex = 0;
                        return false;
                    }
                }
            }
            // For PQI and PGI, each detail row whose limit_vip or limit is above zero is counted.
            // If even one such row exists, the member level may not be "无" or "N". For example,
            // three rows where only one has limit_vip 2 give a count of 1, and the save is blocked
            // when no level is chosen. Every row needs non-null limit_vip and limit cells, because
            // Value.ToString() is called on them directly.
            if (_currentRuleNo == "PQI" || _currentRuleNo == "PGI")
            {
                ld_group_id = SISConst.DEC_ZERO;
                _master.vip_type = SISString.TryStr(ucscVipType.Value);
                if (_master.vip_type == "") _master.vip_type = "无";
                for (li_row = 0; li_row < ucData.DgvData.Rows.Count; li_row++)
                {
                    ld_lmtvip = SISString.TryDec(ucData.DgvData.Rows[li_row].Cells["limit_vip"].Value.ToString());
                    ld_vip_lmt = SISString.TryDec(ucData.DgvData.Rows[li_row].Cells["limit"].Value.ToString());
                    if (ld_lmtvip > SISConst.DEC_ZERO || ld_vip_lmt > SISConst.DEC_ZERO)
                    {
                        ld_group_id++;
                    }
                }
                if (_master.vip_type == "无" || _master.vip_type == "N")
                {

                    if (ld_group_id > SISConst.DEC_ZERO)
                    {
                        MsgBox.Show("当前促销方案已启用会员限次，会员等级不能是“无”或“非会员”，请重新选择！");
                        tcnMain.SelectedIndex = 0;
                        return false;
                    }
                }
            }
            // For the six stored-value style codes, card_limit becomes "3" when that rule's own
            // checkbox on _ucMM is ticked, and "0" otherwise. FR reads ChkVipLimit1, FS reads
            // ChkVipLimit0, and FI, FG, FL and FM read boxes 2 to 5. A member level is required
            // only when card_limit is "3".
            if (_ruleNo == "FR" || _ruleNo == "FS" || _ruleNo == "FI"
                 || _ruleNo == "FG" || _ruleNo == "FL" || _ruleNo == "FM")
            {
                _master.vip_type = SISString.TryStr(ucscVipType.Value);
                if (_master.vip_type == "") _master.vip_type = "无";
                if (_ruleNo == "FR")
                {
                    _master.card_limit = _ucMM.ChkVipLimit1.Checked == true ? "3" : "0";
                }
                else if (_ruleNo == "FS")
                {
                    _master.card_limit = _ucMM.ChkVipLimit0.Checked == true ? "3" : "0";
                }
                else if (_ruleNo == "FI")
                {
                    _master.card_limit = _ucMM.ChkVipLimit2.Checked == true ? "3" : "0";
                }
                else if (_ruleNo == "FG")
                {
                    _master.card_limit = _ucMM.ChkVipLimit3.Checked == true ? "3" : "0";
                }
                else if (_ruleNo == "FL")
                {
                    _master.card_limit = _ucMM.ChkVipLimit4.Checked == true ? "3" : "0";
                }
                else if (_ruleNo == "FM")
                {
                    _master.card_limit = _ucMM.ChkVipLimit5.Checked == true ? "3" : "0";
                }
                if (_master.vip_type == "无" || _master.vip_type == "N")
                {
                    if (_master.card_limit == "3")
                    {
                        MsgBox.Show("当前促销方案的会员等级不能是“无”或“非会员”，请重新选择！");
                        tcnMain.SelectedIndex = 0;
                        return false;
                    }
                }
            }

            //明细检查
            switch (_currentRuleNo)
            {
                // Detail checks branch on _currentRuleNo, not on _ruleNo. PTI, PSI/PEI, PQI and
                // PGI each have their own item-row loop, and every other code goes to default.
                // Every failure here selects tab 2, focuses ucData and sets CurrentCell on the
                // offending cell so the user lands on it.
                case "PTI":
                    for (li_row = 0; li_row < ucData.DgvData.Rows.Count; li_row++)
                    {
                        ls_item_no = SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["item_no"].Value.ToString());
                        if (ls_item_no == "")
                        {
                            MsgBox.Show("请输入第" + (li_row + 1).ToString() + "行[货号]!");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["item_no"];
                            return false;
                        }
                        // PTI rows carry their own time window as text cells. Both cells are read
                        // up front, but each one is validated separately so the message names the
                        // exact missing or malformed field.
                        ls_begin_time = SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["begin_time"].Value.ToString());
                        ls_end_time = SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["end_time"].Value.ToString());
                        if (ls_begin_time == "")
                        {
                            MsgBox.Show("请输入第" + (li_row + 1).ToString() + "行[开始时间]!");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["begin_time"];
                            return false;
                        }
                        // A time must be exactly 8 characters and must parse after today's date is
                        // put in front of it. So 08:30:00 passes, while 8:30:00 (7 characters) and
                        // 25:00:00 fail. Today's date only gives the parse a full timestamp, so
                        // both times are compared on the same day. This parse also fills
                        // ldt_time_start for the ordering check below.
                        if (ls_begin_time.Length != 8 || !DateTime.TryParse(DateTime.Now.ToString("yyyy-MM-dd") + " " + ls_begin_time, out ldt_time_start))
                        {
                            MsgBox.Show("第" + (li_row + 1).ToString() + "行[开始时间]非标准时间，请重新输入!");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["begin_time"];
                            return false;
                        }
                        if (ls_end_time == "")
                        {
                            MsgBox.Show("请输入第" + (li_row + 1).ToString() + "行[结束时间]!");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["end_time"];
                            return false;
                        }
                        if (ls_end_time.Length != 8 || !DateTime.TryParse(DateTime.Now.ToString("yyyy-MM-dd") + " " + ls_end_time, out ldt_time_end))
                        {
                            MsgBox.Show("第" + (li_row + 1).ToString() + "行[结束时间]非标准时间，请重新输入!");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["end_time"];
                            return false;
                        }
                        // Equal or reversed row times are rejected. The cursor goes to end_time,
                        // because that is the field normally corrected.
                        if (ldt_time_start >= ldt_time_end)
                        {
                            MsgBox.Show("第" + (li_row + 1).ToString() + "行[开始时间]不能大于或等于[结束时间]，请重新输入!");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["end_time"];
                            return false;
                        }
                        // A special price of zero is accepted. Only negative prices are refused.
                        ld_value = SISString.TryDec(ucData.DgvData.Rows[li_row].Cells["spec_price"].Value.ToString());
                        if (ld_value < SISConst.DEC_ZERO)
                        {
                            MsgBox.Show("第" + (li_row + 1).ToString() + "行[特价]不能小于0!");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["spec_price"];
                            return false;
                        }
                        // dec_rate is checked only when the grid has that column, and a blank cell
                        // is allowed. A filled value must lie in the closed range 0 to 1, so 0.85
                        // and 1 pass while 1.2 and -0.1 fail. The message uses the column's header
                        // text, so its wording follows the grid caption.
                        if (ucData.ExistsCol("dec_rate"))
                        {
                            ls_value = SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["dec_rate"].Value.ToString());
                            if (ls_value.Length > 0)
                            {
                                ld_lmt = SISString.TryDec(SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["dec_rate"].Value.ToString()));
                                if (ld_lmt < SISConst.DEC_ZERO || ld_lmt > SISConst.DEC_ONE)
                                {
                                    ls_cur_al = SISString.Str2Str(ucData.DgvData.Columns["dec_rate"].HeaderText);
                                    MsgBox.Show("第" + (li_row + 1).ToString() + "行[" + ls_cur_al + "值不正确，只能介于0与1之间]!");
                                    tcnMain.SelectedIndex = 2;
                                    ucData.DgvData.Focus();
                                    ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["dec_rate"];
                                    return false;
                                }
                            }
                            else
                            {
                                ld_lmt = -1;
                            }
                        }
                        // The per-order quantity limit may be zero or blank but not negative.
                        if (ucData.ExistsCol("time_limit"))
                        {
                            ld_lmt = SISString.TryDec(ucData.DgvData.Rows[li_row].Cells["time_limit"].Value.ToString());
                            if (ld_lmt < SISConst.DEC_ZERO)
                            {
                                MsgBox.Show("第" + (li_row + 1).ToString() + "行[每单限量]不能小于0!");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["time_limit"];
                                return false;
                            }
                        }

                    }
                    break;

                // PSI and PEI share one loop. Unlike PTI they have no time cells, but they add the
                // member-limit check tied to the ucLimit combo.
                case "PSI":
                case "PEI":
                    for (li_row = 0; li_row < ucData.DgvData.Rows.Count; li_row++)
                    {
                        ls_item_no = SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["item_no"].Value.ToString());
                        if (ls_item_no == "")
                        {
                            MsgBox.Show("请输入第" + (li_row + 1).ToString() + "行[货号]!");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["item_no"];
                            return false;
                        }
                        ld_value = SISString.TryDec(ucData.DgvData.Rows[li_row].Cells["spec_price"].Value.ToString());
                        if (ld_value < SISConst.DEC_ZERO)
                        {
                            MsgBox.Show("第" + (li_row + 1).ToString() + "行[特价]不能小于0!");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["spec_price"];
                            return false;
                        }
                        if (ucData.ExistsCol("dec_rate"))
                        {
                            ls_value = SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["dec_rate"].Value.ToString());
                            if (ls_value.Length > 0)
                            {
                                ld_lmt = SISString.TryDec(SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["dec_rate"].Value.ToString()));
                                if (ld_lmt < SISConst.DEC_ZERO || ld_lmt > SISConst.DEC_ONE)
                                {
                                    ls_cur_al = SISString.Str2Str(ucData.DgvData.Columns["dec_rate"].HeaderText);
                                    MsgBox.Show("第" + (li_row + 1).ToString() + "行[" + ls_cur_al + "值不正确，只能介于0与1之间]!");
                                    tcnMain.SelectedIndex = 2;
                                    ucData.DgvData.Focus();
                                    ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["dec_rate"];
                                    return false;
                                }
                            }
                            else
                            {
                                ld_lmt = -1;
                            }
                        }

                        // A blank limit_vip skips this check. A filled value must not be negative.
                        // A value above zero also requires a limit type in ucLimit.CombLimit that
                        // is neither empty nor "0". For example, limit_vip 3 with the combo on "0"
                        // fails, while limit_vip 0 passes with no type chosen. The combo is shared
                        // by all rows, so the first positive row decides the outcome.
                        if (ucData.ExistsCol("limit_vip"))
                        {
                            ls_begin_time = SISString.TryStr(ucData.DgvData.Rows[li_row].Cells["limit_vip"].Value);
                            if (ls_begin_time.Length > 0)
                            {
                                ld_lmt = SISString.TryDec(ls_begin_time);
                                if (ld_lmt < SISConst.DEC_ZERO)
                                {
                                    MsgBox.Show("第" + (li_row + 1).ToString() + "行[限量/次数]不能小于0!");
                                    tcnMain.SelectedIndex = 2;
                                    ucData.DgvData.Focus();
                                    ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["limit_vip"];
                                    return false;
                                }
                                ls_mix_al = SISString.TryStr(ucLimit.CombLimit.SelectedValue);
                                if (ld_lmt > SISConst.DEC_ZERO)
                                {
                                    if (string.IsNullOrEmpty(ls_mix_al) || ls_mix_al == "0")
                                    {
                                        MsgBox.Show("明细有输入[限量/次数]时，必须选择[限量类型]，且不能为[无]！");
                                        tcnMain.SelectedIndex = 2;
                                        ucLimit.CombLimit.Focus();
                                        return false;
                                    }
                                }
                            }
                        }

                    }
                    break;
                // PQI rows need an item number and a buy quantity strictly above zero. Price and
                // dec_rate follow the same rules as in the other item branches.
                case "PQI":
                    for (li_row = 0; li_row < ucData.DgvData.Rows.Count; li_row++)
                    {
                        //货号
                        ls_item_no = SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["item_no"].Value.ToString());
                        if (ls_item_no == "")
                        {
                            MsgBox.Show("请输入第" + (li_row + 1).ToString() + "行[货号]!");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["item_no"];
                            return false;
                        }
                        //数量
                        ld_value = SISString.TryDec(ucData.DgvData.Rows[li_row].Cells["qty"].Value.ToString());
                        if (ld_value <= SISConst.DEC_ZERO)
                        {
                            MsgBox.Show("第" + (li_row + 1).ToString() + "行[买满数量]必须大于0!");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["qty"];
                            return false;
                        }


                        //特价
                        ld_value = SISString.TryDec(ucData.DgvData.Rows[li_row].Cells["spec_price"].Value.ToString());
                        if (ld_value < SISConst.DEC_ZERO)
                        {
                            MsgBox.Show("第" + (li_row + 1).ToString() + "行[特价]不能小于0!");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["spec_price"];
                            return false;
                        }

                        //折让率
                        if (ucData.ExistsCol("dec_rate"))
                        {
                            ls_value = SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["dec_rate"].Value.ToString());
                            if (ls_value.Length > 0)
                            {
                                ld_lmt = SISString.TryDec(SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["dec_rate"].Value.ToString()));
                                if (ld_lmt < SISConst.DEC_ZERO || ld_lmt > SISConst.DEC_ONE)
                                {
                                    ls_cur_al = SISString.Str2Str(ucData.DgvData.Columns["dec_rate"].HeaderText);
                                    MsgBox.Show("第" + (li_row + 1).ToString() + "行[" + ls_cur_al + "值不正确，只能介于0与1之间]!");
                                    tcnMain.SelectedIndex = 2;
                                    ucData.DgvData.Focus();
                                    ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["dec_rate"];
                                    return false;
                                }
                            }
                            else
                            {
                                ld_lmt = -1;
                            }
                        }


                    }
                    break;

                // PGI needs at least two rows, group numbers that are not all the same, and at
                // most 10 distinct groups. li counts the rows whose group_id differs from the
                // first row's group, and ls_nos collects the distinct group ids.
                case "PGI":
                    ls_group_id = string.Empty;
                    List<string> ls_nos = new List<string>();
                    li = 0;
                    // An empty grid skips every PGI check. Only a grid with exactly one row is
                    // rejected for having too few groups.
                    if (ucData.DgvData.Rows.Count > 0)
                    {
                        if (ucData.DgvData.Rows.Count == 1)
                        {
                            MsgBox.Show("条件组合促销必须至少为2组商品！");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            return false;
                        }
                        for (li_row = 0; li_row < ucData.DgvData.Rows.Count; li_row++)
                        {
                            //货号
                            ls_item_no = SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["item_no"].Value.ToString());
                            if (ls_item_no == "")
                            {
                                MsgBox.Show("请输入第" + (li_row + 1).ToString() + "行[货号]!");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["item_no"];
                                return false;
                            }
                            //组号
                            ls_cur_al = SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["group_id"].Value.ToString());
                            if (ls_cur_al == "")
                            {
                                MsgBox.Show("请输入第" + (li_row + 1).ToString() + "行[组号]!");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["group_id"];
                                return false;
                            }
                            // Later rows are compared with the first row's group, not with the row
                            // just before. Groups A, B, A give li = 1 and pass. Groups A, A give
                            // li = 0 and fail on the "groups cannot be the same" check below.
                            if (li_row == 0)
                            {
                                if (ls_cur_al.Length > 0) ls_group_id = ls_cur_al;
                            }
                            else
                            {
                                if (ls_group_id != ls_cur_al && ls_cur_al.Length > 0)
                                {
                                    li++;
                                }
                            }

                            //数量
                            ld_value = SISString.TryDec(ucData.DgvData.Rows[li_row].Cells["qty"].Value.ToString());
                            if (ld_value <= SISConst.DEC_ZERO)
                            {
                                MsgBox.Show("第" + (li_row + 1).ToString() + "行[数量]必须大于0!");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["qty"];
                                return false;
                            }
                            // A quantity must be above zero and at most 99999. A value of exactly
                            // 99999 passes.
                            if (ld_value > 99999)
                            {
                                MsgBox.Show("第" + (li_row + 1).ToString() + "行[数量]不能大于99999!");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["qty"];
                                return false;
                            }

                            //特价
                            ld_value = SISString.TryDec(ucData.DgvData.Rows[li_row].Cells["spec_price"].Value.ToString());
                            if (ld_value < SISConst.DEC_ZERO)
                            {
                                MsgBox.Show("第" + (li_row + 1).ToString() + "行[特价]不能小于0!");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["spec_price"];
                                return false;
                            }

                            //折让率
                            if (ucData.ExistsCol("dec_rate"))
                            {
                                ls_value = SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["dec_rate"].Value.ToString());
                                if (ls_value.Length > 0)
                                {
                                    ld_lmt = SISString.TryDec(SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["dec_rate"].Value.ToString()));
                                    if (ld_lmt < SISConst.DEC_ZERO || ld_lmt > SISConst.DEC_ONE)
                                    {
                                        ls_cur_al = SISString.Str2Str(ucData.DgvData.Columns["dec_rate"].HeaderText);
                                        MsgBox.Show("第" + (li_row + 1).ToString() + "行[" + ls_cur_al + "值不正确，只能介于0与1之间]!");
                                        tcnMain.SelectedIndex = 2;
                                        ucData.DgvData.Focus();
                                        ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["dec_rate"];
                                        return false;
                                    }
                                }
                                else
                                {
                                    ld_lmt = -1;
                                }
                            }

                            // ls_cur_al still holds this row's group id here. The dec_rate block
                            // above overwrites it with header text only on the path that returns,
                            // so the list never collects a header caption.
                            if (!ls_nos.Contains(ls_cur_al))
                            {
                                ls_nos.Add(ls_cur_al);
                            }

                        }
                        // Reaching this point with li still at 0 means every row shares the first
                        // row's group, so the cursor is sent to the first row's group_id.
                        if (li == 0)
                        {
                            MsgBox.Show("组号不能相同，请输入不同的组号！");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[0].Cells["group_id"];
                            return false;
                        }
                        // The limit counts distinct group ids, not rows. Eleven different ids
                        // fail, while any number of rows spread over ten ids passes.
                        if (ls_nos.Count > 10)
                        {
                            MsgBox.Show("组数不能超过10组，请重新输入！");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[0].Cells["group_id"];
                            return false;
                        }
                    }
                    break;
                // For any other rule code, CheckHMix must pass first. Each detail row is then
                // checked only for the columns the grid actually has, through ExistsCol, so this
                // one loop serves class, brand, item and mixed layouts.
                default:
                    //混合扣率检查
                    if (!CheckHMix())
                    {
                        return false;
                    }
                    //限次促销
                    if (_currentRuleNo == "PSI")
                    {
                        ls_mix_al = SISString.Str2Str(ucLimit.CombLimit.SelectedValue.ToString());
                        if (ls_mix_al == "")
                        {
                            MsgBox.Show("限量类型必须选择！");
                            tcnMain.SelectedIndex = 2;
                            ucLimit.Focus();
                            return false;
                        }
                    }

                    //明细          
                    for (li_row = 0; li_row < ucData.DgvData.Rows.Count; li_row++)
                    {
                        //类别
                        if (ucData.ExistsCol("item_clsno"))
                        {
                            // When a class-code column exists, every row needs a class code. Rows
                            // cleaned earlier by DeleteBadRow do not reach this check.
                            ls_item_clsno = SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["item_clsno"].Value.ToString());
                            if (ls_item_clsno == "")
                            {
                                MsgBox.Show("请输入第" + (li_row + 1).ToString() + "行[类别编码]!");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["item_clsno"];
                                return false;
                            }
                        }

                        //品牌
                        if (ucData.ExistsCol("brand_no"))
                        {
                            ls_brand_no = SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["brand_no"].Value.ToString());
                            if (ls_brand_no == "")
                            {
                                MsgBox.Show("请输入第" + (li_row + 1).ToString() + "行[品牌编码]!");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["brand_no"];
                                return false;
                            }
                        }

                        //货号
                        if (ucData.ExistsCol("item_no"))
                        {
                            // The item number is required only if the grid shows an item_no
                            // column. This lets the same loop serve class-only or brand-only
                            // ranges.
                            ls_item_no = SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["item_no"].Value.ToString());
                            if (ls_item_no == "")
                            {
                                MsgBox.Show("请输入第" + (li_row + 1).ToString() + "行[货号]!");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["item_no"];
                                return false;
                            }
                        }

                        //值
                        if (ucData.ExistsCol("value"))
                        {
                            // A value cell must be filled and not negative, so zero is allowed.
                            // Both messages take the column header text, so the wording follows
                            // whatever caption the grid gives this column.
                            ls_value = SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["value"].Value.ToString());
                            if (ls_value == "")
                            {
                                ls_cur_al = SISString.Str2Str(ucData.DgvData.Columns["value"].HeaderText);
                                MsgBox.Show("请输入第" + (li_row + 1).ToString() + "行[" + ls_cur_al + "]!");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["value"];
                                return false;
                            }
                            ld_value = SISString.TryDec(ls_value);
                            if (ld_value < SISConst.DEC_ZERO)
                            {
                                ls_cur_al = SISString.Str2Str(ucData.DgvData.Columns["value"].HeaderText);
                                MsgBox.Show("第" + (li_row + 1).ToString() + "行[" + ls_cur_al + "]不能小于0!");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["value"];
                                return false;
                            }
                        }

                        //折让率
                        if (ucData.ExistsCol("rate"))
                        {
                            // rate must be filled and must lie between 0 and 1 inclusive. For
                            // example, 0.9 passes and 1.5 fails.
                            ls_value = SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["rate"].Value.ToString());
                            if (ls_value == "")
                            {
                                ls_cur_al = SISString.Str2Str(ucData.DgvData.Columns["rate"].HeaderText);
                                MsgBox.Show("请输入第" + (li_row + 1).ToString() + "行[" + ls_cur_al + "]!");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["rate"];
                                return false;
                            }
                            ld_rate = SISString.TryDec(SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["rate"].Value.ToString()));
                            if (ld_rate < SISConst.DEC_ZERO || ld_rate > SISConst.DEC_ONE)
                            {
                                ls_cur_al = SISString.Str2Str(ucData.DgvData.Columns["rate"].HeaderText);
                                MsgBox.Show("第" + (li_row + 1).ToString() + "行[" + ls_cur_al + "值不正确，只能介于0与1之间]!");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["rate"];
                                return false;
                            }
                        }

                        //储值购金额优惠券:FL，储值购金额电子储值: FV,特殊不检查
                        if ((_ruleNo != "FL" && _ruleNo != "FV") && ucData.ExistsCol("je") && !ucSendItem.Visible)
                        {
                            // je must be filled and not negative only when the rule is neither FL
                            // nor FV, the grid has a je column, and the ucSendItem grid is hidden.
                            // When that gift grid is shown, a blank je passes here.
                            ls_value = SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["je"].Value.ToString());
                            if (ls_value == "")
                            {
                                ls_cur_al = SISString.Str2Str(ucData.DgvData.Columns["je"].HeaderText);
                                MsgBox.Show("请输入第" + (li_row + 1).ToString() + "行[" + ls_cur_al + "]!");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["je"];
                                return false;
                            }
                            ld_value = SISString.TryDec(ls_value);
                            if (ld_value < SISConst.DEC_ZERO)
                            {
                                ls_cur_al = SISString.Str2Str(ucData.DgvData.Columns["je"].HeaderText);
                                MsgBox.Show("第" + (li_row + 1).ToString() + "行[" + ls_cur_al + "]不能小于0!");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["je"];
                                return false;
                            }
                        }
                        // The rule code is searched for as a substring of the listed string, so
                        // FI, FG, FM, FH, FL and FV skip this check. For other codes with both
                        // columns, je may not exceed value: value 100 with je 120 fails, and je
                        // equal to value passes.
                        if (!("FI/FG/FM/FH/FL/FV".IndexOf(_ruleNo) >= 0) && ucData.ExistsCol("value") && ucData.ExistsCol("je"))
                        {
                            ls_value = SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["value"].Value.ToString());
                            ld_value = SISString.TryDec(ls_value);
                            ls_value = SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["je"].Value.ToString());
                            ld_rate = SISString.TryDec(ls_value);
                            if (ld_rate > ld_value)
                            {
                                ls_cur_al = SISString.Str2Str(ucData.DgvData.Columns["value"].HeaderText);
                                ls_je_al = SISString.Str2Str(ucData.DgvData.Columns["je"].HeaderText);
                                MsgBox.Show("第" + (li_row + 1).ToString() + "行[" + ls_je_al + "]不能大于[" + ls_cur_al + "]!");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["je"];
                                return false;
                            }
                        }
                        // For one specific product id and rule FI, a filled je must not be
                        // negative, and a blank je is allowed. This runs even though FI skipped
                        // the general je check above.
                        if (_spCon.SParam.ProductId == "estore10" && _ruleNo == "FI" && ucData.ExistsCol("je"))
                        {
                            ls_value = SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["je"].Value.ToString());
                            if (ls_value != "")
                            {
                                ld_rate = SISString.TryDec(ls_value);
                                if (ld_rate < SISConst.DEC_ZERO)
                                {
                                    ls_cur_al = SISString.Str2Str(ucData.DgvData.Columns["je"].HeaderText);
                                    MsgBox.Show("第" + (li_row + 1).ToString() + "行[" + ls_cur_al + "]不能小于0!");
                                    tcnMain.SelectedIndex = 2;
                                    ucData.DgvData.Focus();
                                    ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells["je"];
                                    return false;
                                }


                            }



                        }
                    }

                    break;
            }

            //品牌+类别不能缺少
            if (_rangeFlag == "M" && _crossFlag == "1"
                 && ucData.ExistsCol("icb_type"))
            {
                // With range M and the cross flag set, the rows must mix at least two icb_type
                // values. The first non-blank type becomes the reference, and the first row with a
                // different type sets lbMust. Types C, C fail and C, B pass. A grid with no rows
                // also fails.
                ls_mix_al = "";
                ls_cur_al = string.Empty;
                bool lbMust = false;
                for (li = 0; li < ucData.DgvData.Rows.Count; li++)
                {
                    ls_cur_al = SISString.Str2Str(ucData.DgvData.Rows[li].Cells["icb_type"].Value.ToString());
                    if (ls_mix_al == "")
                    {
                        ls_mix_al = ls_cur_al;
                    }
                    else if (ls_mix_al != ls_cur_al)
                    {
                        lbMust = true;
                        break;
                    }
                }
                if (!lbMust)
                {
                    MsgBox.Show("必须同时录入类别及品牌信息！");
                    tcnMain.SelectedIndex = 2;
                    ucData.DgvData.Focus();
                    return false;
                }
            }

            // The gift-item grid is validated only when it is visible, and its rows are read from
            // DtSource rather than from the displayed grid rows.
            if (ucSendItem.Visible)
            {
                // For MA and MQ, gift rows without icb_no are dropped first. At least one class or
                // brand gift row must then remain.
                if (_ruleNo == "MA" || _ruleNo == "MQ")
                {
                    ucSendItem.DeleteBadRow("icb_no");
                    if (ucSendItem.DgvData.DtSource.Rows.Count == 0)
                    {
                        MsgBox.Show("请录入赠送的类别及品牌信息！");
                        tcnMain.SelectedIndex = 2;
                        ucSendItem.DgvData.Focus();
                        return false;
                    }
                }

                // The rule code is matched as a substring of "FG/MG/FQ". When giftFlag is "0",
                // only gift items count. Otherwise either gift items or gift coupons satisfy the
                // check, but FQ still needs at least one gift item even if coupons are present.
                if ("FG/MG/FQ".IndexOf(_ruleNo) >= 0)
                {
                    if (_spCon.SParam.giftFlag == "0")
                    {
                        if (ucSendItem.DgvData.DtSource.Rows.Count == 0)
                        {
                            MsgBox.Show("请录入赠品信息！");
                            tcnMain.SelectedIndex = 2;
                            return false;
                        }
                    }
                    else
                    {
                        if (ucSendItem.DgvData.DtSource.Rows.Count == 0 && ucSendGift.DgvData.DtSource.Rows.Count == 0)
                        {
                            MsgBox.Show("请录入赠品或赠送礼券信息！");
                            tcnMain.SelectedIndex = 2;
                            return false;
                        }
                        if (_ruleNo == "FQ" && ucSendItem.DgvData.DtSource.Rows.Count == 0
                             && ucSendGift.DgvData.DtSource.Rows.Count > 0)
                        {
                            MsgBox.Show("请录入赠品信息！");
                            tcnMain.SelectedIndex = 2;
                            return false;
                        }

                    }
                }
                else if (_ruleNo == "DM")
                {
                    // For DM the ucSendItem grid holds discount rows rather than gift items, so
                    // the message asks for discount information. At least one row is still
                    // required.
                    if (ucSendItem.DgvData.DtSource.Rows.Count == 0)
                    {
                        MsgBox.Show("请录入折扣信息！");
                        tcnMain.SelectedIndex = 2;
                        ucSendItem.DgvData.Focus();
                        return false;
                    }
                }
                else
                {
                    // Every other rule with the grid visible needs at least one gift item row.
                    if (ucSendItem.DgvData.DtSource.Rows.Count == 0)
                    {
                        MsgBox.Show("请录入赠送商品！");
                        tcnMain.SelectedIndex = 2;
                        ucSendItem.DgvData.Focus();
                        return false;
                    }
                }
                // Row-level gift checks are skipped for MA and MQ. Their rows were already cleaned
                // on icb_no and counted above.
                if (_ruleNo != "MA" && _ruleNo != "MQ")
                {
                    // lbRtn is reused here to mean "ucSendItem has a row_id column". That flag
                    // picks how a failing row is located for the message and the cursor.
                    lbRtn = ucSendItem.ExistsCol("row_id");
                    for (li = 0; li < ucSendItem.DgvData.DtSource.Rows.Count; li++)
                    {
                        if (ucSendItem.ExistsCol("item_no"))
                        {
                            // li indexes the underlying table, which can differ from the displayed
                            // row index. When row_id exists, the code selects the linked detail
                            // row in ucData by that id. It then asks ucSendItem for a view row
                            // index through GetDefaultViewRowIndex and shows the message and sets
                            // the cursor there. Without row_id, the table index is used as it is.
                            ls_item_no = SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[li]["item_no"].ToString());
                            if (ls_item_no == "")
                            {
                                li_row = li;
                                if (lbRtn)
                                {
                                    lbid = SISString.TryInt(SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                    ucData.SetCurrentCellByRowID(lbid);
                                    li_row = ucSendItem.GetDefaultViewRowIndex("item_no", "", "0");
                                }
                                MsgBox.Show("请输入赠送商品第" + (li_row + 1).ToString() + "行[货号]!");
                                tcnMain.SelectedIndex = 2;
                                ucSendItem.DgvData.Focus();
                                ucSendItem.DgvData.CurrentCell = ucSendItem.DgvData.Rows[li_row].Cells["item_no"];
                                return false;
                            }
                        }

                        if (ucSendItem.ExistsCol("qty"))
                        {
                            ls_value = SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[li]["qty"].ToString());
                            // ls_plan_no is reused to hold the qty column's header text, so the
                            // messages below name the column as the grid labels it.
                            ls_plan_no = SISString.Str2Str(ucSendItem.DgvData.Columns["qty"].HeaderText);
                            if (ls_value == "")
                            {
                                li_row = li;
                                if (lbRtn)
                                {
                                    lbid = SISString.TryInt(SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                    ucData.SetCurrentCellByRowID(lbid);
                                    li_row = ucSendItem.GetDefaultViewRowIndex("qty", "", "0");
                                }
                                MsgBox.Show("请输入第" + (li_row + 1).ToString() + "行[" + ls_plan_no + "]!");
                                tcnMain.SelectedIndex = 2;
                                ucSendItem.DgvData.Focus();
                                ucSendItem.DgvData.CurrentCell = ucSendItem.DgvData.Rows[li_row].Cells["qty"];
                                return false;
                            }
                            ld_value = SISString.TryDec(ls_value);
                            // A gift quantity must be above zero. Zero and negative values take
                            // the same path and show the same message.
                            if (ld_value <= SISConst.DEC_ZERO)
                            {
                                li_row = li;
                                if (lbRtn)
                                {
                                    lbid = SISString.TryInt(SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                    ucData.SetCurrentCellByRowID(lbid);
                                    li_row = ucSendItem.GetDefaultViewRowIndex("qty", "", "1");
                                }
                                MsgBox.Show("第" + (li_row + 1).ToString() + "行[" + ls_plan_no + "]必须大于0!");
                                tcnMain.SelectedIndex = 2;
                                ucSendItem.DgvData.Focus();
                                ucSendItem.DgvData.CurrentCell = ucSendItem.DgvData.Rows[li_row].Cells["qty"];
                                return false;
                            }
                        }
                        // A value cell, when the column exists, must be filled and above zero.
                        // This is stricter than the detail-grid value check, which allows zero.
                        if (ucSendItem.ExistsCol("value"))
                        {
                            ls_value = SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[li]["value"].ToString());
                            ls_plan_no = SISString.Str2Str(ucSendItem.DgvData.Columns["value"].HeaderText);
                            if (ls_value == "")
                            {
                                li_row = li;
                                if (lbRtn)
                                {
                                    lbid = SISString.TryInt(SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                    ucData.SetCurrentCellByRowID(lbid);
                                    li_row = ucSendItem.GetDefaultViewRowIndex("value", "", "0");
                                }
                                MsgBox.Show("请输入第" + (li_row + 1).ToString() + "行[" + ls_plan_no + "]!");
                                tcnMain.SelectedIndex = 2;
                                ucSendItem.DgvData.Focus();
                                ucSendItem.DgvData.CurrentCell = ucSendItem.DgvData.Rows[li_row].Cells["value"];
                                return false;
                            }
                            ld_value = SISString.TryDec(ls_value);
                            if (ld_value <= SISConst.DEC_ZERO)
                            {
                                li_row = li;
                                if (lbRtn)
                                {
                                    lbid = SISString.TryInt(SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                    ucData.SetCurrentCellByRowID(lbid);
                                    li_row = ucSendItem.GetDefaultViewRowIndex("value", "", "2");
                                }
                                MsgBox.Show("第" + (li_row + 1).ToString() + "行[" + ls_plan_no + "]必须大于0!");
                                tcnMain.SelectedIndex = 2;
                                ucSendItem.DgvData.Focus();
                                ucSendItem.DgvData.CurrentCell = ucSendItem.DgvData.Rows[li_row].Cells["value"];
                                return false;
                            }
                        }
                        if (ucSendItem.ExistsCol("rate"))
                        {
                            ls_value = SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[li]["rate"].ToString());
                            ls_plan_no = SISString.Str2Str(ucSendItem.DgvData.Columns["rate"].HeaderText);
                            if (ls_value == "")
                            {
                                li_row = li;
                                if (lbRtn)
                                {
                                    lbid = SISString.TryInt(SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                    ucData.SetCurrentCellByRowID(lbid);
                                    li_row = ucSendItem.GetDefaultViewRowIndex("rate", "", "0");
                                }
                                MsgBox.Show("请输入第" + (li_row + 1).ToString() + "行[" + ls_plan_no + "]!");
                                tcnMain.SelectedIndex = 2;
                                ucSendItem.DgvData.Focus();
                                ucSendItem.DgvData.CurrentCell = ucSendItem.DgvData.Rows[li_row].Cells["rate"];
                                return false;
                            }
                            ld_value = SISString.TryDec(ls_value);
                            // A gift rate must be above 0 and at most 1. So 0 fails, 0.5 passes
                            // and 1 passes. This differs from the detail rate check, which also
                            // accepts 0.
                            if (ld_value <= SISConst.DEC_ZERO || ld_value > SISConst.DEC_ONE)
                            {
                                li_row = li;
                                if (lbRtn)
                                {
                                    lbid = SISString.TryInt(SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                    ucData.SetCurrentCellByRowID(lbid);
                                    li_row = ucSendItem.GetDefaultViewRowIndex("rate", "", "3");
                                }
                                MsgBox.Show("第" + (li_row + 1).ToString() + "行[" + ls_plan_no + "]只能介于0和1之间!");
                                tcnMain.SelectedIndex = 2;
                                ucSendItem.DgvData.Focus();
                                ucSendItem.DgvData.CurrentCell = ucSendItem.DgvData.Rows[li_row].Cells["rate"];
                                return false;
                            }
                        }
                    }
                }
            }

            // The gift coupon or stored-value grid is checked only when visible and the rule is
            // not MA or MQ. Each table row goes through type, send mode, validity and amount
            // checks in that order.
            if (ucSendGift.Visible && (_ruleNo != "MA" && _ruleNo != "MQ"))
            {
                // For ML, lbRtn is forced to false, so failing rows are reported by table index
                // even if a row_id column exists.
                if (_ruleNo == "ML")
                {
                    lbRtn = false;
                }
                else
                {
                    lbRtn = ucSendGift.ExistsCol("row_id");
                }

                for (li = 0; li < ucSendGift.DgvData.DtSource.Rows.Count; li++)
                {
                    // gift_type is required whenever the column exists. This check runs before any
                    // validity fields so the user fixes the type first.
                    if (ucSendGift.ExistsCol("gift_type"))
                    {
                        ls_value = SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["gift_type"].ToString());
                        if (ls_value == "")
                        {
                            li_row = li;
                            if (lbRtn)
                            {
                                lbid = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                ucData.SetCurrentCellByRowID(lbid);
                                li_row = ucSendGift.GetDefaultViewRowIndex("gift_type", "", "0");
                            }
                            MsgBox.Show("请输入赠送礼券第" + (li_row + 1).ToString() + "行[礼券类型]!");
                            tcnMain.SelectedIndex = 2;
                            ucSendGift.DgvData.Focus();
                            ucSendGift.DgvData.CurrentCell = ucSendGift.DgvData.Rows[li_row].Cells["gift_type"];
                            return false;
                        }
                    }

                    // Only FV and MV need a send_flag per row. Their messages say stored value
                    // rather than coupon throughout this loop.
                    if (_ruleNo == "FV" || _ruleNo == "MV")
                    {
                        if (ucSendGift.ExistsCol("send_flag"))
                        {
                            ls_value = SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["send_flag"].ToString());
                            if (ls_value == "")
                            {
                                li_row = li;
                                if (lbRtn)
                                {
                                    lbid = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                    ucData.SetCurrentCellByRowID(lbid);
                                    li_row = ucSendGift.GetDefaultViewRowIndex("send_flag", "", "0");
                                }
                                MsgBox.Show("请输入赠送储值第" + (li_row + 1).ToString() + "行[赠送方式]!");
                                tcnMain.SelectedIndex = 2;
                                ucSendGift.DgvData.Focus();
                                ucSendGift.DgvData.CurrentCell = ucSendGift.DgvData.Rows[li_row].Cells["send_flag"];
                                return false;
                            }
                        }
                    }

                    // valid_day_mode is required. The value "0" selects a day-count validity. Any
                    // other non-blank value selects an explicit begin and end date pair.
                    if (ucSendGift.ExistsCol("valid_day_mode"))
                    {
                        ls_value = SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["valid_day_mode"].ToString());
                        if (ls_value == "")
                        {
                            li_row = li;
                            if (lbRtn)
                            {
                                lbid = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                ucData.SetCurrentCellByRowID(lbid);
                                li_row = ucSendGift.GetDefaultViewRowIndex("valid_day_mode", "", "0");
                            }
                            if (_ruleNo == "FV" || _ruleNo == "MV")
                            {
                                MsgBox.Show("请输入赠送储值第" + (li_row + 1).ToString() + "行[有效期方式]!");
                            }
                            else
                            {
                                MsgBox.Show("请输入赠送礼券第" + (li_row + 1).ToString() + "行[有效期方式]!");
                            }
                            tcnMain.SelectedIndex = 2;
                            ucSendGift.DgvData.Focus();
                            ucSendGift.DgvData.CurrentCell = ucSendGift.DgvData.Rows[li_row].Cells["valid_day_mode"];
                            return false;
                        }

                        if (ls_value == "0")//有效天数
                        {
                            // In day-count mode, valid_day is read without an ExistsCol check, so
                            // the column must exist whenever the mode is "0". It must be filled
                            // and must parse to an integer above zero.
                            ls_value = SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["valid_day"].ToString());
                            if (ls_value == "")
                            {
                                li_row = li;
                                if (lbRtn)
                                {
                                    lbid = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                    ucData.SetCurrentCellByRowID(lbid);
                                    li_row = ucSendGift.GetDefaultViewRowIndex("valid_day", "", "0");
                                }

                                if (_ruleNo == "FV" || _ruleNo == "MV")
                                {
                                    MsgBox.Show("请输入赠送储值第" + (li_row + 1).ToString() + "行[有效天数]!");
                                }
                                else
                                {
                                    MsgBox.Show("请输入赠送礼券第" + (li_row + 1).ToString() + "行[有效天数]!");
                                }
                                tcnMain.SelectedIndex = 2;
                                ucSendGift.DgvData.Focus();
                                ucSendGift.DgvData.CurrentCell = ucSendGift.DgvData.Rows[li_row].Cells["valid_day"];
                                return false;
                            }
                            if (SISString.TryInt(ls_value) <= SISConst.INT_ZERO)
                            {
                                li_row = li;
                                if (lbRtn)
                                {
                                    lbid = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                    ucData.SetCurrentCellByRowID(lbid);
                                    li_row = ucSendGift.GetDefaultViewRowIndex("valid_day", "", "1");
                                }
                                MsgBox.Show("第" + (li_row + 1).ToString() + "行[有效天数]必须大于0!");
                                tcnMain.SelectedIndex = 2;
                                ucSendGift.DgvData.Focus();
                                ucSendGift.DgvData.CurrentCell = ucSendGift.DgvData.Rows[li_row].Cells["valid_day"];
                                return false;
                            }

                            // When the column exists, the delay before use may be zero but not
                            // negative.
                            if (ucSendGift.ExistsCol("start_day"))//几天后可使用
                            {
                                ls_value = SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["start_day"].ToString());
                                if (SISString.TryInt(ls_value) < SISConst.INT_ZERO)
                                {
                                    li_row = li;
                                    if (lbRtn)
                                    {
                                        lbid = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                        ucData.SetCurrentCellByRowID(lbid);
                                        li_row = ucSendGift.GetDefaultViewRowIndex("start_day", "", "1");
                                    }
                                    MsgBox.Show("第" + (li_row + 1).ToString() + "行[几天后可使用]不能小于0!");
                                    tcnMain.SelectedIndex = 2;
                                    ucSendGift.DgvData.Focus();
                                    ucSendGift.DgvData.CurrentCell = ucSendGift.DgvData.Rows[li_row].Cells["start_day"];
                                    return false;
                                }

                            }

                        }
                        else
                        {
                            // In date mode, both dates must be filled and must parse with
                            // DateTime.TryParse. ldt_plan_begin and ldt_plan_end are reused to
                            // hold the parsed gift dates, because the plan dates are no longer
                            // needed.
                            ls_begin_time = SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["valid_begin_date"].ToString());
                            if (ls_begin_time == "")
                            {
                                li_row = li;
                                if (lbRtn)
                                {
                                    lbid = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                    ucData.SetCurrentCellByRowID(lbid);
                                    li_row = ucSendGift.GetDefaultViewRowIndex("valid_begin_date", "", "0");
                                }
                                if (_ruleNo == "FV" || _ruleNo == "MV")
                                {
                                    MsgBox.Show("请输入赠送储值第" + (li_row + 1).ToString() + "行[开始日期]!");
                                }
                                else
                                {
                                    MsgBox.Show("请输入赠送礼券第" + (li_row + 1).ToString() + "行[开始日期]!");
                                }
                                tcnMain.SelectedIndex = 2;
                                ucSendGift.DgvData.Focus();
                                ucSendGift.DgvData.CurrentCell = ucSendGift.DgvData.Rows[li_row].Cells["valid_begin_date"];
                                return false;
                            }
                            if (!DateTime.TryParse(ls_begin_time, out ldt_plan_begin))
                            {
                                li_row = li;
                                if (lbRtn)
                                {
                                    lbid = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                    ucData.SetCurrentCellByRowID(lbid);
                                    li_row = ucSendGift.GetDefaultViewRowIndex("valid_begin_date", "", "0");
                                }
                                if (_ruleNo == "FV" || _ruleNo == "MV")
                                {
                                    MsgBox.Show("赠送储值第" + (li_row + 1).ToString() + "行[开始日期]非标准时间，请重新输入!");
                                }
                                else
                                {
                                    MsgBox.Show("赠送礼券第" + (li_row + 1).ToString() + "行[开始日期]非标准时间，请重新输入!");
                                }
                                tcnMain.SelectedIndex = 2;
                                ucSendGift.DgvData.Focus();
                                ucSendGift.DgvData.CurrentCell = ucSendGift.DgvData.Rows[li_row].Cells["valid_begin_date"];
                                return false;

                            }
                            ls_end_time = SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["valid_end_date"].ToString());
                            if (ls_end_time == "")
                            {
                                li_row = li;
                                if (lbRtn)
                                {
                                    lbid = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                    ucData.SetCurrentCellByRowID(lbid);
                                    li_row = ucSendGift.GetDefaultViewRowIndex("valid_end_date", "", "0");
                                }
                                if (_ruleNo == "FV" || _ruleNo == "MV")
                                {
                                    MsgBox.Show("请输入赠送储值第" + (li_row + 1).ToString() + "行[结束日期]!");
                                }
                                else
                                {
                                    MsgBox.Show("请输入赠送礼券第" + (li_row + 1).ToString() + "行[结束日期]!");
                                }
                                tcnMain.SelectedIndex = 2;
                                ucSendGift.DgvData.Focus();
                                ucSendGift.DgvData.CurrentCell = ucSendGift.DgvData.Rows[li_row].Cells["valid_end_date"];
                                return false;

                            }
                            if (!DateTime.TryParse(ls_end_time, out ldt_plan_end))
                            {
                                li_row = li;
                                if (lbRtn)
                                {
                                    lbid = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                    ucData.SetCurrentCellByRowID(lbid);
                                    li_row = ucSendGift.GetDefaultViewRowIndex("valid_end_date", "", "0");
                                }
                                if (_ruleNo == "FV" || _ruleNo == "MV")
                                {
                                    MsgBox.Show("赠送储值第" + (li_row + 1).ToString() + "行[结束日期]非标准时间，请重新输入!");
                                }
                                else
                                {
                                    MsgBox.Show("赠送礼券第" + (li_row + 1).ToString() + "行[结束日期]非标准时间，请重新输入!");
                                }
                                tcnMain.SelectedIndex = 2;
                                ucSendGift.DgvData.Focus();
                                ucSendGift.DgvData.CurrentCell = ucSendGift.DgvData.Rows[li_row].Cells["valid_end_date"];
                                return false;

                            }
                            // The gift dates are compared by calendar day as yyyyMMdd numbers, so
                            // a begin and end on the same day pass. Only a begin day later than
                            // the end day fails.
                            if (SISString.TryLong(ldt_plan_begin.ToString("yyyyMMdd")) > SISString.TryLong(ldt_plan_end.ToString("yyyyMMdd")))
                            {
                                li_row = li;
                                if (lbRtn)
                                {
                                    lbid = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                    ucData.SetCurrentCellByRowID(lbid);
                                    li_row = ucSendGift.GetDefaultViewRowIndex("valid_begin_date", "", "0");
                                }
                                if (_ruleNo == "FV" || _ruleNo == "MV")
                                {
                                    MsgBox.Show("赠送储值第" + (li_row + 1).ToString() + "行[开始日期]不能大于[结束日期]!");
                                }
                                else
                                {
                                    MsgBox.Show("赠送礼券第" + (li_row + 1).ToString() + "行[开始日期]不能大于[结束日期]!");
                                }
                                tcnMain.SelectedIndex = 2;
                                ucSendGift.DgvData.Focus();
                                ucSendGift.DgvData.CurrentCell = ucSendGift.DgvData.Rows[li_row].Cells["valid_begin_date"];
                                return false;
                            }

                        }

                    }

                    if (ucSendGift.ExistsCol("qty"))
                    {
                        ls_value = SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["qty"].ToString());
                        // ls_plan_no again holds the qty header caption, used in the messages for
                        // this column.
                        ls_plan_no = SISString.Str2Str(ucSendGift.DgvData.Columns["qty"].HeaderText);
                        if (ls_value == "")
                        {
                            li_row = li;
                            if (lbRtn)
                            {
                                lbid = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                ucData.SetCurrentCellByRowID(lbid);
                                li_row = ucSendGift.GetDefaultViewRowIndex("qty", "", "0");
                            }
                            MsgBox.Show("请输入第" + (li_row + 1).ToString() + "行[" + ls_plan_no + "]!");
                            tcnMain.SelectedIndex = 2;
                            ucSendGift.DgvData.Focus();
                            ucSendGift.DgvData.CurrentCell = ucSendGift.DgvData.Rows[li_row].Cells["qty"];
                            return false;
                        }
                        // Quantity must be a positive whole number. li_row briefly holds the
                        // TryInt reading so it can be compared with the decimal: "2" gives 2 == 2
                        // and passes. A fractional value such as 2.5 can never equal an int, so it
                        // fails whatever TryInt returns. li_row is reset to li before it is used
                        // as a row index.
                        ld_rate = SISString.TryDec(ls_value);
                        li_row = SISString.TryInt(ls_value);
                        if (ld_rate <= SISConst.DEC_ZERO || ld_rate != li_row)//必须为正整数值
                        {
                            li_row = li;
                            if (lbRtn)
                            {
                                lbid = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                ucData.SetCurrentCellByRowID(lbid);
                                li_row = ucSendGift.GetDefaultViewRowIndex("qty", "", "4");
                            }
                            MsgBox.Show("第" + (li_row + 1).ToString() + "行[" + ls_plan_no + "]必须为正整数值!");
                            tcnMain.SelectedIndex = 2;
                            ucSendGift.DgvData.Focus();
                            ucSendGift.DgvData.CurrentCell = ucSendGift.DgvData.Rows[li_row].Cells["qty"];
                            return false;
                        }
                    }

                    // A gift's sale_price, when the column exists, must be filled and above zero.
                    if (ucSendGift.ExistsCol("sale_price"))
                    {
                        ls_value = SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["sale_price"].ToString());
                        ls_plan_no = SISString.Str2Str(ucSendGift.DgvData.Columns["sale_price"].HeaderText);
                        if (ls_value == "")
                        {
                            li_row = li;
                            if (lbRtn)
                            {
                                lbid = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                ucData.SetCurrentCellByRowID(lbid);
                                li_row = ucSendGift.GetDefaultViewRowIndex("sale_price", "", "0");
                            }
                            MsgBox.Show("请输入第" + (li_row + 1).ToString() + "行[" + ls_plan_no + "]!");
                            tcnMain.SelectedIndex = 2;
                            ucSendGift.DgvData.Focus();
                            ucSendGift.DgvData.CurrentCell = ucSendGift.DgvData.Rows[li_row].Cells["sale_price"];
                            return false;
                        }
                        ld_rate = SISString.TryDec(ls_value);
                        if (ld_rate <= SISConst.DEC_ZERO)
                        {
                            li_row = li;
                            if (lbRtn)
                            {
                                lbid = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[li]["row_id"].ToString()));
                                ucData.SetCurrentCellByRowID(lbid);
                                li_row = ucSendGift.GetDefaultViewRowIndex("sale_price", "", "2");
                            }
                            MsgBox.Show("第" + (li_row + 1).ToString() + "行[" + ls_plan_no + "]必须大于0!");
                            tcnMain.SelectedIndex = 2;
                            ucSendGift.DgvData.Focus();
                            ucSendGift.DgvData.CurrentCell = ucSendGift.DgvData.Rows[li_row].Cells["sale_price"];
                            return false;
                        }

                    }

                }
            }

            // Each detail row's row_id must have a matching row in the visible gift grid or grids.
            // With only ucSendItem shown, a missing item fails. With only ucSendGift shown, a
            // missing coupon fails. With both shown, FQ needs an item, and other rules need at
            // least one of the two.
            if (ucData.ExistsCol("row_id"))
            {
                bool lbItem;
                bool lbGift;
                lbItem = true;
                lbGift = true;
                // li becomes the first editable column so the cursor lands on a usable cell. It
                // falls back to column 1 when GetFirstEditColIndex reports none.
                li = ucData.GetFirstEditColIndex();
                if (li < 0) li = 1;
                for (li_row = 0; li_row < ucData.DgvData.Rows.Count; li_row++)
                {
                    lbid = SISString.TryInt(SISString.Str2Str(ucData.DgvData.Rows[li_row].Cells["row_id"].Value.ToString()));
                    if (ucSendItem.Visible && ucSendItem.ExistsCol("row_id"))
                    {
                        // lbItem is reset for each row only when the item grid is checked. When
                        // that grid is hidden it stays true, which leaves the combined check below
                        // unused, since that check needs both grids visible.
                        lbItem = true;
                        if (ucSendItem.ExistsRowIdValue(lbid) < 0)
                        {
                            lbItem = false;
                            if (!ucSendGift.Visible)
                            {
                                MsgBox.Show("第" + (li_row + 1).ToString() + "行未设置对应赠品信息!");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells[li];
                                return false;
                            }
                        }
                    }
                    if (ucSendGift.Visible && ucSendGift.ExistsCol("row_id"))
                    {

                        // lbGift follows the same pattern for coupons. A missing link fails on its
                        // own only when the item grid is hidden, and the message wording depends
                        // on FV/MV.
                        lbGift = true;
                        if (ucSendGift.ExistsRowIdValue(lbid) < 0)
                        {
                            lbGift = false;
                            if (!ucSendItem.Visible)
                            {
                                if (_ruleNo == "FV" || _ruleNo == "MV")
                                {


                                    MsgBox.Show("第" + (li_row + 1).ToString() + "行未设置对应赠送储值信息!");
                                }
                                else
                                {
                                    MsgBox.Show("第" + (li_row + 1).ToString() + "行未设置对应赠送礼券信息!");


                                }
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells[li];
                                return false;
                            }
                        }
                    }
                    // With both gift grids visible, a missing link in one grid was tolerated
                    // above. The per-rule decision is made here, using the two flags set for this
                    // row.
                    if (ucSendItem.Visible && ucSendGift.Visible)
                    {

                        if (_ruleNo == "FQ")
                        {
                            if (!lbItem)
                            {
                                MsgBox.Show("第" + (li_row + 1).ToString() + "行未设置对应赠品信息!");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells[li];
                                return false;

                            }
                        }
                        else
                        {
                            if (!(lbItem || lbGift))
                            {
                                MsgBox.Show("第" + (li_row + 1).ToString() + "行，请设置对应赠品或赠送礼券信息!");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells[li];
                                return false;
                            }
                        }
                    }
                }
            }

            #region
            // The extra-item grid is first cleaned of rows without item_no. For the listed rule
            // codes, rows are also pruned when their row_id no longer matches any detail row.
            // Count and duplicate checks then run on what remains.
            if (ucExtItem.Visible)
            {
                ucExtItem.DeleteBadRow("item_no");
                if ("FH/FS/FR/FL/FM/DD/DA/DQ/FV/FI".IndexOf(_ruleNo) >= 0 && ucExtItem.Visible && ucExtItem.ExistsCol("row_id"))
                {
                    // All detail row_ids are collected first. Each extra-item row whose row_id is
                    // not among them is deleted. Select() returns an array, so deleting inside the
                    // loop does not disturb the iteration.
                    List<int> laryRids = new List<int>();
                    foreach (DataGridViewRow dr in ucData.DgvData.Rows)
                    {
                        laryRids.Add(SISString.TryInt(SISString.Str2Str(SISString.TryStr(dr.Cells["row_id"].Value))));
                    }
                    foreach (DataRow dr in ucExtItem.DgvData.DtSource.Select())
                    {
                        lbid = -1;
                        lbid = SISString.TryInt(dr["row_id"].ToString());
                        // A FindAll result with zero matches means no detail row has this row_id,
                        // so the extra-item row has no owner and is removed.
                        if (laryRids.FindAll((int a ) => { return a == lbid; }).Count == 0)
                        {
                            dr.Delete();
                        }
                    }
                    // AcceptChanges turns the rows marked as deleted into real removals, so later
                    // counts and filters on DtSource no longer see them.
                    ucExtItem.DgvData.DtSource.AcceptChanges();
                }
                // The count check runs after orphan pruning, so rows belonging to removed detail
                // rows do not count toward it.
                if (!CheckExtItemCount()) 
                {
                    return false;
                }
                //促销方案中类别品牌不能输入有重复值
                if ("FH/FS/FR/FL/FM/DD/DA/DQ/FV/FI".IndexOf(_ruleNo) >= 0)
                {
                    // For the listed rule codes, duplicate class or brand entries are checked by
                    // CheckExtItem only when the range is brand or class. Item ranges skip this
                    // check.
                    if (_rangeFlag == "B" || _rangeFlag == "C")
                    {
                        if (!CheckExtItem())
                        {
                            return false;
                        }
                    }
                }
                //DM需要检查参与的类别、品牌
                else if ("DM".IndexOf(_ruleNo) >= 0)
                {
                    // DM uses CheckExtItem2 for the participating classes and brands, under the
                    // same brand-or-class range condition.
                    if (_rangeFlag == "B" || _rangeFlag == "C")
                    {
                        if (!CheckExtItem2())
                        {
                            return false;
                        }

                    }
                }
            }

            // CheckRepeatData runs for every rule, even when the extra-item grid is hidden.
            if (!CheckRepeatData())
            {
                return false;
            }

            #endregion
            // The extra-item grid has size limits. When rows are linked by row_id, each detail row
            // may own at most 500 extra rows, and going over that limit stops the save. Without
            // the link, more than 2000 rows in total only brings up a Yes/No warning.
            if (ucExtItem.Visible)
            {
                if (ucData.ExistsCol("row_id") && ucExtItem.ExistsCol("row_id"))
                {
                    // The current detail row and first editable column are remembered so the
                    // cursor can be restored after the loop. CurrentRow is read directly, so the
                    // grid needs a current row at this point.
                    li_row = ucData.DgvData.CurrentRow.Index;
                    if (li_row < 0) li_row = 0;
                    li = ucData.GetFirstEditColIndex();
                    if (li < 0) li = 0;
                    foreach (DataGridViewRow dr in ucData.DgvData.Rows)
                    {
                        lbid = -1;
                        lbid = SISString.TryInt(SISString.Str2Str(SISString.TryStr(dr.Cells["row_id"].Value)));
                        // Detail rows whose row_id is zero or less are skipped, so they are never
                        // counted against the limit.
                        if (lbid > 0)
                        {
                            ls_filter = "row_id =" + lbid.ToString();
                            // The filter shows only the extra rows owned by this detail row, so
                            // RowCount gives that row's count. For example, 501 rows for one
                            // detail row fails. After the loop, the filter holds the last checked
                            // row_id.
                            ucExtItem.DgvData.DtSource.DefaultView.RowFilter = ls_filter;
                            if (ucExtItem.DgvData.RowCount > 500)
                            {
                                MsgBox.Show("保存失败：参与或不参与商品记录数超过500行，为保证前台促销计算性能，请缩小商品范围或使用商品类促销变通实现！！!");
                                if (!ucData.DgvData.Focused)
                                {
                                    ucData.DgvData.Focus();
                                }
                                // On failure, the cursor returns to the remembered detail row, not
                                // to the row that went over the limit.
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells[li];
                                return false;
                            }
                        }
                    }


                    if (!ucData.DgvData.Focused)
                    {
                        ucData.DgvData.Focus();
                    }
                    ucData.DgvData.CurrentCell = ucData.DgvData.Rows[li_row].Cells[li];
                }
                else
                {
                    // The unlinked layout has no hard cap. Exactly 2000 rows pass silently. Above
                    // 2000 the user is asked, where Yes continues and No aborts the save.
                    if (ucExtItem.DgvData.RowCount > 2000)
                    {
                        DialogResult result = MsgBox.Show("注意：参与或不参与商品记录数超过2000行，前台执行此促销时可能非常慢，确定继续保存吗？",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.No)
                        {
                            return false;
                        }
                    }
                }
            }


            // True is returned only after every header, detail, gift, link and size check has
            // passed.
            return true;
        }
    }
}
