/*
 * Applies group-quantity promotions to a copy of the sale lines and hands the result back only if
 * it lowers the sale total. PGAmtBeforeTOT clones the lines and sets aside any item that has a pc
 * or pd line. It gets plan numbers from the business layer and runs ExecResult for each plan on
 * the remaining lines. ExecResult uses GetList to read a plan's groups from its detail rows and
 * GetGroupModel to total the eligible quantity per item. It then discounts matched lines, stamps
 * them with the group number, and splits a line when only part of it is needed. Afterwards the
 * set-aside lines are added back and the totals are compared.
 */
using System;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using EVMETOR.MODEL;
using PubPromotionFunc;
using PubPromotionFunc.Commen;
using PubPromotionFunc.Bll;
using PubAssistance;
using System.Data.SQLite;
using PubPromotionFunc.AssitanceDAL;
using PubPromotionFunc.Model;
namespace PubPromotionFunc.Promotion
{
    public class PGPromotion
    {
        /// <summary>
        /// 放在营促处理之前 用于计算 满金额促销之前 的金额
        /// </summary>
        /// <param name="listSaleFLow"></param>
        /// <param name="cardType"></param>
        /// <returns></returns>
        public static bool PGAmtBeforeTOT(List<t_rm_saleflow> listSaleFLow, string cardType)
        {
            // Value of the caller's original lines, compared at the end with the processed total.
            decimal saleMoneySum = 0;
            decimal promotionSum = 0;
            // The promotion works on clones, so the caller's list changes only through the final
            // replacement.
            List<t_rm_saleflow> listSaleFlowCopy = new List<t_rm_saleflow>();
            List<t_rm_saleflow> tmpSaleFlow = new List<t_rm_saleflow>();
            // Item numbers are wrapped in commas so that Contains matches whole numbers only; for
            // example ",A1," is not found in ",A12,".
            string saleItemNoStr = ",";
            string clsNoStr=",";
            string brandStr = ",";
            foreach (t_rm_saleflow saleFlow in listSaleFLow)
            {
                t_rm_saleflow tmp = saleFlow.Clone() as t_rm_saleflow;
                listSaleFlowCopy.Add(tmp);
                saleMoneySum += saleFlow.sale_price * saleFlow.sale_qnty;
                if (!saleItemNoStr.Contains("," + saleFlow.item_no + ","))
                {
                    saleItemNoStr = saleItemNoStr + saleFlow.item_no + ",";
                    clsNoStr = clsNoStr + saleFlow.item_clsno + ",";
                    brandStr = brandStr + saleFlow.item_brand + ",";

                }
            }
            // Removing the leading comma leaves a trailing one, so Split gives an empty last part
            // that the loop bound leaves out; for example "A1,B2," splits into 3 parts and the
            // loop visits 2.
            saleItemNoStr = saleItemNoStr.Substring(1);
            clsNoStr = clsNoStr.Substring(1);
            brandStr = brandStr.Substring(1);
            ArrayList arrSaleItemNo = new ArrayList();
            for (int i = 0; i < saleItemNoStr.Split(',').Length - 1; i++)
            {
                if (saleItemNoStr.Split(',').Length >= 2)
                {
                    // An item that has any pc or pd line is set aside whole in arrSaleItemNo and
                    // skips PG processing; its lines are added back after the plans run.
                    List<t_rm_saleflow> listGroupSafeLow = listSaleFlowCopy.FindAll(item => (item.item_no == saleItemNoStr.Split(',')[i] && (item.spec_flag == "pc" || item.spec_flag == "pd")));
                    if (listGroupSafeLow.Count > 0)
                    {
                        if (!arrSaleItemNo.Contains(saleItemNoStr.Split(',')[i]))
                        {
                            arrSaleItemNo.Add(saleItemNoStr.Split(',')[i]);
                            continue;
                        }
                    }
                }
                List<t_rm_saleflow> tmpSale = new List<t_rm_saleflow>();
                // Every other item adds all of its copied lines to tmpSaleFlow, the list the plans
                // act on.
                tmpSale = GetListSaleFlowNew(listSaleFlowCopy, saleItemNoStr.Split(',')[i]);
                if (tmpSale != null && tmpSale.Count > 0)
                {
                    foreach (t_rm_saleflow tmp in tmpSale)
                    {
                        if (tmp.spec_flag != "pc" && tmp.spec_flag != "pd")
                        {
                            tmpSaleFlow.Add(tmp);
                        }
                    }
                }
            }
            List<GroupModel> itemModel = PubGetModel.GetItemModel(tmpSaleFlow, RetailGlobal.IsPromotionBySource, RetailGlobal.IsPosYCTJ);//单品列表
            // With no eligible item or fewer than two lines there is nothing to group, so the
            // caller's list stays as it was.
            if (itemModel == null || tmpSaleFlow.Count <= 1 || itemModel.Count <= 0)
                return true;
            List<string> arrItemNo = PubGetModel.ChangeToString(itemModel);
            // The detail table loaded for each plan depends on whether the trade version is "Y".
            List<string> group = RetailGlobal.Bll.GetPlanOfPG(cardType, arrItemNo);
            string TV = RetailGlobal.TradeVersions;
            foreach (string plan_no in group)
            {
                DataTable detaiDt = null;
                if ("Y".Equals(TV))
                {
                    detaiDt = RetailGlobal.Bll.GetPlanDetailYearSeason(plan_no);
                }
                else
                {
                    detaiDt = RetailGlobal.Bll.GetPlanDetailAll(plan_no);
                }

                // All plans run on the same tmpSaleFlow, so lines stamped with a pro_id by one
                // plan are skipped by the eligibility checks of the plans after it.
                ExecResult(tmpSaleFlow, detaiDt, TV);
            }
            List<t_rm_saleflow> tmpSF = null;
            // The set-aside lines go back in unchanged, so the total and the replacement cover the
            // whole sale.
            for (int i = 0; i < arrSaleItemNo.Count; i++)
            {
                tmpSF = new List<t_rm_saleflow>();
                tmpSF = listSaleFlowCopy.FindAll(item => item.item_no == arrSaleItemNo[i].ToString());
                if (tmpSF != null)
                {
                    foreach (t_rm_saleflow saleFLow in tmpSF)
                    {
                        tmpSaleFlow.Add(saleFLow);
                    }
                }
            }
            foreach (t_rm_saleflow itemSale in tmpSaleFlow)
            {
                promotionSum += itemSale.sale_price * itemSale.sale_qnty;
            }
            // Only a net reduction replaces the caller's lines. For example, an original
            // 2×10+1×5=25 against a processed 2×8+1×5=21 clears the list and refills it with
            // clones of the processed lines; equal totals leave the original lines in place.
            if (saleMoneySum > promotionSum)
            {
                listSaleFLow.Clear();
                foreach (t_rm_saleflow temp in tmpSaleFlow)
                {
                    listSaleFLow.Add(temp.Clone() as t_rm_saleflow);
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the copied lines with the given item number; FindAll gives an empty list when
        /// none match.
        /// </summary>
        private static List<t_rm_saleflow> GetListSaleFlowNew(List<t_rm_saleflow> listSaleFLow, string itemNo)
        {
            List<t_rm_saleflow> listTempSaleflow = listSaleFLow.FindAll(item => item.item_no == itemNo);
            if (listTempSaleflow == null)
            {
                return null;
            }
            return listTempSaleflow;
        }

        /// <summary>
        /// 执行结果
        /// </summary>
        /// <param name="listSaleflow"></param>
        /// <param name="detaiDt"></param>
        /// <returns></returns>
        public static bool ExecResult(List<t_rm_saleflow> listSaleflow, DataTable detaiDt, string tradeVersions = null)
        {
            // Applies one plan in passes. Each pass rebuilds the groups, keeps one qualifying item
            // per group, and discounts that item's required quantity. Passes repeat until no line
            // matches, so a sale holding twice a group's quantity is promoted twice. It returns
            // false for an empty table or when any group has no item with enough quantity, and
            // changes made in earlier passes stay.
            if (detaiDt.Rows.Count == 0)
                return false;
            string plan_no = SIString.TryStr(detaiDt.Rows[0]["plan_no"]).Trim();
            string rule_no = SIString.TryStr(detaiDt.Rows[0]["rule_no"]).Trim();
            t_rm_plan_master model = new t_rm_plan_master();
            // Year and season are filled only for trade version "Y"; the model is used only for
            // the CheckPromotionItem eligibility test.
            if ("Y" == tradeVersions)
            {
                model.year_no = SIString.TryStr(detaiDt.Rows[0]["year_no"]).Trim();
                model.season_id = SIString.TryStr(detaiDt.Rows[0]["season_id"]).Trim();
            }
            while (true)
            {
                bool isResolve = false;
                // The groups are rebuilt every pass because the pruning below removes entries from
                // listitem.
                List<t_rm_promotion_pg> listPG = GetList(detaiDt);
                // Quantities are counted again every pass; lines given a pro_id earlier drop out,
                // so each pass sees only unpromoted quantity.
                List<GroupModel> listGroupModel = GetGroupModel(listSaleflow, model);
                foreach (t_rm_promotion_pg itemPg in listPG)
                {
                    bool result = false;
                    for (int i = 0; i < itemPg.listitem.Count; i++)
                    {
                        t_bd_item_pg itemPGInfo = itemPg.listitem[i];
                        GroupModel currItem = listGroupModel
                            .Find(groupModel => (groupModel.GroupNo == itemPGInfo.item_no
                                 )
                                 && (groupModel.Qty >= itemPGInfo.sale_qnty)//15-03-13数量加上大于等于判断;
                                 );
                        if (currItem == null)
                        {
                            // Stepping i back keeps the element that moves into slot i from being
                            // skipped.
                            itemPg.listitem.RemoveAt(i);
                            i--;
                        }
                        else
                        {
                            result = true;
                        }
                    }
                    // Keeps the candidate with the largest required quantity and breaks ties by
                    // the lower price; for example (2, 9.0), (2, 8.5) and (1, 5) keep (2, 8.5).
                    if (itemPg.listitem.Count > 1)
                    {
                        t_bd_item_pg remain = null;
                        for (int i = 0; i < itemPg.listitem.Count; i++)
                        {
                            t_bd_item_pg iPG = itemPg.listitem[i];
                            if (i == 0)
                            {
                                remain = iPG;
                            }
                            else
                            {
                                if (iPG.sale_qnty > remain.sale_qnty)
                                    remain = iPG;
                                else if (iPG.sale_qnty == remain.sale_qnty && iPG.sale_price < remain.sale_price)
                                    remain = iPG;
                            }
                        }
                        if (remain != null)
                        {
                            itemPg.listitem.Clear();
                            itemPg.listitem.Add(remain);
                        }
                    }
                    // Every group must match; a single unmatched group ends the plan.
                    if (!result)
                    {
                        return false;
                    }
                }
                foreach (t_rm_promotion_pg itemPg in listPG)
                {
                    foreach (t_bd_item_pg itemPGInfo in itemPg.listitem)
                    {
                        // currQty is the required quantity still to be taken from this item's
                        // lines, in list order.
                        decimal currQty = itemPGInfo.sale_qnty;
                        for (int i = 0; i < listSaleflow.Count; i++)
                        {
                            if (currQty <= 0)
                                break;
                            t_rm_saleflow saleflow = listSaleflow[i];
                            // These exclusions match GetGroupModel, so allocation uses the same
                            // lines whose counts qualified the group; lines priced below source
                            // price take part only when IsPosYCTJ is set.
                            if (saleflow.sell_way.ToString() == "C"
                                || saleflow.sale_price == 0
                                || saleflow.Gift_type == "1"
                                || !PubAssistanceFunc.CheckPromotionItem(model, saleflow)
                                || SIString.TryInt(saleflow.pro_id) > 0
                                || (!RetailGlobal.IsPosYCTJ && saleflow.sale_price < saleflow.source_price))
                            {
                                continue;
                            }
                            if (saleflow.item_no == itemPGInfo.item_no)
                            {
                                // Any matched line triggers another pass of the outer loop.
                                isResolve = true;
                                // A line that is wholly used gets the group number as pro_id; its
                                // price, pref_amt and plan change only if its price is above the
                                // group price.
                                if (saleflow.sale_qnty <= currQty)
                                {
                                    saleflow.pro_id = itemPg.group_no.ToString();
                                    if (saleflow.sale_price > itemPGInfo.sale_price)
                                    {
                                        saleflow.sale_price = itemPGInfo.sale_price;
                                        saleflow.sale_money = saleflow.sale_qnty * saleflow.sale_price;
                                        saleflow.pref_amt = saleflow.sale_qnty * (saleflow.source_price - saleflow.sale_price);//优惠金额等于原特价-促销价格
                                        saleflow.CurPlan = new t_rm_plan_master_extend();
                                        saleflow.CurPlan.PlanModel = new t_rm_plan_master();
                                        saleflow.CurPlan.PlanModel.plan_no = plan_no;
                                        saleflow.CurPlan.PlanModel.rule_no = rule_no;
                                    }
                                    currQty -= saleflow.sale_qnty;
                                }
                                else
                                {
                                    // Splits the line. For example, with 3 needed, a line of 5 at
                                    // 10 and a group price of 8, the original keeps 2 at 10 (money
                                    // 20). A clone takes 3 at 8 (money 24) with pref_amt
                                    // 3×(source_price−8). The original keeps no pro_id, so it can
                                    // qualify in a later pass.
                                    saleflow.sale_qnty = saleflow.sale_qnty - currQty;
                                    saleflow.sale_money = saleflow.sale_qnty * saleflow.sale_price;
                                    saleflow.source_money = saleflow.source_price * saleflow.sale_qnty;
                                    saleflow.pref_amt = saleflow.sale_qnty * (saleflow.source_price - saleflow.sale_price);//优惠金额等于原特价-促销价格

                                    t_rm_saleflow newFlow = saleflow.Clone() as t_rm_saleflow;
                                    newFlow.pro_id = itemPg.group_no.ToString();
                                    newFlow.sale_qnty = currQty;
                                    newFlow.source_money = newFlow.source_price * newFlow.sale_qnty;
                                    currQty = 0;
                                    if (newFlow.sale_price > itemPGInfo.sale_price)
                                    {
                                        newFlow.sale_price = itemPGInfo.sale_price;
                                    }

                                    newFlow.sale_money = newFlow.sale_qnty * newFlow.sale_price;
                                    newFlow.pref_amt = newFlow.sale_qnty * (newFlow.source_price - newFlow.sale_price);//优惠金额等于原特价-促销价格
                                    newFlow.CurPlan = new t_rm_plan_master_extend();
                                    newFlow.CurPlan.PlanModel = new t_rm_plan_master();
                                    newFlow.CurPlan.PlanModel.plan_no = plan_no;
                                    newFlow.CurPlan.PlanModel.rule_no = rule_no;
                                    // The clone is added at the end, and break leaves the line
                                    // loop because currQty is used up.
                                    listSaleflow.Add(newFlow);
                                    break;
                                }
                            }

                        }
                    }
                }
                if (!isResolve)
                    break;
            }
            return true;
        }

        /// <summary>
        /// Reads groups from the detail rows. Each row whose rule_para starts with G adds its
        /// row_id slot to the group numbered by rule_val. Rows with the same row_id then give
        /// ITEM{id} as the item number, T{id} as the required quantity and R{id} as the group
        /// price. For example, row_id 3 with ITEM3=A1, T3=2 and R3=8 becomes a slot needing 2 of A1
        /// at 8.
        /// </summary>
        private static List<t_rm_promotion_pg> GetList(DataTable detaiDt)
        {
            List<t_rm_promotion_pg> listPG = new List<t_rm_promotion_pg>();
            string rulePara = string.Empty;
            string ruleVal = string.Empty;
            t_rm_promotion_pg groupNoModel = null;
            DataRow[] rows = detaiDt.Select(" rule_para like 'G%'");
            foreach (DataRow row in rows)
            {
                rulePara = SIString.TryStr(row["rule_para"]).Trim();
                ruleVal = SIString.TryStr(row["rule_val"]).Trim();
                if (rulePara.Length == 0)
                    continue;
                t_bd_item_pg tempitem = new t_bd_item_pg();
                tempitem.row_id = SIString.TryInt(row["row_id"]);
                // Slots with the same group number share one group, so listitem holds alternative
                // items for that group.
                groupNoModel = GroupExist(listPG, SIString.TryInt(ruleVal));
                if (groupNoModel != null)
                {
                    groupNoModel.listitem.Add(tempitem);
                }
                else
                {
                    groupNoModel = new t_rm_promotion_pg();
                    groupNoModel.group_no = SIString.TryInt(ruleVal);
                    groupNoModel.listitem.Add(tempitem);
                    listPG.Add(groupNoModel);
                }
            }
            DataRow[] tempRows;
            foreach (t_rm_promotion_pg temp in listPG)
            {
                foreach (t_bd_item_pg tempItem in temp.listitem)
                {
                    tempRows = detaiDt.Select(string.Format("row_id = {0}", tempItem.row_id));
                    foreach (DataRow row in tempRows)
                    {
                        rulePara = SIString.TryStr(row["rule_para"]).Trim();
                        ruleVal = SIString.TryStr(row["rule_val"]).Trim();
                        if (rulePara == "ITEM" + tempItem.row_id.ToString())
                        {
                            tempItem.item_no = ruleVal;
                        }
                        if (rulePara == "T" + tempItem.row_id.ToString())
                        {
                            tempItem.sale_qnty = SIString.TryDec(ruleVal);
                        }
                        if (rulePara == "R" + tempItem.row_id.ToString())
                        {
                            tempItem.sale_price = SIString.TryDec(ruleVal);
                        }
                    }
                }
            }
            return listPG;
        }
        /// <summary>
        /// 模型和其数据的转换
        /// </summary>
        /// <param name="listSaleflow"></param>
        /// <returns></returns>
        private static List<GroupModel> GetGroupModel(
            List<t_rm_saleflow> listSaleflow
            , t_rm_plan_master master = null)
        {
            //合并相同 ITEM的列表
            List<GroupModel> listGroupModel = new List<GroupModel>();
            // Totals sale_money and sale_qnty per item number over the eligible lines, so one item
            // spread over several lines counts together; for example, lines of 2 and 1 give Qty 3,
            // which ExecResult compares with each slot's required quantity.
            foreach (t_rm_saleflow saleflow in listSaleflow)
            {
                if (saleflow.sell_way.ToString() == "C"//零售支持组合销售;
                                || saleflow.sale_price == 0
                                || saleflow.Gift_type == "1"  //特价为0 和 赠品 不参与PQ;
                                || !PubAssistanceFunc.CheckPromotionItem(master, saleflow)
                                || SIString.TryInt(saleflow.pro_id) > 0)
                    continue;
                bool isTrue = false;
                // Lines sold below source price count only when IsPosYCTJ is set.
                if (PubPromotionFunc.Commen.RetailGlobal.IsPosYCTJ)
                {
                    isTrue = true;
                }
                if (!isTrue && saleflow.sale_price < saleflow.source_price)
                    continue;
                GroupModel currModel = listGroupModel
                    .Find(item => item.GroupNo == saleflow.item_no);
                if (currModel == null)
                {
                    currModel = new GroupModel();
                    currModel.GroupNo = saleflow.item_no;
                    listGroupModel.Add(currModel);
                }
                currModel.Amt += saleflow.sale_money;
                currModel.Qty += saleflow.sale_qnty;
            }
            return listGroupModel;
        }
        /// <summary>
        /// Returns the first group with that number, or null so the caller creates a new one.
        /// </summary>
        private static t_rm_promotion_pg GroupExist(List<t_rm_promotion_pg> listPG, int group_no)
        {
            foreach (t_rm_promotion_pg temp in listPG)
            {
                if (temp.group_no == group_no)
                    return temp;
            }
            return null;
        }


        /// <summary>
        /// One promotion group: group_no becomes the pro_id of promoted lines, and listitem holds
        /// the candidate slots, which ExecResult narrows to one.
        /// </summary>
        public class t_rm_promotion_pg
        {
            public t_rm_promotion_pg() { }
            public int group_no = 0;
            public bool is_valid = false;



            public List<t_bd_item_pg> listitem = new List<t_bd_item_pg>();
        }
        /// <summary>
        /// One slot: the item, its required quantity and its group price, keyed by the detail
        /// row_id.
        /// </summary>
        public class t_bd_item_pg
        {
            public int row_id = 0;
            public decimal sale_qnty = 0;
            public decimal sale_price = 0;
            public string item_no = string.Empty;
            public t_bd_item_pg() { }
        }
    }
}
