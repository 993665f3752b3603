/*
 * Validates the promotion detail grid ucData and the excluded-item grid ucExtItem. It also handles
 * the form's header buttons, Enter/Tab navigation, resizing and closing. The check methods pick
 * which columns identify a row from the shared fields _currentRuleNo, _ruleNo and _rangeFlag, and
 * compare rows pairwise. They look up each excluded item's category and brand through
 * _bll.GetItemInfo. Each check shows a message and returns false at the first failure; all but
 * CheckExtItem2 also switch tcnMain to tab index 2 and move the cursor to the cell at fault. The
 * list buttons fill the branch, mutually exclusive plan and payment-way text boxes from
 * FrmSearchCode pick lists, and show each list in a non-modal window.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace PubConsole
{
    public partial class FrmSheetProm : FrmBase
    {
        /// <summary>
        /// 检查促销规则的数据中是否有完全一样的行
        /// 在某些规则中存在同一个编码但是促销条金额不一样的情况（如满满减、送），所以没有做过更细的检查
        /// </summary>
        private bool CheckRepeatData()
        {
            // An empty detail grid fails at once, before any rule-specific check runs, so the
            // loops below never run on zero rows.
            if (ucData.DgvData.Rows==null || ucData.DgvData.Rows.Count==0)
            {
                MsgBox.Show("请录入促销明细数据！");
                // For DDA only, a blank row is added through the bound table's DefaultView, so the
                // grid has a row ready to edit after the message.
                if (_currentRuleNo == "DDA")
                {
                    ucData.DgvData.DtSource.DefaultView.AddNew();
                }
                this.tcnMain.SelectedIndex = 2;
                ucData.DgvData.Focus();
                return false;
            }

            // code holds the column name that identifies a row and valuesql the amount column
            // compared with it. Each branch below sets them before its loops read them.
            string code = "", code_comp = "", code_col = "", valuesql = "", valuesql_col = "", busmason = "", busmason_comp = "", busmason_col = "", itemn = "", itemn_comp = "", itemn_col="";
            decimal je = 0, je_comp = 0, je_col = 0, je_col_comp = 0;
            int i = 0, y = 0, k = 0, j = 0;
            string colname;

            // Membership is tested by substring search in a slash-joined list, and the else-if
            // chain stops at the first list that contains _currentRuleNo. Only one of the
            // rule-specific blocks below runs; the send-item and excluded-item checks after the
            // chain run for every rule.
            if ("DDC/DDB/DDI/FSC/FRC/FLC/FSB/FRB/FLB/FSI/FRI/FLI/DAC/DAB/DQC/DQB/PQI/FVI".IndexOf(_currentRuleNo) >= 0)
            {
                // Picks the amount column: PQI compares qty, the three DD rules compare rate, and
                // every other rule in this list compares value.
                if (_currentRuleNo == "PQI")
                {
                    valuesql = "qty";
                }
                else if ("DDC/DDB/DDI".IndexOf(_currentRuleNo) >= 0)
                {
                    valuesql = "rate";
                }
                else
                {
                    valuesql = "value";
                }
                // The row key follows _rangeFlag: "C" compares item_clsno, "B" compares brand_no,
                // and any other flag, including an unset one, compares item_no. The same mapping
                // is repeated in the later branches.
                if (_rangeFlag == "C")
                {
                    code = "item_clsno";
                }
                else if (_rangeFlag == "B")
                {
                    code = "brand_no";
                }
                else
                {
                    code = "item_no";
                }
                // Every pair with i < j is compared once, and the first pair found in row order is
                // reported. The message names the later row first, in 1-based numbering: rows at
                // indexes 0 and 3 read as row 4 against row 1.
                for (i = 0; i < ucData.DgvData.Rows.Count; i++)
                {
                    itemn = SISString.Str2Str(ucData.DgvData.Rows[i].Cells[code].Value.ToString());
                    // Amounts go through TryDec, so they are compared as decimals rather than
                    // text: "5" and "5.00" in two rows count as the same amount.
                    je = SISString.TryDec(SISString.Str2Str(ucData.DgvData.Rows[i].Cells[valuesql].Value.ToString()));
                    for (j = i + 1; j < ucData.DgvData.Rows.Count; j++)
                    {
                        itemn_comp = SISString.Str2Str(ucData.DgvData.Rows[j].Cells[code].Value.ToString());
                        // Codes are upper-cased before comparison, so "a01" and "A01" are one
                        // code. For the non-DD rules here, A01 at 5 and A01 at 6 may coexist,
                        // while a01 at 5 and A01 at 5 are rejected.
                        je_comp = SISString.TryDec(SISString.Str2Str(ucData.DgvData.Rows[j].Cells[valuesql].Value.ToString()));
                        if ("DDC/DDB/DDI".IndexOf(_currentRuleNo) >= 0)   //同一折扣编码重复，折扣度不同也判定为重复
                        {
                            if (itemn.ToUpper() == itemn_comp.ToUpper())
                            {
                                colname = ucData.DgvData.Columns[code].HeaderText;
                                MsgBox.Show("第[" + (j + 1).ToString() + "]行与第[" + (i + 1).ToString() + "]行["
                               + colname + "]重复！");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                // The cursor goes to the amount cell of the later row of the pair,
                                // the usual place to change it.
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[j].Cells[valuesql];
                                return false;
                            }
                        }
                        else if (itemn.ToUpper() == itemn_comp.ToUpper() && je == je_comp)
                        {
                            colname = ucData.DgvData.Columns[code].HeaderText;
                            string colname_value = ucData.DgvData.Columns[valuesql].HeaderText;
                            MsgBox.Show("第[" + (j + 1).ToString() + "]行与第[" + (i + 1).ToString() + "]行["
                                + colname + " " + colname_value + "]数据重复！");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[j].Cells[valuesql];
                            return false;
                        }
                    }
                }
            }
            else if ("DMB/DMC/DMI/PSI/PEI/PTI".IndexOf(_currentRuleNo) >= 0) //满满减、满满送
            {
                if (_rangeFlag == "C")
                {
                    code = "item_clsno";
                }
                else if (_rangeFlag == "B")
                {
                    code = "brand_no";
                }
                else
                {
                    code = "item_no";
                }
                // These rules allow each code only once, whatever its amount. Two rows for brand
                // "X1" are rejected even if every other column differs.
                for (i = 0; i < ucData.DgvData.Rows.Count; i++)
                {
                    itemn = SISString.Str2Str(ucData.DgvData.Rows[i].Cells[code].Value.ToString());
                    for (y = i + 1; y < ucData.DgvData.Rows.Count; y++)
                    {
                        itemn_comp = SISString.Str2Str(ucData.DgvData.Rows[y].Cells[code].Value.ToString());
                        if (itemn.ToUpper() == itemn_comp.ToUpper())
                        {
                            colname = ucData.DgvData.Columns[code].HeaderText;
                            MsgBox.Show("第[" + (y + 1).ToString() + "]行与第[" + (i + 1).ToString() + "]行["
                                + colname + "]重复！");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[y].Cells[code];
                            return false;
                        }
                    }
                }

                if ("DMB/DMC".IndexOf(_currentRuleNo) >= 0)   //促销分组互斥
                {
                    // This pass runs only after the exact-duplicate pass above has passed. Any
                    // pair it reports therefore has one code as a strict prefix of the other, such
                    // as "01" and "0103".
                    for (i = 0; i < ucData.DgvData.Rows.Count; i++)
                    {
                        itemn = SISString.Str2Str(ucData.DgvData.Rows[i].Cells[code].Value.ToString());
                        for (y = i + 1; y < ucData.DgvData.Rows.Count; y++)
                        {
                            itemn_comp = SISString.Str2Str(ucData.DgvData.Rows[y].Cells[code].Value.ToString());
                            // Mutual prefix test: a code that starts with, or is the start of,
                            // another row's code counts as a parent/child pair. For example,
                            // category "01" and "0103" clash, but brand "AB" and "XAB" do not,
                            // because the match must be at the start of the string.
                            if (itemn_comp.ToUpper().IndexOf(itemn.ToUpper()) == 0 || itemn.ToUpper().IndexOf(itemn_comp.ToUpper()) == 0)
                            {
                                colname = ucData.DgvData.Columns[code].HeaderText;
                                // The message says category when _rangeFlag is "C" and brand for
                                // any other flag.
                                MsgBox.Show("同一促销方案中不允许上级" + (_rangeFlag == "C" ? "类别" : "品牌") + "与下级" + (_rangeFlag == "C" ? "类别" : "品牌") + "同时存在，第[" + (y + 1).ToString() + "]行[" + colname + "][" + itemn_comp + "]" +
                                    "与第[" + (i + 1).ToString() + "]行[" + colname + "][" + itemn + "]不符合规则！");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus(); ucData.DgvData.CurrentCell = ucData.DgvData.Rows[y].Cells[code];
                                return false;
                            }
                        }
                    }
                }
            }
            else if ("PGI".IndexOf(_currentRuleNo) >= 0)    //指定商品组互斥
            {
                // PGI always keys on item_no. The item number is compared without case, but
                // group_id is compared exactly, so the same item may appear once in each of
                // several groups.
                code = "item_no";
                for (i = 0; i < ucData.DgvData.Rows.Count; i++)
                {
                    itemn = SISString.Str2Str(ucData.DgvData.Rows[i].Cells[code].Value.ToString());
                    busmason = SISString.Str2Str(ucData.DgvData.Rows[i].Cells["group_id"].Value.ToString());
                    for (j = i + 1; j < ucData.DgvData.Rows.Count; j++)
                    {
                        itemn_comp = SISString.Str2Str(ucData.DgvData.Rows[j].Cells[code].Value.ToString());
                        busmason_comp = SISString.Str2Str(ucData.DgvData.Rows[j].Cells["group_id"].Value.ToString());
                        if (itemn.ToUpper() == itemn_comp.ToUpper() && busmason == busmason_comp)
                        {
                            colname = ucData.DgvData.Columns[code].HeaderText;
                            MsgBox.Show("第[" + (j + 1).ToString() + "]行与第[" + (i + 1).ToString() + "]行["
                                + "组号 " + colname + "]数据重复！");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[j].Cells[code];
                            return false;
                        }
                    }
                }
            }
            else if ("FIC/FIB/FII/FGC/FGB/FGI".IndexOf(_currentRuleNo) >= 0)   //集货互斥
            {
                if (_rangeFlag == "C")
                {
                    code = "item_clsno";
                }
                else if (_rangeFlag == "B")
                {
                    code = "brand_no";
                }
                else
                {
                    code = "item_no";
                }
                // A row here repeats another only when code, value and je all match. Item "A1"
                // with value 10 and je 2 clashes with another "A1"/10/2, but not with "A1"/10/3.
                valuesql = "value";
                valuesql_col = "je";
                for (i = 0; i < ucData.DgvData.Rows.Count; i++)
                {
                    itemn = SISString.Str2Str(ucData.DgvData.Rows[i].Cells[code].Value.ToString());
                    je = SISString.TryDec(SISString.Str2Str(ucData.DgvData.Rows[i].Cells[valuesql].Value.ToString()));
                    je_col = SISString.TryDec(SISString.Str2Str(ucData.DgvData.Rows[i].Cells[valuesql_col].Value.ToString()));
                    for (y = i + 1; y < ucData.DgvData.Rows.Count; y++)
                    {
                        itemn_comp = SISString.Str2Str(ucData.DgvData.Rows[y].Cells[code].Value.ToString());
                        je_comp = SISString.TryDec(SISString.Str2Str(ucData.DgvData.Rows[y].Cells[valuesql].Value.ToString()));
                        je_col_comp = SISString.TryDec(SISString.Str2Str(ucData.DgvData.Rows[y].Cells[valuesql_col].Value.ToString()));
                        if (itemn.ToUpper() == itemn_comp.ToUpper() && je == je_comp && je_col == je_col_comp)
                        {
                            colname = ucData.DgvData.Columns[code].HeaderText;
                            string colname_value = ucData.DgvData.Columns[valuesql].HeaderText;
                            string colname_je = ucData.DgvData.Columns[valuesql_col].HeaderText;
                            MsgBox.Show("第[" + (y + 1).ToString() + "]行与第[" + (i + 1).ToString() + "]行["
                                + colname + " " + colname_value + " " + colname_je + "]数据重复！");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[y].Cells[valuesql];
                            return false;
                        }
                    }
                }
            }
            else if ("MGC/MIC/MLC/MRC/MSC/MPC/MAC/MQC/MGB/MIB/MLB/MRB/MSB/MPB/MAB/MQB/FQB/FQC/FQI".IndexOf(_currentRuleNo) >= 0)
            {
                if (_rangeFlag == "C")
                {
                    code = "item_clsno";
                }
                else if (_rangeFlag == "B")
                {
                    code = "brand_no";
                }
                else
                {
                    code = "item_no";
                }
                // If the detail grid has no column for the chosen key, this whole duplicate check
                // is skipped and the method goes on to the send-item and excluded-item checks.
                if (ucData.ExistsCol(code))
                {
                    for (i = 0; i < ucData.DgvData.Rows.Count; i++)
                    {
                        itemn = SISString.Str2Str(ucData.DgvData.Rows[i].Cells[code].Value.ToString());
                        for (y = i + 1; y < ucData.DgvData.Rows.Count; y++)
                        {
                            itemn_comp = SISString.Str2Str(ucData.DgvData.Rows[y].Cells[code].Value.ToString());
                            if (itemn.ToUpper() == itemn_comp.ToUpper())
                            {
                                colname = ucData.DgvData.Columns[code].HeaderText;
                                MsgBox.Show("第[" + (y + 1).ToString() + "]行与第[" + (i + 1).ToString() + "]行["
                                    + colname + "]数据重复！");
                                tcnMain.SelectedIndex = 2;
                                ucData.DgvData.Focus();
                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[y].Cells[code];
                                return false;
                            }
                        }
                    }
                }
            }
            else if ("FHI/FHB/FHC".IndexOf(_currentRuleNo) >= 0)    //商品特价
            {
                if (_rangeFlag == "C")
                {
                    code = "item_clsno";
                }
                else if (_rangeFlag == "B")
                {
                    code = "brand_no";
                }
                else
                {
                    code = "item_no";
                }
                // Special-price rows repeat only when both the code and the price value match, so
                // one item may carry two different prices.
                valuesql = "value";
                for (i = 0; i < ucData.DgvData.Rows.Count; i++)
                {
                    itemn = SISString.Str2Str(ucData.DgvData.Rows[i].Cells[code].Value.ToString());
                    je = SISString.TryDec(SISString.Str2Str(ucData.DgvData.Rows[i].Cells[valuesql].Value.ToString()));
                    for (y = i + 1; y < ucData.DgvData.Rows.Count; y++)
                    {
                        itemn_comp = SISString.Str2Str(ucData.DgvData.Rows[y].Cells[code].Value.ToString());
                        je_comp = SISString.TryDec(SISString.Str2Str(ucData.DgvData.Rows[y].Cells[valuesql].Value.ToString()));
                        if (itemn.ToUpper() == itemn_comp.ToUpper() && je == je_comp)
                        {
                            colname = ucData.DgvData.Columns[code].HeaderText;
                            string colname_value = ucData.DgvData.Columns[valuesql].HeaderText;
                            MsgBox.Show("第[" + (y + 1).ToString() + "]行与第[" + (i + 1).ToString() + "]行["
                                + colname + " " + colname_value + "]数据重复！");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[y].Cells[valuesql];
                            return false;
                        }
                    }
                }
            }
            else if ("FIA/FGA".IndexOf(_currentRuleNo) >= 0) //标价调价
            {
                // These rules have no code column; rows are compared on value and je alone. 10/2
                // and 10/3 may coexist, but two rows of 10/2 are rejected.
                valuesql = "value";
                valuesql_col = "je";
                for (i = 0; i < ucData.DgvData.Rows.Count; i++)
                {
                    je = SISString.TryDec(SISString.Str2Str(ucData.DgvData.Rows[i].Cells[valuesql].Value.ToString()));
                    je_col = SISString.TryDec(SISString.Str2Str(ucData.DgvData.Rows[i].Cells[valuesql_col].Value.ToString()));
                    for (y = i + 1; y < ucData.DgvData.Rows.Count; y++)
                    {
                        je_comp = SISString.TryDec(SISString.Str2Str(ucData.DgvData.Rows[y].Cells[valuesql].Value.ToString()));
                        je_col_comp = SISString.TryDec(SISString.Str2Str(ucData.DgvData.Rows[y].Cells[valuesql_col].Value.ToString()));
                        if (je == je_comp && je_col == je_col_comp)
                        {
                            string colname_value = ucData.DgvData.Columns[valuesql].HeaderText;
                            string colname_je = ucData.DgvData.Columns[valuesql_col].HeaderText;
                            MsgBox.Show("第[" + (y + 1).ToString() + "]行与第[" + (i + 1).ToString() + "]行["
                                + colname_value + " " + colname_je + "]数据重复！");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[y].Cells[valuesql];
                            return false;
                        }
                    }
                }
            }
            else if ("FSA/FRA/FLA/DQA/FMA/FHA/FVA".IndexOf(_currentRuleNo) >= 0) //令价/令进价
            {
                // Only the value column is compared, so no two rows may hold the same value,
                // whatever else they contain.
                valuesql = "value";
                for (i = 0; i < ucData.DgvData.Rows.Count; i++)
                {
                    je = SISString.TryDec(SISString.Str2Str(ucData.DgvData.Rows[i].Cells[valuesql].Value.ToString()));
                    for (y = i + 1; y < ucData.DgvData.Rows.Count; y++)
                    {
                        je_comp = SISString.TryDec(SISString.Str2Str(ucData.DgvData.Rows[y].Cells[valuesql].Value.ToString()));
                        if (je == je_comp)
                        {
                            string colname_value = ucData.DgvData.Columns[valuesql].HeaderText;
                            MsgBox.Show("第[" + (y + 1).ToString() + "]行与第[" + (i + 1).ToString() + "]行["
                                + colname_value + "]数据重复！");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[y].Cells[valuesql];
                            return false;
                        }
                    }
                }
            }
            else if (_currentRuleNo.Substring(0, 1) == "M" && SISString.Right(_currentRuleNo, 1) == "M")    //短信发送
            {
                // Reached only by rule numbers that start and end with "M" and appear in none of
                // the lists above. A pair repeats when icb_no matches without case and icb_type
                // matches exactly.
                code = "icb_no";
                valuesql = "icb_type";
                for (i = 0; i < ucData.DgvData.Rows.Count; i++)
                {
                    itemn = SISString.Str2Str(ucData.DgvData.Rows[i].Cells[code].Value.ToString());
                    busmason = SISString.Str2Str(ucData.DgvData.Rows[i].Cells[valuesql].Value.ToString());
                    for (y = i + 1; y < ucData.DgvData.Rows.Count; y++)
                    {
                        itemn_comp = SISString.Str2Str(ucData.DgvData.Rows[y].Cells[code].Value.ToString());
                        busmason_comp = SISString.Str2Str(ucData.DgvData.Rows[y].Cells[valuesql].Value.ToString());
                        if (itemn.ToUpper() == itemn_comp.ToUpper() && busmason == busmason_comp)
                        {
                            colname = ucData.DgvData.Columns[code].HeaderText;
                            string colname_value = ucData.DgvData.Columns[valuesql].HeaderText;
                            MsgBox.Show("第[" + (y + 1).ToString() + "]行与第[" + (i + 1).ToString() + "]行["
                                + colname_value + "  " + colname + "]数据重复！");
                            tcnMain.SelectedIndex = 2;
                            ucData.DgvData.Focus();
                            ucData.DgvData.CurrentCell = ucData.DgvData.Rows[y].Cells[valuesql];
                            return false;
                        }
                    }
                }
            }

            //参与商品
            if (_ruleNo == "MG" || _ruleNo == "MI")
            {
                // This test uses _ruleNo, not _currentRuleNo, and checks the send-item grid only
                // when that grid is shown. Its item numbers must be unique, compared without case.
                if (ucSendItem.Visible)
                {
                    code = "item_no";
                    for (i = 0; i < ucSendItem.DgvData.Rows.Count; i++)
                    {
                        itemn = SISString.Str2Str(ucSendItem.DgvData.Rows[i].Cells[code].Value.ToString());
                        for (y = i + 1; y < ucSendItem.DgvData.Rows.Count; y++)
                        {
                            itemn_comp = SISString.Str2Str(ucSendItem.DgvData.Rows[y].Cells[code].Value.ToString());
                            if (itemn.ToUpper() == itemn_comp.ToUpper())
                            {
                                colname = ucSendItem.DgvData.Columns[code].HeaderText;
                                MsgBox.Show("第[" + (y + 1).ToString() + "]行与第[" + (i + 1).ToString() + "]行["
                                    + colname + "]重复！");
                                // The tab switches to index 2 like the detail checks, but the
                                // cursor goes into the send-item grid, to the repeated row.
                                tcnMain.SelectedIndex = 2;
                                ucSendItem.DgvData.Focus();
                                ucSendItem.DgvData.CurrentCell = ucSendItem.DgvData.Rows[y].Cells[code];
                                return false;
                            }
                        }
                    }
                }
            }
            //不参与
            if (ucExtItem.Visible)
            {
                // Runs for every rule whenever the excluded-item grid is visible: no item_no may
                // appear twice in it.
                code = "item_no";
                for (i = 0; i < ucExtItem.DgvData.Rows.Count; i++)
                {
                    itemn = SISString.Str2Str(ucExtItem.DgvData.Rows[i].Cells[code].Value.ToString());
                    for (y = i + 1; y < ucExtItem.DgvData.Rows.Count; y++)
                    {
                        itemn_comp = SISString.Str2Str(ucExtItem.DgvData.Rows[y].Cells[code].Value.ToString());
                        if (itemn.ToUpper() == itemn_comp.ToUpper())
                        {
                            colname = ucExtItem.DgvData.Columns[code].HeaderText;
                            MsgBox.Show("第[" + (y + 1).ToString() + "]行与第[" + (i + 1).ToString() + "]行["
                                + colname + "]重复！");
                            tcnMain.SelectedIndex = 2;
                            ucExtItem.DgvData.Focus();
                            ucExtItem.DgvData.CurrentCell = ucExtItem.DgvData.Rows[y].Cells[code];
                            return false;
                        }
                    }
                }
            }
            // Reached only when every pass that applied to this rule found no repeated pair.
            return true;
        }

        /// <summary>
        /// 不参与商品数量限制
        /// </summary>
        private bool CheckExtItemCount()
        {
            // At most 500 excluded rows are allowed: 500 passes and 501 fails. The same limit is
            // used in both counting modes below.
            int iExtItemLimit = 500;//不参与限制数量
            // A hidden excluded-item grid has nothing to count, so the check passes.
            if (ucExtItem.Visible == false)
            {
                return true;
            }
            // When both grids carry row_id, excluded rows are counted per detail row. Otherwise
            // the whole excluded table is counted against the limit once.
            if (ucData.ExistsCol("row_id") && ucExtItem.ExistsCol("row_id"))
            {
                // GetFirstEditColIndex can return a negative value; column 1 is then used so
                // CurrentCell always gets a valid column.
                int iFocusCol = ucData.GetFirstEditColIndex();   //插入grid首个可编辑列有焦点
                if (iFocusCol < 0)
                {
                    iFocusCol = 1;
                }
                for (int i = 0; i < ucData.DgvData.Rows.Count; i++)
                {
                    var iExtCount = 0;
                    var sRow_Id = SISString.TryInt(SISString.Str2Str(ucData.DgvData.Rows[i].Cells["row_id"].Value.ToString()));
                    // Counts rows of the bound table DtSource whose row_id equals this detail
                    // row's. The loop stops as soon as the count passes the limit, since the exact
                    // total is not needed.
                    for (int j = 0; j < ucExtItem.DgvData.DtSource.Rows.Count; j++)
                    {
                        if (SISString.TryInt(ucExtItem.DgvData.DtSource.Rows[j]["row_id"].ToString()) == sRow_Id)
                        {
                            iExtCount += 1;
                            if (iExtCount > iExtItemLimit)
                            {
                                break;
                            }
                        }
                    }
                    if (iExtCount > iExtItemLimit)
                    {
                        MsgBox.Show("为免影响前台促销执行效率，不参与或参与商品个数不能超过" + iExtItemLimit + "个！");
                        tcnMain.SelectedIndex = 2;
                        // The offending detail row is made current first, then focus moves to the
                        // excluded-item grid.
                        ucData.DgvData.CurrentCell = ucData.DgvData.Rows[i].Cells[iFocusCol];
                        ucExtItem.DgvData.Focus();
                        return false;
                    }
                }

            }
            else if (ucExtItem.DgvData.DtSource.Rows.Count > iExtItemLimit)
            {
                // Without row_id in both grids, all excluded rows count toward one shared limit.
                MsgBox.Show("为免影响前台促销执行效率，不参与或参与商品个数不能超过" + iExtItemLimit + "个！");
                tcnMain.SelectedIndex = 2;
                ucExtItem.DgvData.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks that every excluded item linked by row_id to a detail row lies under that row's
        /// category or brand. Only flags "C" and "B" are checked; the method does nothing without a
        /// row_id column in the detail grid.
        /// </summary>
        private bool CheckExtItem()
        {
            if (ucData.ExistsCol("row_id"))
            {
                int iFocusCol = ucData.GetFirstEditColIndex();          //插入grid首个可编辑列有焦点
                if (iFocusCol < 0)
                {
                    iFocusCol = 1;
                }
                for (int i = 0; i < ucData.DgvData.Rows.Count; i++)
                {
                    // row_id links a detail row to its excluded rows; both sides go through
                    // TryInt, so they are compared as integers.
                    var row_id = SISString.TryInt(SISString.Str2Str(ucData.DgvData.Rows[i].Cells["row_id"].Value.ToString()));
                    string item_clsno = "";
                    string brand_no = "";
                    // Only the key for the current flag is read. For any flag other than "C" or
                    // "B" both stay empty, and neither test below runs.
                    if (_rangeFlag == "C")
                    {
                        item_clsno = SISString.Str2Str(ucData.DgvData.Rows[i].Cells["item_clsno"].Value.ToString().ToUpper());
                    }
                    else if (_rangeFlag == "B")
                    {
                        brand_no = SISString.Str2Str(ucData.DgvData.Rows[i].Cells["brand_no"].Value.ToString().ToUpper());
                    }
                    if (ucExtItem.Visible)
                    {
                        if (ucExtItem.ExistsCol("row_id"))
                        {
                            for (int j = 0; j < ucExtItem.DgvData.DtSource.Rows.Count; j++)
                            {
                                if (SISString.TryInt(ucExtItem.DgvData.DtSource.Rows[j]["row_id"].ToString()) == row_id)
                                {
                                    string item_no = SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[j]["item_no"].ToString());
                                    // Each linked excluded row costs one GetItemInfo lookup,
                                    // filtered by the current stock number and item status SQL.
                                    // When it returns no rows, that excluded item is skipped
                                    // without a message.
                                    DataTable dt = _bll.GetItemInfo(item_no, _spCon.SParam.StockNo, _spCon.SParam.ItemStatusSQL);
                                    if (dt != null && dt.Rows.Count > 0)
                                    {
                                        string item_clsnoChk = SISString.Str2Str(dt.Rows[0]["item_clsno"].ToString().Trim().ToUpper());
                                        string brand_noChk = SISString.Str2Str(dt.Rows[0]["item_brand"].ToString().Trim().ToUpper());
                                        if (_rangeFlag == "C")
                                        {
                                            // Prefix test: the length guard comes first because
                                            // IndexOf with a count longer than the string throws.
                                            // Category "01" accepts item category "0105", but
                                            // rejects "0" (too short) and "1015" (no match at the
                                            // start).
                                            if (item_clsnoChk.Length < item_clsno.Length || item_clsnoChk.IndexOf(item_clsno, 0, item_clsno.Length) == -1)
                                            {
                                                MsgBox.Show("商品[" + item_no + "]不在类别[" + item_clsno + "]中!");
                                                this.tcnMain.SelectedIndex = 2;
                                                ucData.DgvData.Focus();
                                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[i].Cells[iFocusCol];
                                                return false;
                                            }
                                        }
                                        if (_rangeFlag == "B")
                                        {
                                            // The same prefix rule for brands, using the item's
                                            // item_brand field against the detail row's brand_no.
                                            if (brand_noChk.Length < brand_no.Length || brand_noChk.IndexOf(brand_no, 0, brand_no.Length) == -1)
                                            {
                                                MsgBox.Show("商品[" + item_no + "]不在品牌[" + brand_no + "]中!");
                                                this.tcnMain.SelectedIndex = 2;
                                                ucData.DgvData.Focus();
                                                ucData.DgvData.CurrentCell = ucData.DgvData.Rows[i].Cells[iFocusCol];
                                                return false;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Checks each excluded item against all detail rows, ignoring row_id. An item passes if
        /// its category or brand starts with the code of any detail row. It shows a message on
        /// failure but does not change the tab or cursor.
        /// </summary>
        private bool CheckExtItem2()
        {
            string SameItem = "";
            for (int j2 = 0; j2 < ucExtItem.DgvData.Rows.Count; j2++)
            {
                string item_no = SISString.Str2Str(ucExtItem.DgvData.Rows[j2].Cells["item_no"].Value.ToString());
                string item_clsnoChk = "";
                string brand_noChk = "";
                // When the lookup finds nothing, both check strings stay empty. No non-empty
                // detail code can then pass the length guard, so the item is reported as outside
                // every code.
                DataTable dt = _bll.GetItemInfo(item_no, _spCon.SParam.StockNo, _spCon.SParam.ItemStatusSQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    item_clsnoChk = SISString.Str2Str(dt.Rows[0]["item_clsno"].ToString().Trim().ToUpper());
                    brand_noChk = SISString.Str2Str(dt.Rows[0]["item_brand"].ToString().Trim().ToUpper());
                }
                // iSame becomes 1 at the first detail row that covers the item; the inner loop
                // then stops.
                var iSame = 0;
                foreach (DataRow dr in ucData.DgvData.DtSource.Rows)
                {
                    if (_rangeFlag == "C")
                    {
                        string item_clsno = SISString.Str2Str(dr["item_clsno"].ToString().ToUpper());
                        // A detail category "02" covers item category "0201", but "020" does not
                        // cover "02", since the item's code must be at least as long.
                        if (item_clsnoChk.Length >= item_clsno.Length && item_clsnoChk.IndexOf(item_clsno, 0, item_clsno.Length) >= 0)
                        {
                            iSame += 1;
                            break;
                        }
                        // Each detail code that did not cover the item is appended,
                        // comma-separated, to SameItem, which the failure message lists.
                        if (SameItem != "")
                        {
                            SameItem += ",";
                        }
                        SameItem += item_clsno;
                    }
                    else if (_rangeFlag == "B")
                    {
                        string brand_no = SISString.Str2Str(dr["brand_no"].ToString().ToUpper());
                        if (brand_noChk.Length >= brand_no.Length && brand_noChk.IndexOf(brand_no, 0, brand_no.Length) >= 0)
                        {
                            iSame += 1;
                            break;
                        }
                        if (SameItem != "")
                        {
                            SameItem += ",";
                        }
                        SameItem += brand_no;
                    }
                }
                // Failure needs both no covering row and a non-empty list. An empty detail table,
                // or a flag other than "C" or "B", therefore passes every item.
                if (iSame == 0 && SameItem != "")
                {
                    if (_rangeFlag == "C")
                    {
                        MsgBox.Show("商品[" + item_no + "]不在类别[" + SameItem + "]中!");
                        return false;
                    }
                    else if (_rangeFlag == "B")
                    {
                        MsgBox.Show("商品[" + item_no + "]不在品牌[" + SameItem + "]中!");
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Shows the flag cell of each excluded row in its own message box, one row after another.
        /// </summary>
        private void buttonEx1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < ucExtItem.DgvData.Rows.Count; i++)
            {
                MsgBox.Show(SISString.Str2Str(ucExtItem.DgvData.Rows[i].Cells["flag"].Value.ToString()));
            }
        }

        /// <summary>
        /// Closing raises FrmSheetProm_FormClosing, which can still cancel the close while a save
        /// is in progress.
        /// </summary>
        private void btnTClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmSheetProm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While _bSaving is set, the close is cancelled and the form stays open.
            if (this._bSaving)
            {
                MsgBox.Show("正在保存方案，请稍后再退出！");
                e.Cancel = true;
            }
            // These steps run even when the close was just cancelled: UnHook is called on kh when
            // it is set, and the query callback below may fire.
            if(kh!=null ) kh.UnHook();
            // OnQueryData is raised only when _bdataChanged is set and a handler is attached.
            if (_bdataChanged && OnQueryData != null)
            {
                this.OnQueryData();
            }
        }

        private void FrmSheetProm_SizeChanged(object sender, EventArgs e)
        {
            // Puts pnlPromData directly under pnlTitle and stretches it to the form width and down
            // to pnlBottom. Title at Y 0 with height 40 and bottom at Y 500 give a panel at Y 40
            // with height 461.
            pnlPromData.Location = new System.Drawing.Point(pnlTitle.Location.X, pnlTitle.Location.Y + pnlTitle.Height);
            pnlPromData.Size = new System.Drawing.Size(this.Width, pnlBottom.Location.Y - pnlPromData.Location.Y + 1);
        }

        private void btnBranchList_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtBranchList.Text)) { MsgBox.Show("列表为空！"); return; }
            // Only one branch list window is kept: any earlier one is closed and disposed before a
            // new non-modal one is shown.
            if (_frmBranchShow != null)
            {
                _frmBranchShow.Close();
                _frmBranchShow.Dispose();
            }
            _frmBranchShow = new FrmPromBranchListShow(txtBranchList.Text);
            _frmBranchShow.Show();
        }

        /// <summary>
        /// 表头TAB & 回车顺序
        /// </summary>
        private void txtObj_keyDown(object sender, KeyEventArgs e)
        {
            // Enter and Tab move focus the same way: plan name, then memo, then the start date
            // picker. Keys on other senders are ignored.
            if (sender == null) return;
            if (e.KeyData == Keys.Return)
            {
                if (sender.Equals(this.txtPlanName))
                {
                    this.txtPlanMemo.Focus();
                }
                else if (sender.Equals(this.txtPlanMemo))
                {
                    this.ucdtStart.Focus();
                }
            }
            else if (e.KeyData == Keys.Tab)
            {
                if (sender.Equals(this.txtPlanName))
                {
                    this.txtPlanMemo.Focus();
                }
                else if (sender.Equals(this.txtPlanMemo))
                {
                    this.ucdtStart.Focus();
                }
            }
        }

        private void FrmSheetProm_Shown(object sender, EventArgs e)
        {
            // On first display the cursor starts in the plan name box.
            this.txtPlanName.Focus();
        }

        private void btnAreaSel_Click(object sender, EventArgs e)
        {
            // The area search allows several picks and returns their codes comma-separated in
            // f.Value.
            FrmSearchCode f = new FrmSearchCode(SearchCodeFlag.BranchArea, "选择区域", true, InterfaceFlag.Prom);
            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Nothing changes if no area was picked or the full branch table _dtAllBranch is not
            // loaded.
            if (f.Value != "" && _dtAllBranch != null)
            {
                string result = string.Empty;
                string resultName = string.Empty;
                string[] planGroup = f.Value.Split(',');
                foreach (string planCode in planGroup)
                {
                    // Codes are trimmed, and empty pieces, such as one left by a trailing comma,
                    // are skipped.
                    var plancode = planCode.Trim();
                    if (plancode.Length <= 0)
                    {
                        continue;
                    }
                    DataTable dt = _comBll.GetBranchList(plancode);

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            // A branch is kept only if it appears in _dtAllBranch. The Select
                            // filter doubles single quotes so a quote inside branch_no stays part
                            // of the literal.
                            string branch_no = SISString.TryStr(dr["branch_no"]);
                            //检查是否老方案
                            var checkData = _dtAllBranch.Select("branch_no='" + branch_no.Replace("'", "''") + "'");

                            if (checkData.Length != 0)
                            {

                                // The first branch also supplies the display name; a second,
                                // different branch turns the name into the multi-branch label.
                                if (result == "")
                                {
                                    result = branch_no;
                                    resultName = _comBll.GetBranchName(branch_no);
                                }
                                else if (("|" + result + "|").IndexOf("|" + branch_no + "|") < 0)
                                {
                                    result = result + "|" + branch_no;
                                    resultName = "多门店";
                                }
                            }

                        }

                    }
                }

                if (result != "")
                {
                    // The same branch set is stored three ways: display name in ucBranch.Value,
                    // comma-separated codes in OrgiValue and pipe-separated codes in
                    // txtBranchList. SetBranchList then runs on the new list.
                    ucBranch.Value = resultName;
                    ucBranch.OrgiValue = result.Replace('|', ',');
                    txtBranchList.Text = result;
                    SetBranchList();
                }

            }
        }

        /// <summary>
        /// The plan list and payment-way list buttons share _frmPlanShow, so opening either list
        /// closes the window of the other.
        /// </summary>
        private void btnPlanList_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtPlanList.Text)) { MsgBox.Show("列表为空！"); return; }
            if (_frmPlanShow != null)
            {
                _frmPlanShow.Close();
                _frmPlanShow.Dispose();
            }
            _frmPlanShow = new FrmPromPlanListShow(txtPlanList.Text, "互斥方案列表");
            _frmPlanShow.Show();
        }

        private void btnPlan_Click(object sender, EventArgs e)
        {
            // Picks the mutually exclusive buy-and-gift plans; several may be chosen at once.
            FrmSearchCode f = new FrmSearchCode(SearchCodeFlag.PromFPlan, "买满送方案", true, InterfaceFlag.Prom);
            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (f.Value != "")
            {
                string result = string.Empty;
                string resultName = string.Empty;
                var plancode = f.Value.Split(',');

                // Each kept code is put in front of the list with a trailing pipe. Picks "P1,P2"
                // give "P2|P1|".
                for (int n = 0; n < plancode.Length; n++)
                {
                    // The sheet's own plan number, txtPlanNo, is left out. resultName then keeps
                    // its last value, so result is unchanged for that pick.
                    if (SISString.TryStr(plancode[n]) != txtPlanNo.Text)
                    {
                        resultName = SISString.TryStr(plancode[n]) + "|" + result;
                    }
                    // When adding a code would pass 255 characters, the loop stops before
                    // assigning. The list keeps only the codes that fit, and the rest are dropped.
                    if (resultName.Length > 255)
                    {
                        MsgBox.Show("选择的互斥方案内容拼接长度超过字段最大宽度255,将自动截取！");
                        break;
                    }
                    result = resultName;
                }


                // The text box is replaced, not merged, and only when at least one code other than
                // the sheet's own was kept.
                if (result != "")
                {
                    txtPlanList.Text = result;
                }

            }
        }

        private void btnPaywaylist_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtPaywaylist.Text)) { MsgBox.Show("列表为空！"); return; }
            if (_frmPlanShow != null)
            {
                _frmPlanShow.Close();
                _frmPlanShow.Dispose();
            }
            _frmPlanShow = new FrmPromPlanListShow(txtPaywaylist.Text, "付款方式列表");
            _frmPlanShow.Show();
        }

        private void btnPayway_Click(object sender, EventArgs e)
        {
            // Payment ways are picked from a multi-select list and joined like the plan codes, but
            // no code is excluded.
            FrmSearchCode f = new FrmSearchCode(SearchCodeFlag.PosPayWay, "付款方式", true, InterfaceFlag.Prom);
            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (f.Value != "")
            {
                string result = "";
                string resultName = string.Empty;
                var plancode = f.Value.Split(',');
                // Codes are put in front with a trailing pipe: picks "01,02" give "02|01|". A code
                // that would push the list past 255 characters stops the loop.
                foreach (string s in plancode)
                {
                    resultName = SISString.TryStr(s) + "|" + result;
                    if (resultName.Length > 255)
                    {
                        MsgBox.Show("选择的付款方式内容拼接长度超过字段最大宽度255,将自动截取！");
                        break;
                    }
                    result = resultName;
                }
                // Unlike the plan list, the text box is written whenever anything was picked, even
                // if the first code already passed the limit and result is still empty.
                txtPaywaylist.Text = result;
            }
        }

    }
}
