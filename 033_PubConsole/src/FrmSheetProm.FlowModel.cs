/*
 * Turns the promotion being edited into a flat list of t_pub_plan_flow records in _flowList, one
 * per condition row, and fills plan detail records. ToFlowModel picks a branch by testing whether
 * _currentRuleNo occurs in slash-joined lists of rule codes. Each branch reads rows from the
 * ucData grid, and for some codes from ucSendItem or from _master. MasterToflow stamps the plan
 * header on each record, and icbToFlow sets its item, class and brand range. GetGiftValidDate
 * encodes a gift row's validity as a string, and AddDetail updates or appends entries in
 * _detailList.
 */
using System;
using System.Windows.Forms;
using PubConsole.Classes;
using PubConsole.Forms;
using Proms;

namespace PubConsole
{
    /// <summary>
    /// 促销设置界面
    /// </summary>
    public partial class FrmSheetProm : FrmBase
    {
        /// <summary>
        /// 转为流程
        /// </summary>
        /// <param name="plan_no"></param>
        private void ToFlowModel(string plan_no)
        {
            // Rebuilds _flowList from scratch for the current rule. Each record starts with the
            // header from MasterToflow, then gets its range and the thresholds read from the grids
            // or copied from _master. A rule code that appears in none of the lists leaves
            // _flowList empty.
            try
            {
                // Clearing first means calling this again replaces the earlier flows instead of
                // adding to them.
                _flowList.Clear();

                // These range values live outside the loops and keep their last value between
                // rows. Within one rule only one of them is ever set, so the other two stay empty.
                string item = "";
                string cls = "";
                string brand = "";

                // DDA reads only the first grid row, so an empty grid makes Rows[0] throw, and the
                // catch passes that on.
                if (_currentRuleNo == "DDA")
                {
                    var flow = new t_pub_plan_flow();
                    flow.rate = SISString.TryDec(SISString.Str2Str(ucData.DgvData.DtSource.Rows[0]["rate"].ToString()));
                    //base
                    MasterToflow(flow);
                    icbToFlow(flow, "", "", "");
                    
                    _flowList.Add(flow);
                }
                else if ("DAA/DQA/DAC/DDC/DQC/DAB/DDB/DQB/DAI/DDI/DQI".IndexOf(_currentRuleNo) >= 0)
                {
                    // The list is searched as a substring, so a code matches when it appears
                    // anywhere in the string. Each grid row becomes one flow with its own rate.
                    for (int i = 0; i < ucData.DgvData.DtSource.Rows.Count; i++)
                    {
                        var flow = new t_pub_plan_flow();

                        string val = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["rate"].ToString());
                        flow.rate = SISString.TryDec(val);

                        // The DDA, DDC, DDB and DDI codes are not in this list, so they carry only
                        // a rate and no threshold amount.
                        if ("DAA/DQA/DAC/DQC/DAB/DQB/DAI/DQI".IndexOf(_currentRuleNo) >= 0)
                        {
                            val = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["value"].ToString());
                            flow.amt = SISString.TryDec(val);
                        }
                        if ("DAI/DDI/DQI".IndexOf(_currentRuleNo) >= 0)
                        {
                            val = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["sale_price"].ToString());
                            flow.sale_price = SISString.TryDec(val);
                        }

                        if ("DAC/DDC/DQC".IndexOf(_currentRuleNo) >= 0)
                        {
                            cls = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["item_clsno"].ToString());
                        }
                        else if ("DAB/DDB/DQB".IndexOf(_currentRuleNo) >= 0)
                        {
                            brand = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["brand_no"].ToString());
                        }
                        else if ("DAI/DDI/DQI".IndexOf(_currentRuleNo) >= 0)
                        {
                            item = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["item_no"].ToString());
                        }
                        MasterToflow(flow);
                        icbToFlow(flow, item, cls, brand);

                        _flowList.Add(flow);
                    }
                }
                // DMI:A满X得商品B折扣
                else if ("DMB/DMC/DMI".IndexOf(_currentRuleNo) >= 0)
                {
                    // Builds every pairing of a gift tier from ucSendItem with a range row from
                    // ucData, outer loop first. For example, 2 tier rows and 3 range rows give 6
                    // flows: both tiers for the first range row, then for the second, and so on.
                    for (int i = 0; i < ucSendItem.DgvData.DtSource.Rows.Count; i++)
                    {
                        for (int j = 0; j < ucData.DgvData.DtSource.Rows.Count; j++)
                        {
                            var flow = new t_pub_plan_flow();
                            //base
                            MasterToflow(flow);
                            // icbToFlow is not called in this branch, so the three range fields
                            // are blanked here before one of them is set.
                            flow.item_no = "";
                            flow.item_brandno = "";
                            flow.item_clsno = "";
                            // _rangeFlag B reads brand and C reads class. Any other value is
                            // treated as item range, which also takes the item's sale price.
                            if (_rangeFlag == "B")
                            {
                                flow.item_brandno = SISString.Str2Str(ucData.DgvData.DtSource.Rows[j]["brand_no"].ToString());
                            }
                            else if (_rangeFlag == "C")
                            {
                                flow.item_clsno = SISString.Str2Str(ucData.DgvData.DtSource.Rows[j]["item_clsno"].ToString());
                            }
                            else
                            {
                                flow.item_no = SISString.Str2Str(ucData.DgvData.DtSource.Rows[j]["item_no"].ToString());
                                flow.sale_price = SISString.TryDec(SISString.Str2Str(ucData.DgvData.DtSource.Rows[j]["sale_price"].ToString()));
                            }
                            // The threshold amount and the rate come from the tier row, so every
                            // range row paired with that tier shares them.
                            string val = SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["value"].ToString());
                            flow.amt = SISString.TryDec(val);
                            val = SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["rate"].ToString());
                            flow.rate = SISString.TryDec(val);

                            _flowList.Add(flow);
                        }
                    }
                }
                // PSI:单品特价 PGI:团购商品
                else if ("PSI/PQI/PEI/PTI/PGI".IndexOf(_currentRuleNo) >= 0)
                {
                    // Item price promotions make one flow per item row. The brand and class fields
                    // are blanked because the range is always a single item.
                    for (int i = 0; i < ucData.DgvData.DtSource.Rows.Count; i++)
                    {
                        var flow = new t_pub_plan_flow();
                        //base
                        MasterToflow(flow);
                        flow.item_brandno = "";
                        flow.item_clsno = "";
                        flow.item_no = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["item_no"].ToString());
                        flow.sale_price = SISString.TryDec(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                        // The promotional price comes from the spec_price column, while sale_price
                        // holds the item's normal price.
                        flow.price = SISString.TryDec(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["spec_price"].ToString()));
                        if (_currentRuleNo == "PSI")
                        {
                            flow.limit_vip = SISString.TryDec(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["limit_vip"].ToString()));
                            // For PSI the per-member limit is also used as the overall limit.
                            flow.limit = flow.limit_vip;
                        }
                        else if (_currentRuleNo == "PTI")
                        {
                            flow.begin_time = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["begin_time"].ToString());
                            flow.end_time = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["end_time"].ToString());
                        }
                        else if (_currentRuleNo == "PGI")
                        {
                            flow.group_no = SISString.TryInt(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["group_id"].ToString()));
                        }
                        // PQI and PGI take their amount from the qty column and read the two
                        // limits as separate columns.
                        if ("PQI/PGI".IndexOf(_currentRuleNo) >= 0)
                        {
                            flow.amt = SISString.TryDec(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["qty"].ToString()));
                            flow.limit_vip = SISString.TryDec(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["limit_vip"].ToString()));
                            flow.limit = SISString.TryDec(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["limit"].ToString()));
                        }
                       
                        _flowList.Add(flow);
                    }
                }
                else if ("FIA/FRA/FSA/FLA/FMA/FHA/FGA/FVA".IndexOf(_currentRuleNo) >= 0)
                {
                    // These whole-store rules have no range. Each row gives a threshold in value
                    // and, except for FLA and FVA, a second amount in je.
                    for (int i = 0; i < ucData.DgvData.DtSource.Rows.Count; i++)
                    {
                        var flow = new t_pub_plan_flow();
                        MasterToflow(flow);
                        icbToFlow(flow, "", "", "");
                        string val = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["value"].ToString());
                        flow.amt = SISString.TryDec(val);
                        // FLA and FVA leave ex_amt at its default because they take no je column.
                        if (_currentRuleNo != "FLA" && _currentRuleNo != "FVA")
                        {
                            val = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["je"].ToString());
                            flow.ex_amt = SISString.TryDec(val);
                        }
                        _flowList.Add(flow);
                    }
                }
                else if ("FIC/FRC/FSC/FLC/MIC/MRC/MSC/MLC/MPC/MAC/MQC/FMC/FHC/FVC".IndexOf(_currentRuleNo) >= 0)
                {
                    // Class-ranged rules give one flow per class row.
                    for (int i = 0; i < ucData.DgvData.DtSource.Rows.Count; i++)
                    {
                        var flow = new t_pub_plan_flow();
                        //基本信息
                        MasterToflow(flow);
                        cls = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["item_clsno"].ToString());
                        icbToFlow(flow, "", cls, "");

                        // The F codes take their thresholds from each row. The M codes take them
                        // from _master, so every class shares the same amt, ex_amt and ex_amt1.
                        if ("FIC/FRC/FSC/FLC/FMC/FHC/FVC".IndexOf(_currentRuleNo) >= 0)
                        {
                            string val = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["value"].ToString());
                            flow.amt = SISString.TryDec(val);
                            if (_currentRuleNo != "FLC" && _currentRuleNo != "FVC")
                            {
                                val = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["je"].ToString());
                                flow.ex_amt = SISString.TryDec(val);
                            }
                        }
                        else
                        {
                            flow.amt = _master.amt;
                            flow.ex_amt = _master.ex_amt;
                            flow.ex_amt1 = _master.ex_amt1;
                        }
                        // MAC and MQC also copy the master sale price onto each class flow.
                        if ("MAC/MQC".IndexOf(_currentRuleNo) >= 0)
                        {
                            flow.sale_price = _master.sale_price;
                        }
                        _flowList.Add(flow);
                    }
                }
                else if ("FIB/FRB/FSB/FLB/MIB/MRB/MSB/MLB/MPB/MAB/MQB/FMB/FHB/FVB".IndexOf(_currentRuleNo) >= 0)
                {
                    // Brand-ranged rules use the same rules as the class branch, with brand_no in
                    // place of item_clsno.
                    for (int i = 0; i < ucData.DgvData.DtSource.Rows.Count; i++)
                    {
                        var flow = new t_pub_plan_flow();
                        //基本信息
                        MasterToflow(flow);
                        brand = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["brand_no"].ToString());
                        icbToFlow(flow, "", "", brand);

                        if ("FIB/FRB/FSB/FLB/FMB/FHB/FVB".IndexOf(_currentRuleNo) >= 0)
                        {
                            string val = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["value"].ToString());
                            flow.amt = SISString.TryDec(val);
                            if (_currentRuleNo != "FLB" && _currentRuleNo != "FVB")
                            {
                                val = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["je"].ToString());
                                flow.ex_amt = SISString.TryDec(val);
                            }
                        }
                        else
                        {
                            flow.amt = _master.amt;
                            flow.ex_amt = _master.ex_amt;
                            flow.ex_amt1 = _master.ex_amt1;
                        }
                        if ("MAB/MQB".IndexOf(_currentRuleNo) >= 0)
                        {
                            flow.sale_price = _master.sale_price;
                        }
                        _flowList.Add(flow);
                    }
                }
                else if ("FGC/MGC/FQC/FGB/MGB/FQB".IndexOf(_currentRuleNo) >= 0)
                {
                    // The range type comes from _rangeFlag: B means brand, and anything else means
                    // class. Since the flag does not change inside the loop, the unused range
                    // field stays empty on every flow.
                    for (int i = 0; i < ucData.DgvData.DtSource.Rows.Count; i++)
                    {
                        var flow = new t_pub_plan_flow();
                        MasterToflow(flow);

                        // 范围
                        if (_rangeFlag == "B")
                        {
                            brand = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["brand_no"].ToString());
                        }
                        else
                        {
                            cls = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["item_clsno"].ToString());
                        }
                        icbToFlow(flow, "", cls, brand);
                        // 范围

                        if ("FGC/FQC/FGB/FQB".IndexOf(_currentRuleNo) >= 0)
                        {
                            // FGC, FQC, FGB and FQB take the threshold per row. MGC and MGB use
                            // the master amount.
                            string val = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["value"].ToString());
                            flow.amt = SISString.TryDec(val);
                        }
                        else
                        {
                            flow.amt = _master.amt;
                        }
                        // Only FGC and FGB read the second amount from je.
                        if ("FGC/FGB".IndexOf(_currentRuleNo) >= 0)
                        {
                            string val = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["je"].ToString());
                            flow.ex_amt = SISString.TryDec(val);
                        }

                        _flowList.Add(flow);
                    }
                }
                else if ("FII/FRI/FSI/FLI/FMI/FHI/FGI/FQI/FVI".IndexOf(_currentRuleNo) >= 0)
                {
                    // Item-ranged F rules take the item, its sale price and the threshold from
                    // each row. ex_amt is read from je except for FQI, FLI and FVI.
                    for (int i = 0; i < ucData.DgvData.DtSource.Rows.Count; i++)
                    {
                        var flow = new t_pub_plan_flow();
                        MasterToflow(flow);
                        item = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["item_no"].ToString());
                        icbToFlow(flow, item, "", "");

                       
                        flow.sale_price = SISString.TryDec( SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                      
                        flow.amt = SISString.TryDec(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["value"].ToString()));
                        
                        if (_currentRuleNo != "FQI" && _currentRuleNo != "FLI" && _currentRuleNo != "FVI")
                        {
                            flow.ex_amt = SISString.TryDec(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["je"].ToString()));
                        }

                        _flowList.Add(flow);
                    }
                }
                else if ("MGM/MIM/MLM/MRM/MSM/MPM/MAM/MQM/MMM".IndexOf(_currentRuleNo) >= 0)
                {
                    // Mixed brand and class groups use the master thresholds for every flow. The
                    // rows are paired by position into combined brand and class flows.
                    decimal amt = _master.amt;
                    decimal ex_amt = _master.ex_amt;

                    // 处理货组
                    var dtm = ucData.DgvData.DtSource.Copy();
                    // A copy is sorted, so the grid's own table keeps its order. After the
                    // ascending sort on icb_type, the C rows form one block.
                    dtm.DefaultView.Sort = "icb_type ASC";
                    dtm = dtm.DefaultView.ToTable();

                    // This finds the first C row. rowC ends up as its index plus one, or 0 when
                    // there is no C row.
                    int rowC = -1;
                    for (int i = 0; i < dtm.Rows.Count; i++)
                    {
                        if (SISString.Str2Str(dtm.Rows[i]["icb_type"].ToString()) == "C")
                        {
                            rowC = i;
                            break;
                        }
                    }
                    rowC++;

                    int i_col = 0;

                    // i_col becomes the number of rows sorted before the first C row, or all rows
                    // when there is none. rowC becomes the number of rows from the first C row
                    // onward. Example: sorted rows B1, B2, C1 give a first C at index 2, so
                    // i_col=2 and rowC=1.
                    if (_crossFlag == "0" && rowC <= 0)
                    {
                        i_col = dtm.Rows.Count;
                    }
                    else
                    {
                        i_col = rowC > 0 ? rowC - 1 : dtm.Rows.Count;
                        rowC = dtm.Rows.Count - i_col;
                    }
                    // This is the number of flows, the larger of the two counts. In the example it
                    // is max(1,2)=2.
                    int num2 = SISString.TryInt(Math.Max(SISString.TryDec(rowC.ToString()), SISString.TryDec(i_col.ToString())));
                    for (int i = 0; i < num2; i++)
                    {
                        var flow = new t_pub_plan_flow();
                        MasterToflow(flow);
                        brand = "";
                        cls = "";
                        // Flow i takes brand row i and class row i_col+i when each exists. In the
                        // example, flow 0 gets B1 with C1, and flow 1 gets B2 with an empty class.
                        if (i < i_col)
                        {
                            brand = SISString.Str2Str(dtm.Rows[i]["icb_no"].ToString());
                        }
                        if (i < rowC)
                        {
                            cls = SISString.Str2Str(dtm.Rows[i_col + i]["icb_no"].ToString());
                        }
                        icbToFlow(flow, "", cls, brand);
                        flow.amt = amt;
                        // Every code that reaches this branch is in this list, so each flow gets
                        // the master ex_amt. MAM and MQM also get the master sale price.
                        if ("MIM/MRM/MSM/MLM/MPM/MAM/MQM/MGM/MMM".IndexOf(_currentRuleNo) >= 0)
                        {
                            flow.ex_amt = ex_amt;
                        }
                        if ("MAM/MQM".IndexOf(_currentRuleNo) >= 0)
                        {
                            flow.sale_price = _master.sale_price;
                        }
                        _flowList.Add(flow);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure reaches the caller, and _flowList keeps the flows added before the
                // failing row.
                throw ex;
            }
        }
        /// <summary>
        /// 填充基础数据
        /// </summary>
        /// <param name="flow"></param>
        private void MasterToflow(t_pub_plan_flow flow)
        {
            // Copies the plan header from _master onto one flow, plus the current rule code and
            // the branch list typed in txtBranchList. The range fields are left alone, so calling
            // it before or after icbToFlow gives the same result.
            flow.rule_no = this._currentRuleNo;
            flow.plan_no = this._master.plan_no;
            flow.plan_name = this._master.plan_name;
            // The flow's plan_desc takes the master's plan_memo.
            flow.plan_desc = this._master.plan_memo;
            flow.begin_date = this._master.begin_date;
            flow.end_date = this._master.end_date;
            flow.week = this._master.week;
            flow.vip_type = this._master.vip_type;
            flow.branch_no = SISString.Str2Str( this.txtBranchList.Text);
        }
        /// <summary>
        /// 填充货组基础数据
        /// </summary>
        /// <param name="flow"></param>
        /// <param name="item"></param>
        /// <param name="cls"></param>
        /// <param name="brand"></param>
        private void icbToFlow(t_pub_plan_flow flow, string item, string cls, string brand)
        {
            // Sets all three range fields at once. Passing an empty string clears a field, which
            // is how whole-store and single-range flows blank the other two.
            flow.item_no = item;
            flow.item_clsno = cls;
            flow.item_brandno = brand;
        }
        /// <summary>
        /// 获取赠送有效期模式 0:自定义天数  1:指定日期段
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private string GetGiftValidDate(int row)
        {
            // Encodes gift validity for grid row row. Mode "0" gives "0$" followed by the day
            // count, so valid_day 30 gives "0$30". Any other mode gives "1$" followed by the begin
            // and end dates as yyyy-MM-dd joined by "#".
            string para = "0&30";
             string val = SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[row]["valid_day_mode"].ToString());
            if (val == "0")
            {
                para = "0$" + SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[row]["valid_day"].ToString());
            }
            else
            {
                DateTime dt1;
                // If a date does not parse, TryParse leaves DateTime.MinValue, which is written as
                // 0001-01-01.
                DateTime.TryParse(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[row]["valid_begin_date"].ToString()), out dt1);
                DateTime dt2;
                DateTime.TryParse(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[row]["valid_end_date"].ToString()), out dt2);
                para = "1$" + dt1.ToString("yyyy-MM-dd") + "#" + dt2.ToString("yyyy-MM-dd");
            }
            return para;
        }
        private void AddDetail(int row,string plan_no, int row_id, string para, string val)
        {
            // With row zero or above, this overwrites the detail already at that index in
            // _detailList, and an index past the end throws. A negative row appends a new detail.
            // Both paths then set the same four fields.
            t_pub_plan_detail detail = null;
            if (row >= 0)
            {
                detail = _detailList[row];
            }
            else
            {
                detail = new t_pub_plan_detail();
                _detailList.Add(detail);
            }
            detail.row_id = row_id;
            detail.plan_no = plan_no;
            // The rule parameter and value are stored after passing through Str2Str.
            detail.rule_para = SISString.Str2Str(para);
            detail.rule_val = SISString.Str2Str(val);
        }
    }
}
