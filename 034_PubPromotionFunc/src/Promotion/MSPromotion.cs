/*
 * Applies N+M (buy a set quantity for a fixed group price) promotions to a list of sale lines
 * before the total is taken. MSAmtBeforeTOT picks the plans whose conditions the basket meets,
 * lets the caller choose among them through a callback when needed, and runs ExecMSAmtBeforeTOT
 * once per chosen plan. ExecMSAmtBeforeTOT reads the group quantity and price from the plan's
 * parameters and collects the lines that qualify. It spreads the group price over whole groups in
 * proportion to each unit's source price, then rebuilds listSaleFlow in place. Each execution
 * works on the list as the previous one left it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EVMETOR.MODEL;
using PubPromotionFunc.Commen;

namespace PubPromotionFunc.Promotion
{
    /// <summary>
    /// N+M商品促销
    /// </summary>
    public static class MSPromotion
    {
        /// <summary>
        /// Returns false only when the selection dialog comes back null or empty; every other path
        /// returns true, including when no plan qualifies. Exceptions from ExecMSAmtBeforeTOT are
        /// not caught here and reach the caller.
        /// </summary>
        public static bool MSAmtBeforeTOT(List<t_rm_saleflow> listSaleFlow, string cardType, Func<string, bool> OnError, Func<List<t_rm_plan_master>> GetOtherMaster, Func<List<t_rm_plan_master_extend>, List<t_rm_plan_master_extend>> ShowPromotionSelectDialog)
        {
            //准备判断条件，构造条件对象
            GroupModel allModel = PubGetModel.GetALLModel(listSaleFlow, RetailGlobal.IsPromotionBySource, RetailGlobal.IsSpePriceJoinFull, null);
            // These first models are built without a plan and only feed the plan query below.
            // supcustModel is built once here and reused unchanged in every JudgeCondition call.
            List<GroupModel> clsModel = PubGetModel.GetClsModel(listSaleFlow, RetailGlobal.IsPromotionBySource, RetailGlobal.IsSpePriceJoinFull, null);
            List<GroupModel> brandModel = PubGetModel.GetBrandModel(listSaleFlow, RetailGlobal.IsPromotionBySource, RetailGlobal.IsSpePriceJoinFull, null);
            List<GroupModel> itemModel = PubGetModel.GetItemModel(listSaleFlow, RetailGlobal.IsPromotionBySource, RetailGlobal.IsSpePriceJoinFull, null);
            List<GroupModel> supcustModel = PubGetModel.GetSupcustModel(listSaleFlow, RetailGlobal.IsPromotionBySource, RetailGlobal.IsSpePriceJoinFull, null);
            // Filled only for plans whose range_flag is "I"; other ranges pass null for the item
            // scope.
            GroupModel itemScopeModel = null;

            //查询出促销主表
            List<t_rm_plan_master> listPlanMaster = new List<t_rm_plan_master>();
            List<t_rm_plan_master_extend> listPlanExt = new List<t_rm_plan_master_extend>();
            // Class, brand, supplier and item codes present in the basket are turned into strings
            // and passed to the query along with the branch and card type.
            listPlanMaster = RetailGlobal.Bll.GetPromoteMasterMS(RetailGlobal.BranchNo, cardType, "0", PubGetModel.ChangeToString(clsModel), PubGetModel.ChangeToString(brandModel), PubGetModel.ChangeToString(supcustModel), PubGetModel.ChangeToString(itemModel));
            //获取其他模式促销方案
            List<t_rm_plan_master> otherPlanModel = GetOtherMaster.Invoke();
            // The callback may return null; only a non-null result is appended to the fetched
            // plans.
            if (otherPlanModel != null)
            {
                listPlanMaster.AddRange(otherPlanModel);
            }

            // Each candidate plan is checked against models rebuilt for that plan, and plans that
            // pass are collected into listPlanExt through AddMaster.
            foreach (t_rm_plan_master planModel in listPlanMaster)
            {
                allModel = PubGetModel.GetALLModel(listSaleFlow, RetailGlobal.IsPromotionBySource, RetailGlobal.IsSpePriceJoinFull, planModel);
                clsModel = PubGetModel.GetClsModel(listSaleFlow, RetailGlobal.IsPromotionBySource, RetailGlobal.IsSpePriceJoinFull, planModel);
                brandModel = PubGetModel.GetBrandModel(listSaleFlow, RetailGlobal.IsPromotionBySource, RetailGlobal.IsSpePriceJoinFull, planModel);
                if (planModel.range_flag == "I")
                {
                    // For item-range plans the item model is narrowed using the plan's condition
                    // number, so only the listed items count toward the condition.
                    itemScopeModel = PubGetModel.GetItemModel(listSaleFlow, PubAssistanceFunc.GetConditionNo(planModel), RetailGlobal.IsPromotionBySource, RetailGlobal.IsSpePriceJoinFull, planModel);
                    if (PubConditionJudge.JudgeCondition(listSaleFlow, allModel, clsModel, brandModel, supcustModel, itemScopeModel, null, planModel.rule_condition, planModel.DicParm, planModel))
                    {
                        PubAssistanceFunc.AddMaster(listPlanExt, planModel);
                    }
                }
                else
                {
                    if (PubConditionJudge.JudgeCondition(listSaleFlow, allModel, clsModel, brandModel, supcustModel, null, null, planModel.rule_condition, planModel.DicParm, planModel))
                    {
                        PubAssistanceFunc.AddMaster(listPlanExt, planModel);
                    }
                }
            }
            // GetBestPromotion receives every qualifying plan and the error callback; what it
            // returns is the working set for the rest of this method.
            List<t_rm_plan_master_extend> planItems = PubAssistanceFunc.GetBestPromotion(listPlanExt, OnError);

            // The dialog appears when several plans remain, or when RetailGlobal.MsPromotionSelect
            // is set and exactly one remains. With zero plans, the else branch runs over an empty
            // list and nothing changes.
            if (planItems.Count > 1 || (RetailGlobal.MsPromotionSelect && planItems.Count == 1))
            {
                List<t_rm_plan_master_extend> dialog = ShowPromotionSelectDialog.Invoke(planItems);
                // A cancelled or empty selection aborts the whole step with false, and
                // listSaleFlow stays untouched.
                if (dialog == null || dialog.Count == 0)
                {
                    return false;
                }
                // Models are rebuilt before each plan because the previous ExecMSAmtBeforeTOT call
                // may have split, merged and reordered the lines in listSaleFlow.
                foreach (var item in dialog)
                {
                    allModel = PubGetModel.GetALLModel(listSaleFlow, RetailGlobal.IsPromotionBySource, RetailGlobal.IsSpePriceJoinFull, item.PlanModel);
                    clsModel = PubGetModel.GetClsModel(listSaleFlow, RetailGlobal.IsPromotionBySource, RetailGlobal.IsSpePriceJoinFull, item.PlanModel);
                    brandModel = PubGetModel.GetBrandModel(listSaleFlow, RetailGlobal.IsPromotionBySource, RetailGlobal.IsSpePriceJoinFull, item.PlanModel);
                    ExecMSAmtBeforeTOT(listSaleFlow, allModel, clsModel, brandModel, item.PlanModel);
                    // Logs the first line's flow_no, or "-" when the list is empty, together with
                    // the plan number of each executed plan.
                    Gfunc.WriteErrorLog(string.Format("MSAmtBeforeTOT flow_no:{0}, plan_no:{1}", listSaleFlow.Count > 0 ? listSaleFlow[0].flow_no : "-", item.PlanModel == null ? "-" : item.PlanModel.plan_no));
                }
            }
            else
            {
                foreach (var item in planItems)
                {
                    // Entries without a PlanModel are skipped on this path; the dialog path passes
                    // item.PlanModel through without this check.
                    if (item.PlanModel != null)
                    {
                        allModel = PubGetModel.GetALLModel(listSaleFlow, RetailGlobal.IsPromotionBySource, RetailGlobal.IsSpePriceJoinFull, item.PlanModel);
                        clsModel = PubGetModel.GetClsModel(listSaleFlow, RetailGlobal.IsPromotionBySource, RetailGlobal.IsSpePriceJoinFull, item.PlanModel);
                        brandModel = PubGetModel.GetBrandModel(listSaleFlow, RetailGlobal.IsPromotionBySource, RetailGlobal.IsSpePriceJoinFull, item.PlanModel);
                        ExecMSAmtBeforeTOT(listSaleFlow, allModel, clsModel, brandModel, item.PlanModel);
                        Gfunc.WriteErrorLog(string.Format("MSAmtBeforeTOT flow_no:{0}, plan_no:{1}", listSaleFlow.Count > 0 ? listSaleFlow[0].flow_no : "-", item.PlanModel == null ? "-" : item.PlanModel.plan_no));
                    }
                }
            }
            // The boolean result of each ExecMSAmtBeforeTOT call is not inspected here.
            return true;
        }
        /// <summary>
        /// N+M商品促销
        /// </summary>
        /// <returns>满足促销条件-处理促销-处理金额并且返回true</returns>
        public static bool ExecMSAmtBeforeTOT(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, t_rm_plan_master planModel)
        {
            // isEnd and number drive the scan over the T1, T2, … parameters. n ends up as the
            // group price and qty as the group size taken from the same parameter index.
            bool isEnd = true;
            int number = 1;//N+M商品促销的第几个条件
            decimal n = 0;//N+M商品促销的方价
            decimal tmpR = 0;//临时条件数量
            decimal currentTotalAmt = 0; //临时总金额

            decimal qty = 0; //N+M商品促销的条件数量
            decimal sumqty = 0, sumamt = 0;  //符合此促销总数量，总金额
            // Counts how many whole groups the price-ordered walk below can actually fill; it may
            // end lower than the theoretical count.
            int costQty = 0; //实际消耗的组数
            ArrayList arrayCls = new ArrayList();
            ArrayList arrayBrand = new ArrayList();
            ArrayList arrayItem = new ArrayList();
            string prefixItem = "ITEM";
            string prefixCls = "CLS";
            string prefixBrand = "BRAND";
            // Parameter keys are matched case-insensitively by prefix, so keys such as ITEM1,
            // ITEM2 or CLS1 all feed the matching list with their values.
            foreach (KeyValuePair<string, string> parm in planModel.DicParm)
            {
                if (parm.Key.ToUpper().StartsWith(prefixItem))//商品
                {
                    arrayItem.Add(parm.Value);
                }
                else if (parm.Key.ToUpper().StartsWith(prefixCls))//类别
                {
                    arrayCls.Add(parm.Value);
                }
                else if (parm.Key.ToUpper().StartsWith(prefixBrand))//品牌
                {
                    arrayBrand.Add(parm.Value);
                }
            }
            string key;
            // The scan stops at the first missing T key. For example T1=2/R1=30 and T2=3/R2=40
            // give qty=3 and n=40, because the largest T that has a matching R wins.
            while (isEnd)
            {
                key = "T" + number;
                if (planModel.DicParm.ContainsKey(key))
                {
                    // A threshold of "9999999" is skipped without reading its R value, but the
                    // scan continues to the next index.
                    if (planModel.DicParm[key] == "9999999")
                    {
                        number++;
                        continue;
                    }
                }
                else
                {
                    isEnd = false;
                    break;
                }
                // A T without a matching R is ignored. tmpR comes from the T value, and n from the
                // R value of the same index.
                if (planModel.DicParm.ContainsKey("R" + number))
                {
                    tmpR = SIString.TryDec(planModel.DicParm["T" + number]);
                    if (tmpR > qty)
                    {
                        qty = tmpR;
                        n = SIString.TryDec(planModel.DicParm["R" + number]);
                    }
                }

                number++;
            }
            // No usable threshold means no group size, which would later divide by zero, so the
            // plan is rejected with an exception naming plan_no.
            if (qty == 0)
            {
                throw new Exception(string.Format("促销方案：{0}，存在异常数据，请到软件后台重新设置。", planModel.plan_no));
            }
            List<t_rm_saleflow> listResult = new List<t_rm_saleflow>();
            List<t_rm_saleflow> listTmpSale = new List<t_rm_saleflow>();
            string currentBrand = "";
            // MS plans and MT plans collect lines with different filters. Any other rule_no leaves
            // listResult empty, so the sumqty check below returns true without changes.
            if (planModel.rule_no == "MS")
            {
                foreach (t_rm_saleflow saleflow in listSaleFlow)
                {
                    // Lines already carrying an MS plan are set aside unchanged. Set-aside lines
                    // in listTmpSale are put back into the list when it is rebuilt.
                    if (saleflow.CurPlan != null && saleflow.CurPlan.PlanModel.rule_no == "MS")  //已参与其他促销
                    {
                        listTmpSale.Add(saleflow);
                    }
                    else if (saleflow.sale_price == 0 || saleflow.Gift_type == "1" || saleflow.sell_way == 'C' || saleflow.sell_way == 'B')
                    {
                        //商品赠送，积分兑换，员工身份，现金兑换
                        listTmpSale.Add(saleflow);
                    }
                    else if (!PubAssistanceFunc.CheckPromotionItem(planModel, saleflow))
                    {
                        // The Contains check keeps a line from being added twice to the set-aside
                        // list.
                        if (!listTmpSale.Contains(saleflow))
                            listTmpSale.Add(saleflow);
                    }
                    else
                    {
                        // Lines with item_flag "1" never join the promotion.
                        if (saleflow.item_flag == "1")
                        {
                            listTmpSale.Add(saleflow);
                            continue;
                        }
                        bool IsEnd = false;
                        // When special prices may not join, a line priced below its member price,
                        // or below its source price when SpecialPlanNoVipPrice is off, is set
                        // aside. IsEnd keeps it out of the sums even if its range matches.
                        if (!RetailGlobal.IsSpePriceJoinFull)
                        {
                            if (RetailGlobal.SpecialPlanNoVipPrice)
                            {
                                if (saleflow.sale_price < saleflow.vip_price && saleflow.item_flag != "1")
                                {
                                    listTmpSale.Add(saleflow);
                                    IsEnd = true;
                                }
                            }
                            else
                            {
                                if (saleflow.sale_price < saleflow.source_price && saleflow.item_flag != "1")
                                {
                                    listTmpSale.Add(saleflow);
                                    IsEnd = true;
                                }
                            }
                        }
                        
                        bool isPass = false;
                        if (planModel.range_flag == "A")
                        {
                            isPass = true;
                        }
                        else if (planModel.range_flag == "B")
                        {
                            // When OpenBrandOneLevel6bit is set, the whole item_brand is compared
                            // with BRAND1. Otherwise item_brand is first cut to BRAND1's length
                            // with SubChar.
                            currentBrand = planModel.DicParm["BRAND1"].ToString();
                            if (RetailGlobal.OpenBrandOneLevel6bit)
                            {
                                if (SIString.CheckString(saleflow.item_brand, currentBrand))
                                    isPass = true;
                            }
                            else
                            {
                                if (SIString.CheckString(SIString.SubChar(saleflow.item_brand, currentBrand.Length), currentBrand))  //品牌全部符合条件的品牌(非全数，非模糊)
                                    isPass = true;
                            }
                        }
                        else if (planModel.range_flag == "C")
                        {
                            currentBrand = planModel.DicParm["CLS1"].ToString();
                            if (SIString.CheckString(SIString.SubChar(saleflow.item_clsno, currentBrand.Length), currentBrand))  //类别全部符合条件的类别(非全数，非模糊)
                                isPass = true;
                        }
                        else if (planModel.range_flag == "I")
                        {
                            // arrayItem holds the values of every ITEM-prefixed parameter, so any
                            // listed item number passes.
                            if (arrayItem.Contains(saleflow.item_no))
                                isPass = true;
                        }
                        else if (planModel.range_flag == "W" || planModel.range_flag == "O")  
                        {
                            bool is1 = false;
                            bool is2 = false;
                            // Class codes are matched by their even-length prefixes. For "010203"
                            // the prefixes "01", "0102" and "010203" are looked up in arrayCls.
                            for (int j = 1; j <= saleflow.item_clsno.Length / 2; j++)
                            {
                                if (arrayCls.Contains(saleflow.item_clsno.Substring(0, 2 * j)))
                                    is1 = true;
                            }
                            if (!RetailGlobal.OpenBrandOneLevel6bit)
                            {
                                for (int j = 1; j <= saleflow.item_brand.Length / 2; j++)
                                {
                                    if (arrayBrand.Contains(saleflow.item_brand.Substring(0, 2 * j)))
                                        is2 = true;
                                }
                                // For an odd-length brand with no even-prefix match, odd-length
                                // prefixes are tried too. For "12345" the even pass checks "12"
                                // and "1234", and this pass checks "1", "123" and "12345".
                                if (!is2 && saleflow.item_brand.Length % 2 > 0)
                                {
                                    for (int j = 1; j <= saleflow.item_brand.Length / 2 + 1; j++)
                                    {
                                        if (arrayBrand.Contains(saleflow.item_brand.Substring(0, 2 * j - 1)))
                                            is2 = true;
                                    }
                                }
                            }
                            else
                            {
                                if (arrayBrand.Contains(saleflow.item_brand))
                                    is2 = true;
                            }
                            if (planModel.range_flag == "W")
                            {
                                if (is1)
                                {
                                    if (is2)
                                        isPass = true;
                                }
                            }
                            else if (planModel.range_flag == "O")
                            {
                                if (is1 || is2)
                                    isPass = true;
                            }
                        }
                        // A line that passes adds its quantity and quantity × sale_price to sumqty
                        // and sumamt. A line that fails is set aside once.
                        if (saleflow.item_flag != "1")            //属性不符合条件商品
                        {
                            if (isPass && !IsEnd)
                            {
                                sumqty += saleflow.sale_qnty;
                                sumamt += saleflow.sale_qnty * saleflow.sale_price;
                                listResult.Add(saleflow);
                            }
                            else if (!listTmpSale.Contains(saleflow))   //防止被折扣重复计算。
                                listTmpSale.Add(saleflow);
                        }
                    }
                }
            }
            else if (planModel.rule_no == "MT") //先会员后N+M的顺序
            {
                // Same flow as MS, except lines already under an MT plan are set aside, and
                // special-priced lines are skipped right away with continue.
                foreach (t_rm_saleflow saleflow in listSaleFlow)
                {
                    if (saleflow.CurPlan != null && saleflow.CurPlan.PlanModel.rule_no == "MT")  //已参与其他促销
                    {
                        listTmpSale.Add(saleflow);
                    }
                    else if (saleflow.sale_price == 0 || saleflow.Gift_type == "1" || saleflow.sell_way == 'C' || saleflow.sell_way == 'B')
                    {
                        //商品赠送，积分兑换，员工身份，现金兑换
                        listTmpSale.Add(saleflow);
                    }
                    else if (!PubAssistanceFunc.CheckPromotionItem(planModel, saleflow))
                    {
                        if (!listTmpSale.Contains(saleflow))
                            listTmpSale.Add(saleflow);
                    }
                    else
                    {

                        if (saleflow.item_flag == "1")      //先会员后N+M的顺序,属性不符合条件商品
                        {
                            listTmpSale.Add(saleflow);//购买属性
                            continue;
                        }

                        // A line put aside here goes straight to the next line, so it never
                        // reaches the range test.
                        if (!RetailGlobal.IsSpePriceJoinFull)
                        {
                            if (RetailGlobal.SpecialPlanNoVipPrice)
                            {
                                if (saleflow.sale_price < saleflow.vip_price)
                                {
                                    listTmpSale.Add(saleflow);
                                    continue;
                                }
                            }
                            else
                            {
                                if (saleflow.sale_price < saleflow.source_price)
                                {
                                    listTmpSale.Add(saleflow);
                                    continue;
                                }
                            }
                        }

                        bool isPass = false;
                        // For MT, ranges B and C share one test that passes on a class-prefix
                        // match or a brand-prefix match. Any other range except I, such as A,
                        // never passes, so those lines are set aside.
                        if (planModel.range_flag == "B" || planModel.range_flag == "C")
                        {
                            for (int i = 1; i <= saleflow.item_clsno.Length / 2; i++)
                            {
                                if (arrayCls.Contains(saleflow.item_clsno.Substring(0, 2 * i)))
                                {
                                    isPass = true;                            
                                }
                            }
                            bool is1 = false;
                            if (!RetailGlobal.OpenBrandOneLevel6bit)
                            {
                                for (int i = 1; i <= saleflow.item_brand.Length / 2; i++)
                                {
                                    if (arrayBrand.Contains(saleflow.item_brand.Substring(0, 2 * i)))
                                    {
                                        is1 = true;
                                        isPass = true;
                                    }
                                }
                                if (!is1 && saleflow.item_brand.Length % 2 > 0)
                                {
                                    for (int i = 1; i <= saleflow.item_brand.Length / 2 + 1; i++)
                                    {
                                        if (arrayBrand.Contains(saleflow.item_brand.Substring(0, 2 * i - 1)))
                                        {
                                            is1 = true;
                                            isPass = true;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (arrayBrand.Contains(saleflow.item_brand))
                                {
                                    is1 = true;
                                    isPass = true;
                                }
                            }
                            
                        }
                        else if (planModel.range_flag == "I")
                        {
                            if (arrayItem.Contains(saleflow.item_no))
                                isPass = true;
                        }
                        // item_flag "1" lines have already left through continue above, so this
                        // guard always holds here.
                        if (saleflow.item_flag != "1")
                        {
                            if (isPass)
                            {
                                sumqty += saleflow.sale_qnty;
                                sumamt += saleflow.sale_qnty * saleflow.sale_price;
                                listResult.Add(saleflow);
                            }
                            else if (!listTmpSale.Contains(saleflow))
                                listTmpSale.Add(saleflow);
                        }
                    }
                }
            }
            

            // Fewer qualifying units than one group size means no group can form, and the list is
            // left as it is.
            if (sumqty < qty)
            {
                return true;
            }
            //判断折扣后是否大于原价
            decimal result = sumqty / qty * n - sumamt;
            // Skips the promotion when the group price pro-rated over all qualifying units exceeds
            // what they cost now. For example qty 3, n 100, sumqty 6 and sumamt 240 give 200 − 240
            // = −40, so it proceeds.
            if (result > 0)
            {
                return true;
            }
            //按价格从高到低排序
            listResult.Sort(SortSourcePrice);

            //需要消耗的组数
            int consumSqty = Convert.ToInt32(Math.Floor(sumqty / qty));
            //由于实际赠送数量消耗数量不一致，需要定位。例如满足5+1要求的商品A，商品为10件，实际消耗12件
            //总的符合数量
            decimal sqtySum = 0;
            // Walks the lines from most to least expensive, adding up quantity and value. When the
            // pro-rated group price exceeds the value gathered so far, the run is dropped and
            // counting restarts at the next line.
            for (int j = 0; j < listResult.Count; j++)
            {
                var data = listResult[j];
                var tmpQty = data.sale_qnty;
                sqtySum += tmpQty;
                currentTotalAmt += tmpQty * data.sale_price;
                // Restarting here means cheaper leading lines that would cost more under the group
                // price do not count toward a group.
                if (sqtySum / qty * n > currentTotalAmt)
                {
                    sqtySum = 0;
                    currentTotalAmt = 0;
                }
                else
                {
                    // Whole groups are booked into costQty. The leftover units are revalued at the
                    // current line's sale_price, and the walk stops once the theoretical group
                    // count is reached.
                    if (sqtySum - qty >= 0)
                    {
                        var cnt = Convert.ToInt32(Math.Floor(sqtySum / qty));
                        costQty += cnt;
                        sqtySum -= qty * cnt;
                        currentTotalAmt = sqtySum * data.sale_price;
                    }
                    if (consumSqty == costQty)
                        break;
                }
            }
            //这里有两种情况，实际消耗量要么比计算需要的消耗量多
            //例如满足5+1要求5个商品，实际数量为15时，实际消耗为12
            //1.先扣除多余的数量，
            decimal left = sumqty % qty;
            // Leftover units are the ones not in any whole group. When the walk filled fewer
            // groups, the group count shrinks to costQty and more units become leftovers. For
            // example qty 3, sumqty 7 and costQty 2 leave 1 unit.
            if (costQty > 0)
            {
                consumSqty = costQty;
                left = sumqty - costQty * qty;
            }
            while (left > 0)
            {
                //往赠送里面放商品
                var t = (t_rm_saleflow)listResult[listResult.Count - 1].Clone();
                //大于商品本身数量，表示市数量不一致
                if (listResult[listResult.Count - 1].sale_qnty > left)
                {
                    // Leftovers are taken from the cheapest lines at the end of the sorted list.
                    // Here the last line keeps its other units, and a clone holding only the
                    // leftover units goes to the set-aside list.
                    listResult[listResult.Count - 1].sale_qnty = listResult[listResult.Count - 1].sale_qnty - left;
                    listResult[listResult.Count - 1].sale_money = listResult[listResult.Count - 1].sale_qnty *
                                                                  listResult[listResult.Count - 1].sale_price;
                    //原价与现价都不变
                    t.sale_qnty = left;//数量一致
                    t.sale_money = t.sale_qnty * t.sale_price;//数量一致
                    listTmpSale.Add(t);//加到待合并列表
                    sumamt -= t.sale_money;
                    left = 0;
                }
                else if (listResult[listResult.Count - 1].sale_qnty == left)
                {
                    //数量一致
                    listTmpSale.Add(t);//加到待合并列表
                    // When the last line holds exactly the leftover units, it moves whole to the
                    // set-aside list.
                    listResult.RemoveAt(listResult.Count - 1);//LAST元素
                    sumamt -= t.sale_money;
                    left = 0;
                }
                else
                {
                    // When the last line holds fewer units than are left over, it moves whole and
                    // the loop continues with the next-cheapest line.
                    listTmpSale.Add(t);//加到待合并列表
                    listResult.RemoveAt(listResult.Count - 1);//LAST元素
                    sumamt -= t.sale_money;
                    left -= t.sale_qnty;
                }
            }
            //2.要么实际比计算的多，例如满足5+1要求5个商品，实际数量为15时，实际消耗为18
            //需要消耗的总数量，算出赠送金额的分摊列表
            var gifList = new decimal[consumSqty];
            // gifList holds one total per group: the source_price of each unit, summed qty at a
            // time in list order. With qty 3, A with 2 units at 50 and B with 4 units at 30 give
            // 130 and 90.
            int j1 = 0;//GIF指针
            int i1 = 0;//数量指针
            // The inner loop steps once per unit of sale_qnty. i1 counts the units placed in the
            // current group, and j1 is the group index.
            for (int i = 0; i < listResult.Count; i++)
            {
                decimal saleQty = listResult[i].sale_qnty;
                for (int j = 0; j < saleQty; j++)
                {
                    if (i1 < qty)
                    {
                        gifList[j1] += listResult[i].source_price;//累计金额
                        i1++;
                    }
                    else
                    {
                        j1++;
                        // Once every group is full, the remaining units of this line are not
                        // summed. i1 is reset, but later lines can still add to the last group.
                        if (j1 >= gifList.Length)
                        {
                            i1 = 0;
                            break;
                        }
                        gifList[j1] += listResult[i].source_price;//累计金额
                        i1 = 1;
                    }
                }
            }

            //重构后方价列表
            var tmps = new List<t_rm_saleflow>();
            //放到赠送耗用列表
            i1 = 0;//计算数量
            var resultIndex = 0; //商品指针
            bool index = false;//指针是否要跳
            t_rm_saleflow splitData = null;
            // Each group takes qty units from listResult in order. Each unit gets the group price
            // split in proportion to its source price, and the split lines are appended to tmps.
            for (int i = 0; i < gifList.Length; i++)
            {
                i1 = Convert.ToInt32(qty);
                // index is true when the previous group took only part of a line. splitData then
                // already refers to that line's remainder, which sits in listResult, so it is not
                // cloned again.
                if (!index && resultIndex < listResult.Count)
                {
                    splitData =
                        listResult[resultIndex].Clone() as t_rm_saleflow;
                }
                int pyi = 0;
                while (i1 > 0)
                {
                    //指针跳转
                    if (pyi != 0)
                    {
                        // After the first pass inside a group, the next line is cloned fresh. The
                        // group stops early if the lines run out.
                        if (resultIndex >= listResult.Count)
                            break;
                        splitData = listResult[resultIndex].Clone() as t_rm_saleflow;
                    }
                    // The line holds more units than the group still needs. Only i1 units are
                    // priced into tmps, and the rest stays in listResult for the next group.
                    if (splitData.sale_qnty > i1)
                    {
                        decimal tmp = 0;
                        if (splitData.sale_qnty - i1 > 0)
                            tmp = splitData.sale_qnty - i1;
                        //防止被0除
                        if (gifList[i] == 0)
                            throw new Exception(string.Format("促销方案：{0}，存在异常数据，请到软件后台重新设置。", planModel.plan_no));
                        // Share price = n ÷ group source total × the unit's source price, rounded
                        // to the number of decimals given by the second character of
                        // PosSaleAmtPointF. With n 100, total 130 and source 50 this gives 38.46
                        // at two decimals.
                        var tmpPrice = Math.Round(n / gifList[i] * splitData.source_price, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));//分摊出来的方价
                        splitData.sale_qnty = i1;
                        splitData.sale_money = tmpPrice * splitData.sale_qnty;

                        PubAssistanceFunc.SetResultToSaleflow(planModel, splitData, tmpPrice);

                        tmps.Insert(tmps.Count, splitData);
                        //第resultIndex个商品取出一部分
                        splitData = listResult[resultIndex].Clone() as t_rm_saleflow;
                        splitData.sale_qnty = tmp;//剩下的数量
                        splitData.sale_money = splitData.sale_price * splitData.sale_qnty;
                        listResult[resultIndex] = splitData;//取代LIST中的对像
                        i1 = 0;
                        index = true;
                    }
                        //数量比剩下的数量大
                    else if (splitData.sale_qnty < i1)
                    {
                        //防止被0除
                        if (gifList[i] == 0)
                            throw new Exception(string.Format("促销方案：{0}，存在异常数据，请到软件后台重新设置。", planModel.plan_no));
                        var tmpPrice = Math.Round(n / gifList[i] * splitData.source_price, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));//分摊出来的方价
                        splitData.sale_money = tmpPrice * splitData.sale_qnty;

                        PubAssistanceFunc.SetResultToSaleflow(planModel, splitData, tmpPrice);

                        tmps.Insert(tmps.Count, splitData);
                        // The line held fewer units than needed. All of it is priced, and the
                        // group takes the rest from the next line.
                        i1 -= Convert.ToInt32(splitData.sale_qnty);
                        index = false;
                        resultIndex++;
                    }
                    else if (splitData.sale_qnty == i1)
                    {
                        //防止被0除
                        if (gifList[i] == 0)
                            throw new Exception(string.Format("促销方案：{0}，存在异常数据，请到软件后台重新设置。", planModel.plan_no));
                        // The line exactly fills the group, so it is priced whole and both
                        // counters move on.
                        var tmpPrice = Math.Round(n / gifList[i] * splitData.source_price, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));//分摊出来的方价
                        splitData.sale_qnty = i1;
                        splitData.sale_money = tmpPrice * splitData.sale_qnty;

                        PubAssistanceFunc.SetResultToSaleflow(planModel, splitData, tmpPrice);

                        tmps.Insert(tmps.Count, splitData);
                        i1 = 0;
                        resultIndex++;
                        index = false;
                    }
                    pyi++;
                }
            }
            //这里需要判断分摊的价格与计算出的赠送是否一致
            //算出最终差额，放到最后一笔商品

            //放最后一笔商品数量为大于1，则数量-1，拆出一行承担差额
            if (tmps.Count > 0)
            {
                //算出之前商品促销金额和
                decimal totalMs = 0;
                // Rounded share prices rarely add up exactly to n per group. Only lines now
                // carrying an MS or MT plan are summed, to measure the gap.
                foreach (var item in tmps)
                {
                    if (item.CurPlan != null && item.CurPlan.PlanModel != null)
                    {
                        if (item.CurPlan.PlanModel.rule_no == "MS" || item.CurPlan.PlanModel.rule_no == "MT")
                        {
                            totalMs += item.sale_money;
                        }
                    }
                }
                //计算金额差额
                decimal lastAmt = (n * consumSqty) - totalMs;
                // The gap is n × group count minus the priced total. For example two groups at 100
                // priced to 199.98 leave 0.02 to add.
                if (lastAmt != 0)
                {
                    // When the last priced line has several units, one unit is split off to carry
                    // the whole gap, so the other units keep the rounded share price.
                    if (tmps[tmps.Count - 1].sale_qnty > 1)
                    {
                        //自动拆出一行来
                        splitData = tmps[tmps.Count - 1].Clone() as t_rm_saleflow;
                        tmps[tmps.Count - 1].sale_qnty--;
                        tmps[tmps.Count - 1].sale_money = tmps[tmps.Count - 1].sale_price*tmps[tmps.Count - 1].sale_qnty;
                        splitData.sale_qnty = 1;
                        splitData.sale_money = splitData.sale_price*splitData.sale_qnty + lastAmt;
                        splitData.sale_price = splitData.sale_money / splitData.sale_qnty;//重算方价
                        tmps.Insert(tmps.Count, splitData);
                    }
                    else
                    {
                        // A single-unit last line absorbs the gap itself, and its price is
                        // recomputed from the new money.
                        tmps[tmps.Count - 1].sale_money = tmps[tmps.Count - 1].sale_money + lastAmt;
                        tmps[tmps.Count - 1].sale_price = tmps[tmps.Count - 1].sale_money / tmps[tmps.Count - 1].sale_qnty;//重算方价
                    }
                }
                //生成最终金额，将listtmpSale再加进listSalFlow
                listSaleFlow.Clear();//原列表不用先
                // listSaleFlow is rebuilt in place: the set-aside lines come first, then the
                // promotion-priced lines. Callers holding this list see the new contents.
                foreach (var item in listTmpSale)
                {
                    listSaleFlow.Add(item);
                }
                foreach (var item in tmps)
                {
                    listSaleFlow.Add(item);
                }
            }
            #region 合并促销金额只有一笔的商品
            // Adjacent split pieces are merged back when both carry the same MS or MT plan number
            // and share item, barcode, sale_price and IsJC. Quantity, money and source money are
            // added together.
            for (int i = 0; i < listSaleFlow.Count; i++)
            {
                for (int j = i + 1; j < listSaleFlow.Count; j++)
                {
                    if (listSaleFlow[i].CurPlan != null)
                    {
                        if (listSaleFlow[i].CurPlan.PlanModel.rule_no == "MS" || listSaleFlow[i].CurPlan.PlanModel.rule_no == "MT")
                        {
                            if (listSaleFlow[i].item_no == listSaleFlow[j].item_no
                                && listSaleFlow[i].item_barcode == listSaleFlow[j].item_barcode
                                && listSaleFlow[i].sale_price == listSaleFlow[j].sale_price
                                && listSaleFlow[i].IsJC == listSaleFlow[j].IsJC
                                && listSaleFlow[j].CurPlan != null
                                && listSaleFlow[i].CurPlan.PlanModel.plan_no == listSaleFlow[j].CurPlan.PlanModel.plan_no)
                            {
                                listSaleFlow[i].sale_qnty += listSaleFlow[j].sale_qnty;
                                listSaleFlow[i].sale_money += listSaleFlow[j].sale_money;
                                listSaleFlow[i].source_money += listSaleFlow[j].source_money;
                                listSaleFlow.RemoveAt(j);
                                // After a removal the same j index now points to the next line, so
                                // it is decremented to check that line as well.
                                j--;
                            }
                        }
                    }
                }
            }

            #endregion
            // Every path that reaches the end returns true; true does not show whether any group
            // was priced.
            return true;
        }

       /// <summary>
       /// Orders lines from highest to lowest sale_price, then source_price, then quantity. Ties
       /// end in ascending flow_id, so cheaper lines sit at the end where leftovers are taken.
       /// </summary>
       private static int SortSourcePrice(t_rm_saleflow a2, t_rm_saleflow a1)
        {
            //从大到下排序
            int Result;
            Result = a1.sale_price.CompareTo(a2.sale_price);
            if (Result != 0)
                return Result;

            Result = a1.source_price.CompareTo(a2.source_price);
            if (Result != 0)
                return Result;
            Result = a1.sale_qnty.CompareTo(a2.sale_qnty);
            if (Result != 0)
                return Result;
            return a2.flow_id.CompareTo(a1.flow_id);
        }
    }
}
