/*
 * Builds the detail tab of the promotion sheet from the user's choices, checks the mix-promotion
 * header amounts before saving, and creates a plan number when none was typed. Each time the last
 * tab is shown, the tab-change handler combines `_type` with the `IsFlag` of the matching option
 * control to get a two-letter `_ruleNo`. It appends `_rangeFlag` to make `_currentRuleNo` and
 * calls `SetDetail` when that code differs from `_lastRuleNo` or the operation type is N.
 * `SetDetail` then sets the main grid's data type and decides which item, send-item and gift
 * panels to show, stacking them from the bottom of the tab page. `MMMixEnabled` and the handler
 * share the form fields `_operType`, `_type`, `_ruleNo` and `_rangeFlag`, plus the parameter
 * object `_spCon.SParam`, which `SetDetail` can also change.
 */
using System;
using System.Web;
using System.Drawing;

using System.Windows.Forms;
using System.IO.Compression;
using System.Management;
using System.Linq;

using System.Drawing.Drawing2D;
using Sql = System.Data.SqlClient;

using SysDialogs = System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace PubConsole
{
    public partial class FrmSheetProm : PubConsole.FrmBase
    {
        #region 初始化
        /// <summary>
        /// Enables or disables the option radio buttons on `_ucMM` from the operation type, the
        /// type and the rbCls/rbPP choice, then hides options that the shared parameters switch
        /// off. For operation types A and Q with `_type` 3, ten buttons are disabled. The `else`
        /// branch only touches Rb1–Rb5, Rb7 and Rb10, so Rb6, Rb101 and Rb11 keep whatever state
        /// they had.
        /// </summary>
        private void MMMixEnabled()
        {
            // For operation types A and Q with any `_type` other than 3, the method returns here,
            // so the gift, save-mode and member-price adjustments further down are skipped for
            // that case.
            if (_operType == "A" || _operType == "Q")
            {
                if (_type != "3")
                {
                    return;
                }
                _ucMM.Rb1.Enabled = false;
                _ucMM.Rb2.Enabled = false;
                _ucMM.Rb3.Enabled = false;
                _ucMM.Rb4.Enabled = false;
                _ucMM.Rb5.Enabled = false;
                _ucMM.Rb6.Enabled = false;
                _ucMM.Rb7.Enabled = false;
                _ucMM.Rb10.Enabled = false;
                _ucMM.Rb101.Enabled = false;
                _ucMM.Rb11.Enabled = false;
            }
            else
            {
                // With rbCls or rbPP checked, Rb7 is the only one of the buttons set here that
                // stays enabled; otherwise all seven are enabled again, undoing an earlier
                // disable.
                if (rbCls.Checked == true || rbPP.Checked == true)
                {
                    _ucMM.Rb1.Enabled = false;
                    _ucMM.Rb2.Enabled = false;
                    _ucMM.Rb3.Enabled = false;
                    _ucMM.Rb4.Enabled = false;
                    _ucMM.Rb5.Enabled = false;
                    _ucMM.Rb7.Enabled = true;
                    _ucMM.Rb10.Enabled = false;
                }
                else
                {
                    _ucMM.Rb1.Enabled = true;
                    _ucMM.Rb2.Enabled = true;
                    _ucMM.Rb3.Enabled = true;
                    _ucMM.Rb4.Enabled = true;
                    _ucMM.Rb5.Enabled = true;
                    _ucMM.Rb7.Enabled = true;
                    _ucMM.Rb10.Enabled = true;
                }
            }
            
            // Runs on every path that reaches it, so Rb5 is disabled whenever `giftFlag` is not 1,
            // even if the branch above has just enabled it.
            if (_spCon.SParam.giftFlag != "1")
            {
                _ucMM.Rb5.Enabled = false;
            }

            //混合(保存模式价格模式)
            if (_spCon.SParam.SaveFlag != "1")
            {
                // Rb11 is hidden together with its multi checkbox and label, so no part of that
                // option row stays on screen when `SaveFlag` is not 1.
                _ucMM.Rb11.Visible = false;
                _ucMM.ChkMuti11.Visible = false;
                _ucMM.Lb11.Visible = false;
            }

            //会员价限制
            if ("issabmyv7/isszmv10".IndexOf(_spCon.SParam.ProductId.ToLower()) >= 0)
            {
                // The test is a substring search in the slash-joined list after lowering the
                // product id, so the id matches when it appears anywhere in that text. A match
                // hides all six member-price limit checkboxes.
                _ucMM.ChkVipLimit0.Visible = false;
                _ucMM.ChkVipLimit1.Visible = false;
                _ucMM.ChkVipLimit2.Visible = false;
                _ucMM.ChkVipLimit3.Visible = false;
                _ucMM.ChkVipLimit4.Visible = false;
                _ucMM.ChkVipLimit5.Visible = false;
                // Only the second product id in the list also hides the six info labels; for the
                // first id the labels stay visible beside the hidden checkboxes.
                if ("isszmv10".IndexOf(_spCon.SParam.ProductId.ToLower()) >= 0)
                {
                    _ucMM.LbVipLimtInfo0.Visible = false;
                    _ucMM.LbVipLimtInfo.Visible = false;
                    _ucMM.LbVipLimtInfo2.Visible = false;
                    _ucMM.LbVipLimtInfo3.Visible = false;
                    _ucMM.LbVipLimtInfo4.Visible = false;
                    _ucMM.LbVipLimtInfo5.Visible = false;
                }

            }
            

        }

        /// <summary>
        /// Keeps both time pickers enabled exactly while `chkIsTime` is checked. The PTI rule in
        /// the tab handler unchecks the box and disables the pickers as well.
        /// </summary>
        private void chkIsTime_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsTime.Checked)
            {
                tBegin.Enabled = true;
                this.tEnd.Enabled = true;
            }
            else
            {
                tBegin.Enabled = false;
                this.tEnd.Enabled = false;
            }
        }
        #endregion

        #region 事件 
        
        /// <summary>
        /// Switches the wizard buttons for each tab and, on the last tab (index 2), works out the
        /// rule code and rebuilds the detail layout when the code has changed. Tab 0 has no
        /// previous step, tabs 0 and 1 offer Next, and tab 2 turns Next into Save.
        /// </summary>
        private void tcnMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tcnMain.SelectedIndex == 0)
            {
                btnPre.Enabled = false;
                btnNext.Text = "下一步(&N)";
                btnNext.Enabled = true;

                // The four tip labels belong to the detail tab only, so they are hidden on the
                // first two tabs and set again further down when tab 2 is shown.
                lbdecRateTip.Visible = false;
                lbLimitQtyTip.Visible = false;
                lbTipItemImport.Visible = false;
                labelEx15.Visible = false;
            }
            else if (tcnMain.SelectedIndex == 1)
            {
                btnPre.Enabled = true;
                btnNext.Text = "下一步(&N)";
                btnNext.Enabled = true;

                lbdecRateTip.Visible = false;
                lbLimitQtyTip.Visible = false;
                lbTipItemImport.Visible = false;
                labelEx15.Visible = false;
            }
            else if (tcnMain.SelectedIndex == 2)
            {
                btnPre.Enabled = true;
                btnNext.Text = "保存(&S)";
                // Operation types A and Q leave Save disabled on the last tab, so those sheets
                // cannot be saved from here.
                if (_operType == "A" || _operType == "Q")
                {
                    btnNext.Enabled = false;
                }
                else
                {
                    btnNext.Enabled = true;
                }

                // When the related-item panel is open, it is refreshed for the grid's current row.
                // An empty item number is passed if the grid has no item_no column.
                if (ucData.DgvData.CurrentCell != null && ucData.ItemRela.Visible)
                {
                    string itemNo = "";
                    if (ucData.DgvData.Columns.Contains("item_no"))
                    {
                        itemNo = SISString.TryStr(ucData.DgvData.Rows[ucData.DgvData.CurrentCell.RowIndex].Cells["item_no"].Value).Trim();
                    }
                    ucData.ShowItemRelaInfo(itemNo);
                }
            }

            // The previous code is saved before `_ruleNo` is recomputed below, so the comparison
            // before `SetDetail` tells whether the user changed the type, the option or the range.
            this._lastRuleNo = this._currentRuleNo;

            // This check uses `_ruleNo` as the last visit to tab 2 left it, because the new
            // `_ruleNo` is only computed in the block below. For PTI the time limit is switched
            // off and locked.
            if ((this._ruleNo + this._rangeFlag) == "PTI")
            {
                chkIsTime.Checked = false;
                chkIsTime.Enabled = false;
                tBegin.Enabled = false;
                tEnd.Enabled = false;
            }

            if (tcnMain.SelectedIndex == 2)
            {
                // The rule letter comes from `_type` (0, 1, 2, 3) and the sub-option comes from
                // the `IsFlag` of the matching control; types 2 and 3 both read `_ucMM`. An
                // `IsFlag` value with no case leaves `_ruleNo` unchanged. Example: `_type` 2 with
                // `IsFlag` "101" gives FH.
                switch (_type)
                {
                    case "0":
                        switch (_ucZK.IsFlag)
                        {
                            case "1":
                                this._ruleNo = "DD";
                                break;
                            case "2":
                                this._ruleNo = "DA";
                                break;
                            case "3":
                                this._ruleNo = "DQ";
                                break;
                            case "4":
                                this._ruleNo = "DM";
                                break;
                        }
                        break;
                    case "1":
                        switch (_ucTJ.IsFlag)
                        {
                            case "1":
                                this._ruleNo = "PS";
                                break;
                            case "2":
                                this._ruleNo = "PQ";
                                break;
                            case "3":
                                this._ruleNo = "PE";
                                break;
                            case "4":
                                this._ruleNo = "PT";
                                break;
                            case "5":
                                this._ruleNo = "PG";
                                break;
                        }
                        break;
                    case "2":
                        switch (_ucMM.IsFlag)
                        {
                            case "1":
                                this._ruleNo = "FS";
                                break;
                            case "2":
                                this._ruleNo = "FR";
                                break;
                            case "3":
                                this._ruleNo = "FI";
                                break;
                            case "4":
                                this._ruleNo = "FG";
                                break;
                            case "5":
                                this._ruleNo = "FL";
                                break;
                            case "6":
                                this._ruleNo = "FQ";
                                break;
                            case "10":
                                this._ruleNo = "FM";
                                break;
                            case "101":
                                this._ruleNo = "FH";
                                break;
                            case "11":
                                this._ruleNo = "FV";
                                break;
                        }
                        break;
                    case "3":
                        switch (_ucMM.IsFlag)
                        {
                            case "1":
                                this._ruleNo = "MS";
                                break;
                            case "2":
                                this._ruleNo = "MR";
                                break;
                            case "3":
                                this._ruleNo = "MI";
                                break;
                            case "4":
                                this._ruleNo = "MG";
                                break;
                            case "5":
                                this._ruleNo = "ML";
                                break;
                            case "7":
                                this._ruleNo = "MP";
                                break;
                            case "10":
                                this._ruleNo = "MM";
                                break;
                            case "11":
                                this._ruleNo = "MV";
                                break;
                        }
                        break;
                }

                // Example: `_ruleNo` FI with `_rangeFlag` C gives FIC, which `SetDetail` looks up
                // in its switch.
                _currentRuleNo = this._ruleNo + _rangeFlag;

                // A new sheet (N) rebuilds the detail every time. Other operation types rebuild
                // only when the code differs from the one shown last time.
                if (_currentRuleNo != _lastRuleNo || _operType == "N")
                {
                    SetDetail();
                    if (ucData.ItemRela.Visible && _currentRuleNo != _lastRuleNo)
                    {
                        // The related-item panel is reloaded only on a real code change, because a
                        // rebuild for type N with the same code keeps the same grid layout.
                        ucData.btnRela_Click(null, null);
                    }
                }

                if (this._type == "3")
                {
                    ucMix.Visible = true;
                    // The visibility is captured before `InitHeader` so that, for rules other than
                    // ML and MV, the value box keeps the state it had on entry to this handler.
                    Boolean flag = ucMix.TxtValue.Visible;
                    if (this._ruleNo == "MP")
                        ucMix.InitHeader(this._ruleNo);
                    // ML and MV hide the value field and its label. `CheckHMix` skips any field
                    // that is not visible, so no value is checked for those rules.
                    if (_ruleNo == "ML" || _ruleNo == "MV")
                    {
                        ucMix.TxtValue.Visible = false;
                        ucMix.LbValue.Visible = false;
                    }
                    else
                    {
                        ucMix.TxtValue.Visible = flag;
                        ucMix.LbValue.Visible = flag;
                    }
                    ucMix.InitSize();
                }
                else
                {
                    ucMix.Visible = false;
                }

                if (_operType == "M")
                {
                    // Rule DDA has its add, choose and delete buttons disabled in `SetDetail`.
                    // When modifying a sheet with an empty grid, a blank row is added here so
                    // there is still a row to edit.
                    if (_currentRuleNo == "DDA" && ucData.DgvData.Rows.Count == 0)
                    {
                        ucData.DgvData.DtSource.DefaultView.AddNew();
                    }
                }

                // The limit panel only applies to special-price rule PS. Its member limits are
                // loaded from the VIP type chosen in `ucscVipType`.
                if (this._type == "1" && this._ruleNo == "PS")
                {
                    ucLimit.Visible = true;
                    ucLimit.CombLimit.Visible = true;
                    SetLimitVip(SISString.Str2Str(ucscVipType.Value), false);
                }
                else
                {
                    ucLimit.Visible = false;
                }

                if (ucData.DgvData.Rows.Count > 0)
                {
                    // The returned column index only decides whether to move. The cell selected is
                    // always column 1 of the first row.
                    int GridRow = ucData.GetFirstEditColIndex();
                    if (GridRow >= 0)
                    {
                        ucData.DgvData.CurrentCell = ucData.DgvData.Rows[0].Cells[1];
                    }
                }
                

                // `_ruleNo` is two letters, so this substring search matches exactly the five
                // listed codes. The rate tip also needs `DecRateFlag` to be 1.
                if ("PS/PG/PT/PQ/PE".IndexOf(this._ruleNo) >= 0 && this._spCon.SParam.DecRateFlag == "1")
                {
                    this.lbdecRateTip.Visible = true;          
                }
                else
                {
                    this.lbdecRateTip.Visible = false;
                }

                // Here the product id is matched as it is, without lowering its case, against the
                // single product string.
                if ("PG/PQ".IndexOf(this._ruleNo) >= 0 && "issyytprov3".IndexOf(this._spCon.SParam.ProductId) >= 0)
                {
                    this.labelEx15.Visible = true;
                }
                else
                {
                    this.labelEx15.Visible = false;
                }

                // "PS".IndexOf is true only for PS or a shorter substring of it; the product id is
                // lowered before the search.
                if ("PS".IndexOf(this._ruleNo) >= 0 && "estore10".IndexOf(this._spCon.SParam.ProductId.ToLower()) >= 0)
                {
                    this.lbLimitQtyTip.Visible = true;
                }
                else
                {
                    this.lbLimitQtyTip.Visible = false;
                }

                // The item-import tip uses the same five price-rule codes as the rate tip, but
                // with no parameter condition.
                if ("PS/PG/PT/PQ/PE".IndexOf(this._ruleNo) >= 0)
                {
                    this.lbTipItemImport.Visible = true;
                }
                else
                {
                    this.lbTipItemImport.Visible = false;
                }
            }            
        }


        /// <summary>
        /// Sets up the detail tab for `_currentRuleNo`. It picks the main grid's data type and edit
        /// buttons, then decides three panel flags that show the extra item panel, the send-item
        /// panel and the send-gift panel. Each panel shown gets the rule code and the row_id
        /// setting before its `Init`. The grid height and the panel positions are then worked out
        /// from the tab page height, with 5-pixel gaps.
        /// </summary>
        private void SetDetail()
        {
            bool hasItem = false;
            bool hasSendItem = false;
            bool hasSendGift = false;
            bool hasNeedRowId = false;

            // When the code has not changed and `_isOpen` is 0, the current layout is kept.
            // Setting `_isOpen` to 0 below means only the first call after `_isOpen` is set to
            // something else skips this check.
            if (_currentRuleNo == _lastRuleNo && "0" == this._isOpen)
            {
                return;
            }
            this._isOpen = "0";

            // The edit buttons are reset first because some cases below disable them; for
            // operation type A they are left as they were.
            if (_operType != "A")
            {
                ucData.BtnChoose.Enabled = true;
                ucData.BtnAdd.Enabled = true;
                ucData.BtnDel.Enabled = true;
            }
            ucLimit.Visible = false;
            ucMix.Visible = false; //MIX单
            // The mix header is rebuilt and hidden for every rule. The tab handler makes it
            // visible again for type 3.
            ucMix.InitHeader(_currentRuleNo);

            // Substring search of the three-letter code in the slash-joined list. Only the mix
            // codes listed enable the mix header inputs; every other code disables them.
            if ("MGB/MGC/MIB/MIC/MLB/MLC/MRB/MRC/MSB/MSC/MGM/MIM/MLM/MRM/MSM/MPB/MPC/MPM/MAB/MAC/MAM/MQB/MQC/MQM/MMM/MVM".IndexOf(_currentRuleNo) >= 0)
            {
                ucMix.SetEnabled(true);
            }
            else
            {
                ucMix.SetEnabled(false);
            }

            // The mix amount, value and price start at 0.00 on each rebuild, so values typed for
            // the previous rule do not carry over.
            ucMix.TxtJe.Text = "0.00";
            ucMix.TxtValue.Text ="0.00";
            ucMix.TxtPrice.Text ="0.00";

            //--单据--
            switch (_currentRuleNo)
            {
                // DDA covers the whole range with one row, so choose, add and delete are all
                // disabled. DAA and DQA disable only choose.
                case "DDA":
                    hasItem = true;
                    ucData.BtnChoose.Enabled = false;
                    ucData.BtnAdd.Enabled = false;
                    ucData.BtnDel.Enabled = false;
                    ucData.TypeFlag = PromDataType.RangeAll;
                    break;
                case "DAA":
                    hasItem = true;
                    ucData.BtnChoose.Enabled = false;
                    ucData.TypeFlag = PromDataType.RangeAll;
                    break;
                case "DQA":
                    hasItem = true;
                    ucData.BtnChoose.Enabled = false;
                    ucData.TypeFlag = PromDataType.RangeAll;
                    break;
                case "DDC":
                    hasItem = true;
                    ucData.TypeFlag = PromDataType.ItemCls;
                    break;
                case "DAC":
                    hasItem = true;
                    ucData.TypeFlag = PromDataType.ItemCls;
                    break;
                case "DQC":
                    hasItem = true;
                    ucData.TypeFlag = PromDataType.ItemCls;
                    break;
                case "DMC":
                    hasItem = true;
                    hasSendItem = true;
                    ucData.TypeFlag = PromDataType.ItemCls;
                    break;
                case "DDB":
                    hasItem = true;
                    ucData.TypeFlag = PromDataType.ItemPP;
                    break;
                case "DAB":
                    hasItem = true;
                    ucData.TypeFlag = PromDataType.ItemPP;
                    break;
                case "DQB":
                    hasItem = true;
                    ucData.TypeFlag = PromDataType.ItemPP;
                    break;
                case "DMB":
                    hasItem = true;
                    hasSendItem = true;
                    ucData.TypeFlag = PromDataType.ItemPP;
                    break;
                case "DDI":
                    ucData.TypeFlag = PromDataType.MainItem;
                    break;
                case "DAI":
                    ucData.TypeFlag = PromDataType.MainItem;
                    break;
                case "DQI":
                    ucData.TypeFlag = PromDataType.MainItem;
                    break;
                case "DMI":
                    hasSendItem = true;
                    ucData.TypeFlag = PromDataType.MainItem;
                    break;
                // Among all the codes, PSI is the only one that shows the limit panel from here.
                case "PSI":
                    ucLimit.Visible = true;
                    ucData.TypeFlag = PromDataType.MainItem;
                    break;
                case "PQI":
                case "PEI":
                case "PTI":
                case "PGI":
                    ucData.TypeFlag = PromDataType.MainItem;
                    break;
                //--赠送小票--
                //FSA,FLA,FVA是单头附加项目选择
                case "FSA":
                    // Among the range-all codes, FSA sets the gift flag false while FLA and FVA
                    // set it true.
                    ucData.BtnChoose.Enabled = false;
                    hasItem =true;
                    hasSendGift = false;
                    ucData.TypeFlag = PromDataType.RangeAll;
                    break;
                case "FLA":
                    ucData.BtnChoose.Enabled = false;
                    hasItem = true;
                    hasSendGift = true;
                    ucData.TypeFlag = PromDataType.RangeAll;
                    break;
                case "FVA":
                    ucData.BtnChoose.Enabled = false;
                    hasItem = true;
                    hasSendGift = true;
                    ucData.TypeFlag = PromDataType.RangeAll;
                    break;
                case "FRA":
                    ucData.BtnChoose.Enabled = false;
                    ucData.TypeFlag = PromDataType.RangeAll;
                    hasItem = true;
                    break;
                case "FIA":
                    ucData.BtnChoose.Enabled = false;
                    ucData.TypeFlag = PromDataType.RangeAll;
                    hasSendItem = true;
                    hasItem = true;
                    break;
                case "FGA":
                    ucData.BtnChoose.Enabled = false;
                    ucData.TypeFlag = PromDataType.RangeAll;
                    hasSendItem = true;
                    hasSendGift = true;
                    hasItem = true;
                    break;
                case "FMA":
                    ucData.BtnChoose.Enabled = false;
                    ucData.TypeFlag = PromDataType.RangeAll;
                    hasItem = true;
                    break;
                case "FMC":
                    hasItem = true;
                    ucData.TypeFlag = PromDataType.ItemCls;
                    break;
                case "FMB":
                    hasItem = true;
                    ucData.TypeFlag = PromDataType.ItemPP;
                    break;
                case "FMI":
                    ucData.TypeFlag = PromDataType.MainItem;
                    break;
                case "FSC":
                    hasItem = true;
                    ucData.TypeFlag = PromDataType.ItemCls;
                    break;
                case "FLC":
                    hasItem = true;
                    hasSendGift = true;
                    ucData.TypeFlag = PromDataType.ItemCls;
                    break;
                case "FVC":
                    hasItem = true;
                    hasSendGift = true;
                    ucData.TypeFlag = PromDataType.ItemCls;
                    break;
                case "FRC":
                    hasItem = true;
                    ucData.TypeFlag = PromDataType.ItemCls;
                    break;
                case "FIC":
                    hasSendItem = true;
                    ucData.TypeFlag = PromDataType.ItemCls;
                    hasItem = true;
                    break;
                case "FGC":
                    hasItem = true;
                    hasSendItem = true;
                    hasSendGift = true;
                    ucData.TypeFlag = PromDataType.ItemCls;
                    break;
                case "FSB":
                    hasItem = true;
                    ucData.TypeFlag = PromDataType.ItemPP;
                    break;
                case "FLB":
                    hasItem = true;
                    hasSendGift = true;
                    ucData.TypeFlag = PromDataType.ItemPP;
                    break;
                case "FVB":
                    hasItem = true;
                    hasSendGift = true;
                    ucData.TypeFlag = PromDataType.ItemPP;
                    break;
                case "FRB":
                    hasItem = true;
                    ucData.TypeFlag = PromDataType.ItemPP;
                    break;
                case "FIB":
                    hasSendItem = true;
                    ucData.TypeFlag = PromDataType.ItemPP;
                    hasItem = true;
                    break;
                case "FGB":
                    hasItem = true;
                    hasSendItem = true;
                    hasSendGift = true;
                    ucData.TypeFlag = PromDataType.ItemPP;
                    break;
                case "FSI":
                    ucData.TypeFlag = PromDataType.MainItem;
                    break;
                case "FLI":
                    ucData.TypeFlag = PromDataType.MainItem;
                    hasSendGift = true;
                    break;
                case "FVI":
                    ucData.TypeFlag = PromDataType.MainItem;
                    hasSendGift = true;
                    break;
                case "FRI":
                    ucData.TypeFlag = PromDataType.MainItem;
                    break;
                case "FII":
                    hasSendItem = true;
                    ucData.TypeFlag = PromDataType.MainItem;
                    break;
                case "FGI":
                    hasSendItem = true;
                    hasSendGift = true;
                    ucData.TypeFlag = PromDataType.MainItem;
                    break;
                // FQB, FQC and FQI set no item flag, so only the send panels appear beneath the
                // grid.
                case "FQB":
                    ucData.TypeFlag = PromDataType.ItemPP;
                    hasSendItem = true;
                    hasSendGift = true;
                    break;
                case "FQC":
                    ucData.TypeFlag = PromDataType.ItemCls;
                    hasSendItem = true;
                    hasSendGift = true;
                    break;
                case "FQI":
                    hasSendItem = true;
                    hasSendGift = true;
                    ucData.TypeFlag = PromDataType.MainItem;
                    break;
                case "FHA":
                    ucData.BtnChoose.Enabled = false;
                    hasItem = true;
                    ucData.TypeFlag = PromDataType.RangeAll;
                    break;
                case "FHC":
                    ucData.TypeFlag = PromDataType.ItemCls;
                    hasItem = true;
                    break;
                case "FHB":
                    hasItem = true;
                    ucData.TypeFlag = PromDataType.ItemPP;
                    break;
                case "FHI":
                    ucData.TypeFlag = PromDataType.MainItem;
                    break;
                //--混合促销单--
                //父商品与主商品
                case "MSC":
                case "MLC":
                case "MPC":
                case "MVC":
                    ucData.TypeFlag = PromDataType.ItemCls;
                    break;
                case "MAC":
                case "MQC":
                    hasSendItem = true;
                    ucData.TypeFlag = PromDataType.ItemCls;
                    break;
                case "MRC":
                    ucData.TypeFlag = PromDataType.ItemCls;
                    break;
                case "MIC":
                    ucData.TypeFlag = PromDataType.ItemCls;
                    hasSendItem = true;
                    break;
                case "MGC":
                    ucData.TypeFlag = PromDataType.ItemCls;
                    hasSendItem = true;
                    break;
                case "MSB":
                case "MLB":
                case "MPB":
                case "MVB":
                    ucData.TypeFlag = PromDataType.ItemPP;
                    break;
                case "MAB":
                case "MQB":
                    hasSendItem = true;
                    ucData.TypeFlag = PromDataType.ItemPP;
                    break;
                case "MRB":
                    ucData.TypeFlag = PromDataType.ItemPP;
                    break;
                case "MIB":
                    hasSendItem = true;
                    ucData.TypeFlag = PromDataType.ItemPP;
                    break;
                case "MGB":
                    hasSendItem = true;
                    ucData.TypeFlag = PromDataType.ItemPP;
                    break;
                case "MSM":
                case "MLM":
                case "MRM":
                case "MPM":
                case "MAM":
                case "MQM":
                case "MMM":
                case "MVM":
                    // The M-range mix codes share the ClsPP grid type. MAM and MQM add the
                    // send-item panel, MLM and MVM add the gift panel, and the other four add
                    // neither.
                    ucData.TypeFlag = PromDataType.ClsPP;
                    if (_currentRuleNo == "MAM" || _currentRuleNo == "MQM")
                    {
                        hasSendItem = true;
                    }
                    else if (_currentRuleNo == "MLM" || _currentRuleNo == "MVM")
                    {
                        hasSendGift = true;
                    }
                    break;
                case "MIM":
                    ucData.TypeFlag = PromDataType.ClsPP;
                    hasSendItem = true;
                    break;
                case "MGM":
                    ucData.TypeFlag = PromDataType.ClsPP;
                    hasSendItem = true;
                    hasSendGift = true;
                    break;
            }

            // MP sets `hasItem` from `_ruleNo`, because none of the MPB, MPC or MPM cases above
            // set it, so every MP code shows the extra item panel.
            if (this._ruleNo == "MP")
                hasItem = true;

            // The grid must get the rule code before `Init`, and `Init` must run before the row_id
            // check below, because that check reads the grid's columns.
            ucData.RuleNo = _currentRuleNo;
            ucData.Init();

            // A new DDA sheet gets one blank row straight away, since the buttons that would add a
            // row are disabled for DDA.
            if (_operType == "N" && _currentRuleNo == "DDA")
            {
                ucData.DgvData.DtSource.DefaultView.AddNew();
            }

            // The child panels learn whether the main grid carries a row_id column before their
            // own `Init`, so they can tie their rows to grid rows.
            hasNeedRowId = ucData.ExistsCol("row_id");
            if (hasSendItem)
            {
                ucSendItem.NeedRowId = hasNeedRowId;
                ucSendItem.RuleNo = _currentRuleNo;
                ucSendItem.Init();
                ucSendItem.Visible = true;
            }
            else
            {
                ucSendItem.Visible = false;
            }

            // Operation type Q writes 1 into the shared parameter object. Any later reading of
            // `giftFlag`, including the Rb5 check in `MMMixEnabled`, then sees 1.
            if (this._operType == "Q")
            {
                _spCon.SParam.giftFlag = "1";
            }
            // The gift panel stays hidden unless `giftFlag` or `SaveFlag` is 1, whatever the rule
            // code asked for.
            if (_spCon.SParam.giftFlag != "1" && _spCon.SParam.SaveFlag != "1")
            {
                hasSendGift = false;
            }

            if (hasSendGift)
            {
                ucSendGift.NeedRowId = hasNeedRowId;
                ucSendGift.RuleNo = _currentRuleNo;
                ucSendGift.Init();
                ucSendGift.Visible = true;               
            }
            else
            {
                ucSendGift.Visible = false;
            }

            // The extra item panel is shown or hidden before its `Init`; `Init` runs only when it
            // is shown.
            ucExtItem.Visible = hasItem;
            if (hasItem)
            {
                ucExtItem.NeedRowId = hasNeedRowId;
                ucExtItem.RuleNo = _currentRuleNo;
                ucExtItem.Init();
            }

            //--设置界面--
            if (!hasItem && !hasSendItem && !hasSendGift)
            {
                 // With no panels, the grid fills the tab page down to 5 pixels above its bottom
                 // edge.
                 ucData.Height = tpDetail.Height - ucData.Location.Y - 5;
            }
            else if (hasItem && !hasSendItem && !hasSendGift)
            {
                // With only the item panel, the grid ends 5 pixels above wherever that panel sits.
                ucData.Height = ucExtItem.Location.Y - ucData.Location.Y - 5;
            }
            else
            {
                if (hasItem && (hasSendItem || hasSendGift))
                {
                    // With the item panel and at least one send panel, the item panel is pinned to
                    // the bottom. Both send panels are placed above it, and the grid ends 5 pixels
                    // above the send-item panel's top. Example: tab height 600 and item panel
                    // height 100 put the item panel at y 495.
                    ucExtItem.Location = new System.Drawing.Point(ucExtItem.Location.X, (tpDetail.Height - ucExtItem.Height - 5));
                    ucSendItem.Location = new System.Drawing.Point(ucSendItem.Location.X, ucExtItem.Location.Y - ucSendItem.Height - 5);
                    ucSendGift.Location = new System.Drawing.Point(ucSendGift.Location.X, ucExtItem.Location.Y - ucSendGift.Height - 5);
                    ucData.Height = ucSendItem.Location.Y - ucData.Location.Y - 5;
                }
                else if (!hasItem && (hasSendItem || hasSendGift))
                {
                    // Without the item panel, both send panels take the item panel's position, and
                    // the grid is sized to end above them.
                    ucSendItem.Location = new System.Drawing.Point(ucSendItem.Location.X, ucExtItem.Location.Y);
                    ucSendGift.Location = new System.Drawing.Point(ucSendGift.Location.X, ucExtItem.Location.Y);
                    ucData.Height = ucSendItem.Location.Y - ucData.Location.Y - 5;
                }
            }

            // A single send panel takes the grid's full width. A lone gift panel is also moved to
            // the send-item panel's x so that it starts at the left edge.
            if (hasSendItem && !hasSendGift)
            {
                ucSendItem.Width = ucData.Width;
            }
            else if (!hasSendItem && hasSendGift)
            {
                ucSendGift.Location = new System.Drawing.Point(ucSendItem.Location.X, ucSendGift.Location.Y);
                ucSendGift.Width = ucData.Width;
            }
            else if (hasSendItem && hasSendGift)
            {
                // When both send panels show, they share one row: send-item is 490 wide and the
                // gift panel starts at x 498 with a width of 456.
                ucSendItem.Width = 490;
                ucSendGift.Width = 456;
                ucSendGift.Location = new System.Drawing.Point(498, ucSendGift.Location.Y);
            }
        }
        #endregion

        #region 保存


        /// <summary>
        /// Checks the mix header inputs before saving. It returns true at once when the two-letter
        /// `_ruleNo` is not a mix code. Otherwise it shows a message, focuses the first field that
        /// fails and returns false. Fields that are disabled or hidden are not checked. Messages
        /// are built from each field's header text from `GetHeader`.
        /// </summary>
        private bool CheckHMix()
        {
            if ("MG/MI/ML/MP/MS/MR/MA/MQ/MM".IndexOf(_ruleNo)< 0)
            {
                return true;
            }
            decimal valueDec;
            decimal je=0;
            decimal value=0;
            string s;
            string s1 = "";
            string s2 = "";
            // The amount must be a number above 0 and is kept in `je`. If its field is hidden or
            // disabled, `je` stays 0, which the comparison with the value below relies on.
            if (ucMix.TxtJe.Enabled == true && ucMix.TxtJe.Visible == true)
            {
                s = this.ucMix.GetHeader(ucMix.LbJe.Text);
                s1 = s;
                if (Decimal.TryParse(ucMix.TxtJe.Text, out valueDec) == false)
                {
                    MsgBox.Show(s + "必须为数值！");
                    ucMix.TxtJe.Focus();
                    return false;
                }
                if (valueDec <= 0)
                {
                    MsgBox.Show(s + "值必须大于0！");
                    ucMix.TxtJe.Focus();
                    return false;
                }
                je = valueDec;
            }
            if (ucMix.TxtValue.Enabled == true && ucMix.TxtValue.Visible == true)
            {
                s = this.ucMix.GetHeader(ucMix.LbValue.Text);
                if (Decimal.TryParse(ucMix.TxtValue.Text, out valueDec) == false)
                {
                    MsgBox.Show(s + "必须为数值！");
                    ucMix.TxtValue.Focus();
                    return false;
                }
                // This first pass only rejects negative values; for rules other than MG the value
                // is parsed again below with a stricter check.
                if (valueDec < 0)
                {
                    MsgBox.Show(s + "值必须大于或等于0！");
                    ucMix.TxtValue.Focus();
                    return false;
                }
            }
            // Inside this branch `_ruleNo` is never MG, so the zero exemption below applies only
            // to MI when the value header reads 增加金额.
            if (_ruleNo != "MG")
            {
                if (ucMix.TxtValue.Enabled == true && ucMix.TxtValue.Visible == true)
                {
                    s = ucMix.GetHeader(ucMix.LbValue.Text);
                    s2 = s;
                    if (Decimal.TryParse(ucMix.TxtValue.Text, out valueDec) == false)
                    {
                        MsgBox.Show(s + "必须为数值！");
                        ucMix.TxtValue.Focus();
                        return false;
                    }
                    if (valueDec <= 0)
                    {
                        if ((_ruleNo != "MI" && _ruleNo != "MG") || s != "增加金额")
                        {
                            MsgBox.Show(s + "值必须大于0！");
                            ucMix.TxtValue.Focus();
                            return false;
                        }
                    }
                    value = valueDec;
                }

                // For MS, MR and MP the value may not exceed the amount. Example: an amount of 100
                // with a value of 120 fails; if the amount field was skipped, `je` is 0 and any
                // positive value fails.
                if (value > je && "MS/MR/MP".IndexOf(_ruleNo) >= 0)
                {
                    MsgBox.Show(s2 + "不能大于" + s1 + "！");
                    ucMix.TxtValue.Focus();
                    return false;
                }

            }
                // With a two-letter `_ruleNo`, MA is found inside the second list, so this price
                // check runs for MQ only; the price must then be above 0.
                if ("MA/MQ".IndexOf(_ruleNo) >= 0 && "MAC/MAB/MAM".IndexOf(_ruleNo) < 0)
                {
                    if (ucMix.TxtPrice.Enabled == true)
                    {
                        s = this.ucMix.GetHeader(ucMix.LbPrice.Text);
                        if (Decimal.TryParse(ucMix.TxtPrice.Text, out valueDec) == false)
                        {
                            MsgBox.Show(s + "必须为数值！");
                            ucMix.TxtPrice.Focus();
                            return false;
                        }
                        if (valueDec <= 0)
                        {
                            MsgBox.Show(s + "值必须大于0！");
                            ucMix.TxtPrice.Focus();
                            return false;
                        }
                    }
                }

                // For MP the price field is a rate. Example: 0.85 passes, while 1 or -0.1 fails.
                if (_ruleNo == "MP")
                {
                    if (ucMix.TxtPrice.Enabled == true)
                    {
                        s = this.ucMix.GetHeader(ucMix.LbPrice.Text);
                        if (Decimal.TryParse(ucMix.TxtPrice.Text, out valueDec) == false)
                        {
                            MsgBox.Show(s + "必须为数值！");
                            ucMix.TxtPrice.Focus();
                            return false;
                        }
                        if (valueDec < 0 || valueDec >= 1)
                        {
                            MsgBox.Show(s + "取值范围必须在0-1之间(不含1)！");
                            ucMix.TxtPrice.Focus();
                            return false;
                        }
                    }
                }

            return true;
        }

        //生成活动编码
        private string GetPlanNo()
        {
            // A plan number typed by the user is kept as it is; a new one is generated only when
            // the box is empty.
            string rtnStr = SISString.Str2Str(txtPlanNo.Text);   //促销编号
            if (rtnStr == "")
            {
                string yearDay;
                GCommonBll gcom = new GCommonBll(_spCon.SParam.dbHelper);
                // The date part comes from the server clock in yyMMdd form, so the number does not
                // depend on the local PC's time.
                yearDay = gcom.GetServerTime().ToString("yyMMdd");
                // Asks for the highest plan number already used for this branch and day.
                rtnStr = SISString.Str2Str(_bll.GetMaxPlanNo(_spCon.SParam.BranchNo, yearDay));
                // When no number exists for that day, numbering starts at PS, the branch number,
                // the date and 0001. Otherwise the last four digits are parsed as Int16,
                // incremented and padded back to four digits. Example: a suffix of 0007 becomes
                // 0008, and the rest of the string is kept.
                if (rtnStr == "")
                    rtnStr = "PS" + _spCon.SParam.BranchNo + yearDay + "0001";
                else
                    rtnStr = rtnStr.Substring(0, rtnStr.Length - 4) + (Convert.ToInt16(SISString.Right(rtnStr, 4)) + 1).ToString("0000");
            }
            return rtnStr;
        }
        #endregion
    }
}
