/*
 * Applies fixed-price promotions to a sale's lines by multiplying each line's base price by the
 * plan's ratio parameter R1 and writing the lower price back through
 * PubAssistanceFunc.SetResultToSaleflow. The two single-plan methods match lines against one plan
 * by range flag (all, brand, class or item, compared against curSale for item plans).
 * ExecResultOfReduceForDQ first requires the in-range quantity to reach the threshold T1.
 * ExecResultOfAddForJTDQ handles several threshold plans at once: it splits lines into single
 * units, sorts them by source price, counts units per plan, class, brand or item code, picks one
 * winning plan per unit, and finally restores flow_id order. All three methods change the passed
 * sale lines in place.
 */
using EVMETOR.MODEL;
using System;
using System.Collections;
using System.Collections.Generic;
using PubPromotionFunc.Commen;

namespace PubPromotionFunc.Promotion
{
    #region 定价促销算法
    /// <summary>
    /// Stateless helpers: every input arrives as a parameter, and results are written into the
    /// t_rm_saleflow objects themselves, apart from the global rounding and brand settings read
    /// from RetailGlobal.
    /// </summary>
    public static class DQPromotion
    {
        /// <summary>
        /// 定价结算
        /// </summary>
        /// <param name="listSaleFlow">商品列表</param>
        /// <param name="allModel">全场完全匹配传入条件</param>
        /// <param name="listCls">商品小类完全匹配传入条件</param>
        /// <param name="listBrand">商品品牌完全匹配传入条件[模糊匹配]</param>
        /// <param name="listSupcust">供应商完全匹配传入条件</param>
        /// <param name="itemModel">单品完全匹配传入条件</param>
        /// <param name="curSale">当前所结算商品</param>
        /// <param name="planModel">匹配成功的优惠计划</param>
        /// <returns></returns>
        public static bool ExecResultOfAddForDQ(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, List<GroupModel> listSupcust, GroupModel itemModel, t_rm_saleflow curSale, t_rm_plan_master planModel
            , t_rm_vip_info vipInfo = null, List<t_rm_vip_cls_discount> vipTypeClsDiscount = null)
        {
            // Multiplier taken from R1: the new unit price is base price × oper_r, so with a
            // source price of 10 and R1 of 0.8 the line is offered at 8.
            decimal oper_r = 0;
            decimal newPrice = 0;
            bool blnProcess = false;
            string p_cls = string.Empty;
            string p_cls1 = string.Empty;
            string p_band = string.Empty;
            string p_item = string.Empty;
            int v_iLen = 0;

            int v_iLen1 = 0;

            if (planModel.DicParm.ContainsKey("R1"))
            {
                oper_r = SIString.TryDec(planModel.DicParm["R1"]);
            }
            else
            {
                oper_r = 0;
            }

            // When R1 is absent or yields zero, the method returns false before any line is
            // touched. That is its only false result.
            if (oper_r == 0)
            {
                return false;
            }

            // Every line in the sale is considered, not only curSale. curSale matters only for
            // item-range plans, where a line matches by item_no.
            foreach (t_rm_saleflow item in listSaleFlow)
            {
                // A line is eligible only if it has a nonzero sale price, sell_way is not 'B',
                // Gift_type is not "1", and both the discount check and the plan's item check
                // accept it.
                if (item.sale_price != 0 && item.sell_way != 'B' && item.Gift_type != "1" && PubAssistanceFunc.CheckAllowDiscount(item) && PubAssistanceFunc.CheckPromotionItem(planModel, item))
                {
                    blnProcess = false;
                    // Range flag "A" accepts every eligible line. "B", "C" and "I" test brand,
                    // class and item number, and any other flag leaves blnProcess false, so the
                    // line is skipped.
                    if (planModel.range_flag == "A")
                    {
                        blnProcess = true;
                    }
                    else if (planModel.range_flag == "B")
                    {
                        // Without a BRAND1 parameter no line can match a brand plan, because
                        // blnProcess stays false.
                        if (planModel.DicParm.ContainsKey("BRAND1"))
                        {
                            p_band = SIString.TryStr(planModel.DicParm["BRAND1"]);

                            v_iLen = p_band.Length;
                            // When OpenBrandOneLevel6bit is on, the whole item brand is compared
                            // with BRAND1. Otherwise the brand is first passed through SubChar
                            // with BRAND1's length.
                            if (RetailGlobal.OpenBrandOneLevel6bit)
                            {
                                if (SIString.CheckString(item.item_brand, p_band))
                                {
                                    blnProcess = true;
                                }
                            }
                            else
                            {
                                if (SIString.CheckString(SIString.SubChar(item.item_brand, v_iLen), p_band))
                                {
                                    blnProcess = true;
                                }
                            }

                        }
                    }
                    else if (planModel.range_flag == "C")
                    {
                        if (planModel.DicParm.ContainsKey("CLS1"))
                        {
                            p_cls = SIString.TryStr(planModel.DicParm["CLS1"]);
                            v_iLen1 = p_cls.Length;
                            // Class match by prefix: with CLS1 "01" and item_clsno "0102", the
                            // first two characters "01" are compared and the line matches.
                            if (v_iLen1 < item.item_clsno.Length)
                            {
                                p_cls1 = item.item_clsno.Substring(0, v_iLen1).ToString();
                                if (SIString.CheckString(p_cls, p_cls1))
                                {
                                    blnProcess = true;
                                }
                            }
                            else
                            {
                                // When CLS1 is as long as or longer than the item's class, the
                                // full strings are compared instead. So CLS1 "0102" against item
                                // class "01" does not match.
                                if (SIString.CheckString(item.item_clsno, p_cls))
                                {
                                    blnProcess = true;
                                }
                            }
                        }
                    }
                    else if (planModel.range_flag == "I")
                    {
                        // Item plans reprice only the lines whose item_no matches curSale's.
                        if (SIString.CheckString(item.item_no, curSale.item_no))
                        {
                            blnProcess = true;
                        }
                    }
                    else
                    {
                        blnProcess = false;
                    }

                    if (blnProcess)
                    {
                        // Plans with rule_no "DQ" and other_para "1" price card-holding lines from
                        // the VIP price that GetVipPriceInfo returns. All other cases use
                        // source_price, so R1 is applied to the original price and not to an
                        // already-discounted sale price.
                        if (planModel.rule_no == "DQ" && planModel.other_para == "1" && !string.IsNullOrEmpty(item.card_no))
                        {
                            decimal price = PubAssistanceFunc.GetVipPriceInfo(vipInfo, item, vipTypeClsDiscount);
                            newPrice = price * oper_r;
                        }
                        else
                        {
                            newPrice = item.source_price * oper_r;//实际售价
                        }

                        // The new price is written when it is lower than the current sale price.
                        // On an exact tie it is also written, but only if the line's current plan
                        // has a rule_no that occurs as a substring of "DE/DF/PE". The string
                        // Contains check also accepts substrings such as "D".
                        if (item.sale_price > newPrice || (item.sale_price == newPrice && item.CurPlan != null && item.CurPlan.PlanModel != null && !string.IsNullOrEmpty(item.CurPlan.PlanModel.rule_no) && "DE/DF/PE".Contains(item.CurPlan.PlanModel.rule_no)))
                        {
                            // The whole sale list is passed along with the plan and price; what
                            // SetResultToSaleflow does with the list is decided there.
                            PubAssistanceFunc.SetResultToSaleflow(planModel, item, newPrice, listSaleFlow);
                        }
                    }
                }
            }

            // Returns true whether or not any line was repriced; callers cannot tell from the
            // result that nothing changed.
            return true;
        }

        /// <summary>
        /// 定价适用筛选商品计算
        /// </summary>
        public static bool ExecResultOfReduceForDQ(List<t_rm_saleflow> listSaleFlow, t_rm_saleflow curSale, t_rm_plan_master master
            , t_rm_vip_info vipInfo = null, List<t_rm_vip_cls_discount> vipTypeClsDiscount = null)
        {
            // Total quantity of in-range lines, compared with T1 before any price is changed.
            decimal sumQnty = 0;
            bool blnProcess = false;
            decimal newPrice = 0;
            decimal oper_r = 0;
            int v_iLen = 0;
            string p_cls = string.Empty;
            string p_cls1 = string.Empty;
            string p_band = string.Empty;
            string p_item = string.Empty;
            int v_iLen1 = 0;

            if (master.DicParm.ContainsKey("R1"))
            {
                oper_r = SIString.TryDec(master.DicParm["R1"]);
            }
            // With no T1 the threshold stays 0, so the quantity test always passes.
            decimal oper_t = 0;
            if (master.DicParm.ContainsKey("T1"))
            {
                oper_t = SIString.TryDec(master.DicParm["T1"]);
            }

            //取出满足要求的商品总数量
            foreach (t_rm_saleflow item in listSaleFlow)
            {
                // This counting pass skips CheckAllowDiscount. Lines that refuse discounts still
                // count toward T1, but the second pass never reprices them.
                if (item.sale_price != 0 && item.sell_way != 'B' && item.Gift_type != "1" && PubAssistanceFunc.CheckPromotionItem(master, item))
                {
                    blnProcess = false;
                    if (master.range_flag == "A")
                    {
                        blnProcess = true;
                    }
                    else if (master.range_flag == "B")
                    {
                        if (master.DicParm.ContainsKey("BRAND1"))
                        {
                            // p_band and v_iLen keep the last values set here. The second pass
                            // uses them to decide whether a brand prefix check is needed.
                            p_band = SIString.TryStr(master.DicParm["BRAND1"]);
                            v_iLen = p_band.Length;
                            if (RetailGlobal.OpenBrandOneLevel6bit)
                            {
                                if (SIString.CheckString(item.item_brand, p_band))
                                {
                                    blnProcess = true;
                                }
                            }
                            else
                            {
                                if (SIString.CheckString(SIString.SubChar(item.item_brand, v_iLen), p_band))
                                {
                                    blnProcess = true;
                                }
                            }
                        }
                    }
                    else if (master.range_flag == "C")
                    {
                        if (master.DicParm.ContainsKey("CLS1"))
                        {
                            // p_cls and v_iLen1 likewise carry the CLS1 value and its length into
                            // the second pass. They remain empty/zero if no eligible line reached
                            // this branch.
                            p_cls = SIString.TryStr(master.DicParm["CLS1"]);
                            v_iLen1 = p_cls.Length;
                            if (v_iLen1 < item.item_clsno.Length)
                            {
                                p_cls1 = item.item_clsno.Substring(0, v_iLen1).ToString();
                                if (SIString.CheckString(p_cls, p_cls1))
                                {
                                    blnProcess = true;
                                }
                            }
                            else
                            {
                                if (SIString.CheckString(item.item_clsno, p_cls))
                                {
                                    blnProcess = true;
                                }
                            }
                        }
                    }
                    else if (master.range_flag == "I")
                    {
                        if (SIString.CheckString(item.item_no, curSale.item_no))
                        {
                            blnProcess = true;
                        }
                    }
                    else
                    {
                        blnProcess = false;
                    }

                    if (blnProcess)
                    {
                        // Quantities are added as decimals, so weighed lines contribute fractions.
                        // For example, 1.5 kg plus 2 units gives 3.5.
                        sumQnty += item.sale_qnty;
                    }
                }
            }

            // Example: T1 = 3 with in-range quantities 1 and 2 gives sumQnty 3, so the plan
            // applies. With only 2 units no line is repriced, yet the method still returns true.
            if (oper_t <= sumQnty)
            {
                bool rtn;
                t_rm_plan_master_extend t;
                foreach (t_rm_saleflow item in listSaleFlow)
                {
                    // This repricing pass adds CheckAllowDiscount to the eligibility conditions
                    // used in the counting pass.
                    if (item.sale_price != 0 && item.sell_way != 'B' && item.Gift_type != "1" && PubAssistanceFunc.CheckAllowDiscount(item) && PubAssistanceFunc.CheckPromotionItem(master, item))
                    {
                        blnProcess = false;
                        if (master.range_flag == "A")
                        {
                            blnProcess = true;
                        }
                        else if (master.range_flag == "B")
                        {
                            // Unlike the counting pass, a brand plan here reprices only lines
                            // whose brand equals curSale's brand.
                            if (SIString.CheckString(item.item_brand, curSale.item_brand))
                            {
                                // If the counting pass captured BRAND1, both the line's and
                                // curSale's brands must also match it after SubChar. If not, the
                                // equality with curSale's brand is enough.
                                if (!string.IsNullOrEmpty(p_band) && v_iLen > 0)
                                {
                                    if (SIString.CheckString(SIString.SubChar(item.item_brand, v_iLen), p_band)
                                        && SIString.CheckString(SIString.SubChar(curSale.item_brand, v_iLen), p_band))
                                    {
                                        blnProcess = true;
                                    }
                                }
                                else
                                {
                                    blnProcess = true;
                                }
                            }
                        }
                        else if (master.range_flag == "C")
                        {
                            // Class plans check the line and curSale against CLS1 after SubChar
                            // with CLS1's length. They are not required to share curSale's full
                            // class.
                            if (!string.IsNullOrEmpty(p_cls) && v_iLen1 > 0)
                            {
                                if (SIString.CheckString(SIString.SubChar(item.item_clsno, v_iLen1), p_cls) &&
                                    SIString.CheckString(SIString.SubChar(curSale.item_clsno, v_iLen1), p_cls))
                                {
                                    blnProcess = true;
                                }
                            }
                            else
                            {
                                // When no CLS1 was captured, every eligible line in a class plan
                                // is repriced.
                                blnProcess = true;
                            }
                        }
                        else if (master.range_flag == "I")
                        {
                            if (SIString.CheckString(item.item_no, curSale.item_no))
                            {
                                blnProcess = true;
                            }
                        }
                        else
                        {
                            blnProcess = false;
                        }

                        if (blnProcess)
                        {
                            // Same base-price choice as ExecResultOfAddForDQ: the VIP price for
                            // card holders on "DQ" plans with other_para "1", and source_price
                            // otherwise.
                            if (master.rule_no == "DQ" && master.other_para == "1" && !string.IsNullOrEmpty(item.card_no))
                            {
                                decimal price = PubAssistanceFunc.GetVipPriceInfo(vipInfo, item, vipTypeClsDiscount);
                                newPrice = price * oper_r;
                            }
                            else
                            {
                                newPrice = item.source_price * oper_r;//实际售价
                            }

                            // Only a strictly lower price is applied here; ties never overwrite
                            // the line's current plan.
                            if (item.sale_price > newPrice)
                            {
                                t = new t_rm_plan_master_extend();
                                t.PlanModel = master;
                                // The price is rounded to the number of decimals given by the
                                // character at index 1 of PosSalePrcPointF. If that digit is 2,
                                // 7.996 becomes 8.00 before it is stored.
                                t.has_spe_price = Math.Round(newPrice, Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));
                                rtn = PubAssistanceFunc.SetResultToSaleflow(t.PlanModel, item, t.has_spe_price, listSaleFlow);
                            }

                        }

                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 聚体定价
        /// </summary>
        public static List<t_rm_saleflow> ExecResultOfAddForJTDQ(List<t_rm_saleflow> listSaleFlow, t_rm_saleflow curSale, List<t_rm_plan_master> listPlanModel
            , t_rm_vip_info vipInfo = null, List<t_rm_vip_cls_discount> vipTypeClsDiscount = null)
        {
            // Running unit counts keyed by the CLS1, BRAND1 or ITEM1 code. They persist across all
            // lines of this call, so plans with the same code share one counter.
            Dictionary<string, decimal> dicCls = new Dictionary<string, decimal>();
            Dictionary<string, decimal> dicBrand = new Dictionary<string, decimal>();
            Dictionary<string, decimal> dicItem = new Dictionary<string, decimal>();
            // The all-store counter is keyed by the plan object itself, so each whole-store plan
            // counts separately.
            Dictionary<t_rm_plan_master, decimal> dicAll = new Dictionary<t_rm_plan_master, decimal>();
            #region 聚体促销分类
            List <t_rm_plan_master> listAll = new List<t_rm_plan_master>();
            List<t_rm_plan_master> listCls = new List<t_rm_plan_master>();
            List<t_rm_plan_master> listBrand = new List<t_rm_plan_master>();
            List<t_rm_plan_master> listItem = new List<t_rm_plan_master>();
            // Plans are split by range flag. A plan with any other flag is dropped and never
            // considered.
            foreach (t_rm_plan_master master in listPlanModel)
            {
                if (master.range_flag == "A")
                {
                    listAll.Add(master);
                }
                else if (master.range_flag == "C")
                {
                    listCls.Add(master);
                }
                else if (master.range_flag == "B")
                {
                    listBrand.Add(master);
                }
                else if (master.range_flag == "I")
                {
                    listItem.Add(master);
                }
            }
            #endregion

            #region 处理拆单商品行
            //处理拆单商品行
            List<t_rm_saleflow> temSaleFlow = new List<t_rm_saleflow>();
            //处理拆单商品行
            for (int i = 0; i < listSaleFlow.Count; i++)
            {
                // Fresh items with an empty spec_flag and sell_way other than 'C' stay as one
                // line. Other lines with quantity above 1 are split into unit lines.
                if (listSaleFlow[i].IsFreshItem && string.IsNullOrEmpty(listSaleFlow[i].spec_flag) && listSaleFlow[i].sell_way != 'C')//新鲜品不拆行,非散称品
                {
                    temSaleFlow.Add(listSaleFlow[i]);
                }
                else if (listSaleFlow[i].sale_qnty > 1)
                {
                    // Splitting example: a quantity of 2.5 runs the loop for j = 0, 1 and 2,
                    // giving clones of 1, 1 and 0.5. The remaining quantity is decremented on each
                    // pass.
                    decimal sale_qnty = listSaleFlow[i].sale_qnty;
                    for (decimal j = 0; j < listSaleFlow[i].sale_qnty; j++)
                    {
                        var temModel = listSaleFlow[i].Clone() as t_rm_saleflow;
                        temModel.sale_qnty = sale_qnty > 1 ? 1 : sale_qnty;
                        // Each clone's sale and source money is recomputed for its own quantity.
                        // The result is rounded to the decimals given by the character at index 1
                        // of PosSaleAmtPointF.
                        temModel.sale_money = Math.Round(temModel.sale_qnty * temModel.sale_price, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        temModel.source_money = Math.Round(temModel.source_price * temModel.sale_qnty, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));//原应收金额
                        sale_qnty--;
                        temSaleFlow.Add(temModel);
                    }
                }
                else
                {
                    temSaleFlow.Add(listSaleFlow[i]);
                }
            }
            #endregion

            // Lines with a zero price, Gift_type "1", or spec_flag "pd"/"pc" are set aside and
            // appended after the sorted lines, so they never add to any threshold count.
            List<t_rm_saleflow> listGift = new List<t_rm_saleflow>();//未参与排序商品列表
            List<t_rm_saleflow> listTemSaleFlow = new List<t_rm_saleflow>();
            foreach (t_rm_saleflow item in temSaleFlow)
            {
                //将买赠活动、定价活动、折扣商品优先排除在外不参与活动
                if (item.sale_price == 0 || item.Gift_type == "1" || item.spec_flag == "pd" || item.spec_flag == "pc")
                {
                    listGift.Add(item);
                }
                else
                {
                    listTemSaleFlow.Add(item);
                }
            }

            //排序按原价高-低排
            t_rm_saleflow tempModel = null;
            // Pairwise swap sort by source_price, highest first. Counters fill in this order, so
            // the first units processed reach a threshold last. With T1 = 3 and unit prices 10, 8,
            // 6, only the 6 qualifies. The sort is not stable for equal prices.
            for (int i = 0; i < listTemSaleFlow.Count; i++)
            {
                for (int j = i + 1; j < listTemSaleFlow.Count; j++)
                {
                    if (listTemSaleFlow[j].source_price > listTemSaleFlow[i].source_price)//降序
                    {
                        tempModel = listTemSaleFlow[i];
                        listTemSaleFlow[i] = listTemSaleFlow[j];
                        listTemSaleFlow[j] = tempModel;
                    }
                }
            }
            // The caller's list is emptied and refilled with the split and sorted lines, so the
            // caller ends up holding the clones rather than its original lines.
            listSaleFlow.Clear();
            foreach (var item in listTemSaleFlow)
            {
                listSaleFlow.Add(item);
            }
            foreach (var item in listGift)
            {
                listSaleFlow.Add(item);
            }

            //循环明细
            foreach (t_rm_saleflow saleFlow in listSaleFlow)
            {
                // The same exclusion test as the partition above, so the set-aside lines are never
                // repriced or reset.
                if (saleFlow.sale_price == 0 || saleFlow.Gift_type == "1" || saleFlow.spec_flag == "pd" || saleFlow.spec_flag == "pc")
                {
                    continue;
                }

                t_rm_plan_master rtnModel = null;
                t_rm_plan_master aliasMaster = null;
                t_rm_plan_master clsMaster = null;
                t_rm_plan_master brandMaster = null;
                t_rm_plan_master itemMaster = null;
                t_rm_plan_master model = null;

                #region 提前锁定商品的活动

                decimal oper_t;
                decimal oper_r;
                // For each unit, at most one candidate is kept from each of the four plan groups:
                // all-store, class, brand and item.
                foreach (t_rm_plan_master master in listAll)
                {
                    if (PubAssistanceFunc.CheckPromotionItem(master, saleFlow))
                    {
                        // R1 and T1 are read with the DicParm indexer. Every plan of this kind
                        // needs both keys.
                        oper_r = SIString.TryDec(master.DicParm["R1"].ToString());
                        oper_t = SIString.TryDec(master.DicParm["T1"].ToString());
                        // Per-plan all-store count: only units that pass this plan's item check.
                        dicAll[master] = (dicAll.ContainsKey(master) ? dicAll[master] : 0) + saleFlow.sale_qnty;

                        //取出满足要求的商品总数量
                        if (dicAll[master] >= oper_t)
                        {
                            // Tie-break inside a group: a qualifying plan with a higher T1
                            // replaces the kept one. On equal T1, the ratio (or VIP price)
                            // decides, and a lower T1 never replaces.
                            if (aliasMaster == null)
                            {
                                aliasMaster = master;
                            }
                            else
                            {
                                decimal temT = SIString.TryDec(aliasMaster.DicParm["T1"]);  //匹配条件
                                decimal tem_oper_r = SIString.TryDec(aliasMaster.DicParm["R1"]);      //原比例
                                if (temT > oper_t)
                                {
                                    //已选活动门槛更高，保留
                                }
                                else if (temT == oper_t)
                                {
                                    //门槛相同，做价格比较

                                    //计算会员价
                                    if (master.other_para == "1")
                                    {
                                        // When the challenger uses VIP pricing, its VIP price ×
                                        // its R1 is compared with source price × the kept plan's
                                        // R1. For example, VIP 9 × 0.8 = 7.2 against 10 × 0.75 =
                                        // 7.5 lets the challenger win. A zero result is ignored.
                                        decimal vipPrice = PubAssistanceFunc.GetVipPriceInfo(vipInfo, saleFlow, vipTypeClsDiscount);
                                        decimal vipReducePrice = vipPrice * oper_r;    //会员价
                                        decimal commReducePrice = saleFlow.source_price * tem_oper_r;   //当前价

                                        //0是无效值
                                        if (vipReducePrice != 0 && vipReducePrice <= commReducePrice)
                                        {
                                            aliasMaster = master;
                                        }
                                    }
                                    else if (oper_r < tem_oper_r) //比例更好
                                    {
                                        aliasMaster = master;
                                    }

                                }
                                else if (temT < oper_t)
                                {
                                    aliasMaster = master;
                                }
                            }
                        }
                    }
                }
                #endregion

                #region 锁定商品的小类活动
                // aryCls is recreated for each unit, so one unit adds to a class counter only
                // once, even when several plans share that CLS1.
                ArrayList aryCls = new ArrayList();
                string p_cls1;
                decimal sum1;
                foreach (t_rm_plan_master master1 in listCls)
                {
                    if (PubAssistanceFunc.CheckPromotionItem(master1, saleFlow))
                    {
                        p_cls1 = master1.DicParm["CLS1"].ToString();
                        oper_r = SIString.TryDec(master1.DicParm["R1"].ToString());
                        oper_t = SIString.TryDec(master1.DicParm["T1"].ToString());

                        // Class prefix match: CLS1 is compared with the item class cut to the
                        // shorter of the two lengths. CLS1 "01" matches class "0102", but CLS1
                        // "0102" does not match class "01".
                        if (p_cls1 == saleFlow.item_clsno.Substring(0, p_cls1.Length <= saleFlow.item_clsno.Length ? p_cls1.Length : saleFlow.item_clsno.Length).ToString())
                        {
                            // The first unit for a class code seeds its counter with that unit's
                            // quantity; later units add to it.
                            if (!dicCls.ContainsKey(p_cls1))
                            {
                                dicCls.Add(p_cls1, saleFlow.sale_qnty);
                                aryCls.Add(p_cls1);
                            }
                            else
                            {
                                if (!aryCls.Contains(p_cls1))
                                {
                                    dicCls[p_cls1] = dicCls[p_cls1] + saleFlow.sale_qnty;
                                    aryCls.Add(p_cls1);
                                }
                            }


                            // The threshold is tested against the shared class counter after this
                            // unit's quantity has been added.
                            if (dicCls[p_cls1] >= oper_t)
                            {
                                if (clsMaster == null)
                                {
                                    clsMaster = master1;
                                }
                                else
                                {
                                    decimal temT = SIString.TryDec(clsMaster.DicParm["T1"]);
                                    decimal tem_oper_r = SIString.TryDec(clsMaster.DicParm["R1"]);

                                    if (temT > oper_t)
                                    {

                                    }
                                    else if (temT == oper_t)
                                    {

                                        //计算会员价
                                        if (master1.other_para == "1")
                                        {
                                            decimal vipPrice = PubAssistanceFunc.GetVipPriceInfo(vipInfo, saleFlow, vipTypeClsDiscount);
                                            decimal vipReducePrice = vipPrice * oper_r;    //会员价
                                            decimal commReducePrice = saleFlow.source_price * tem_oper_r;   //当前价

                                            //0是无效值
                                            if (vipReducePrice != 0 && vipReducePrice <= commReducePrice)
                                            {
                                                clsMaster = master1;
                                            }
                                        }
                                        else if (oper_r < tem_oper_r)
                                        {
                                            clsMaster = master1;
                                        }
                                    }
                                    else if (temT < oper_t)
                                    {
                                        clsMaster = master1;
                                    }

                                }
                            }
                        }
                    }
                }
                #endregion

                #region 锁定商品的品牌活动
                // Per-unit guard for brand counters, working the same way as aryCls.
                ArrayList aryBrand = new ArrayList();
                string p_band;
                decimal sum2;
                foreach (t_rm_plan_master master2 in listBrand)
                {
                    if (PubAssistanceFunc.CheckPromotionItem(master2, saleFlow))
                    {
                        p_band = master2.DicParm["BRAND1"].ToString();
                        oper_r = SIString.TryDec(master2.DicParm["R1"].ToString());
                        oper_t = SIString.TryDec(master2.DicParm["T1"].ToString());

                        // With OpenBrandOneLevel6bit on, only an exact brand match counts.
                        // Otherwise BRAND1 is compared with the brand's leading characters, cut to
                        // the shorter length. Non-matching plans are skipped before counting.
                        if (RetailGlobal.OpenBrandOneLevel6bit)
                        {
                            if (p_band != saleFlow.item_brand.ToString())
                            {
                                continue;
                            }
                        }
                        else
                        {
                            if (p_band != saleFlow.item_brand.Substring(0, p_band.Length <= saleFlow.item_brand.Length ? p_band.Length : saleFlow.item_brand.Length).ToString())
                            {
                                continue;
                            }
                        }

                        // Brand units are counted per BRAND1 code across all lines, and only after
                        // the brand test passes.
                        if (!dicBrand.ContainsKey(p_band))
                        {
                            dicBrand.Add(p_band, saleFlow.sale_qnty);
                            aryBrand.Add(p_band);
                        }
                        else
                        {
                            if (!aryBrand.Contains(p_band))
                            {
                                dicBrand[p_band] = dicBrand[p_band] + saleFlow.sale_qnty;
                                aryBrand.Add(p_band);
                            }
                        }

                        // Same selection rules as the class group: higher T1 first, then VIP price
                        // or lower ratio on equal T1.
                        if (dicBrand[p_band] >= oper_t)
                        {
                            if (brandMaster == null)
                            {
                                brandMaster = master2;
                            }
                            else
                            {
                                decimal temT = SIString.TryDec(brandMaster.DicParm["T1"]);
                                decimal tem_oper_r = SIString.TryDec(brandMaster.DicParm["R1"]);

                                if (temT > oper_t)
                                {

                                }
                                else if (temT == oper_t)
                                {
                                    //计算会员价
                                    if (master2.other_para == "1")
                                    {
                                        decimal vipPrice = PubAssistanceFunc.GetVipPriceInfo(vipInfo, saleFlow, vipTypeClsDiscount);
                                        decimal vipReducePrice = vipPrice * oper_r;    //会员价
                                        decimal commReducePrice = saleFlow.source_price * tem_oper_r;   //当前价

                                        //0是无效值
                                        if (vipReducePrice != 0 && vipReducePrice <= commReducePrice)
                                        {
                                            brandMaster = master2;
                                        }
                                    }
                                    else if (oper_r < tem_oper_r)
                                    {
                                        brandMaster = master2;
                                    }

                                }
                                else if (temT < oper_t)
                                {
                                    brandMaster = master2;
                                }

                            }
                        }
                    }
                }
                #endregion

                #region 锁定商品的单品活动
                ArrayList aryItem = new ArrayList();
                string p_item;
                decimal sum3;
                foreach (t_rm_plan_master master3 in listItem)
                {
                    if (PubAssistanceFunc.CheckPromotionItem(master3, saleFlow))
                    {
                        // Item plans require ITEM1 to equal the unit's item_no exactly.
                        p_item = master3.DicParm["ITEM1"].ToString();
                        oper_r = SIString.TryDec(master3.DicParm["R1"].ToString());
                        oper_t = SIString.TryDec(master3.DicParm["T1"].ToString());

                        if (p_item == saleFlow.item_no.ToString())
                        {
                            if (!dicItem.ContainsKey(p_item))
                            {
                                dicItem.Add(p_item, saleFlow.sale_qnty);
                                aryItem.Add(p_item);
                            }
                            else
                            {
                                if (!aryItem.Contains(p_item))
                                {
                                    dicItem[p_item] = dicItem[p_item] + saleFlow.sale_qnty;
                                    aryItem.Add(p_item);
                                }
                            }

                            // Item counters accumulate per ITEM1 across the units of the same
                            // item, so the Nth unit reaches a threshold of N.
                            if (dicItem[p_item] >= oper_t)
                            {
                                if (itemMaster == null)
                                {
                                    itemMaster = master3;
                                }
                                else
                                {
                                    decimal temT = SIString.TryDec(itemMaster.DicParm["T1"]);
                                    decimal tem_oper_r = SIString.TryDec(itemMaster.DicParm["R1"]);

                                    if (temT > oper_t)
                                    {

                                    }
                                    else if (temT == oper_t)
                                    {
                                        //计算会员价
                                        if (master3.other_para == "1")
                                        {
                                            decimal vipPrice = PubAssistanceFunc.GetVipPriceInfo(vipInfo, saleFlow, vipTypeClsDiscount);
                                            decimal vipReducePrice = vipPrice * oper_r;    //会员价
                                            decimal commReducePrice = saleFlow.source_price * tem_oper_r;   //当前价

                                            //0是无效值
                                            if (vipReducePrice != 0 && vipReducePrice <= commReducePrice)
                                            {
                                                itemMaster = master3;
                                            }
                                        }
                                        else if (oper_r < tem_oper_r)
                                        {
                                            itemMaster = master3;
                                        }

                                    }
                                    else if (temT < oper_t)
                                    {
                                        itemMaster = master3;
                                    }

                                }
                            }
                        }
                    }
                }
                #endregion

                #region 取几个中最多的
                // The four group winners are compared in the order all-store, class, brand, item.
                // The higher T1 wins; on equal T1, the lower R1 wins; on a full tie, the earlier
                // group is kept. This step does not look at VIP prices.
                if (aliasMaster != null || clsMaster != null || brandMaster != null || itemMaster != null)
                {
                    for (var k = 1; k <= 4; k++)
                    {
                        //清空上一次取得的数据
                        model = null;

                        switch (k)
                        {
                            case 1:
                                model = aliasMaster;
                                break;
                            case 2:
                                model = clsMaster;
                                break;
                            case 3:
                                model = brandMaster;
                                break;
                            case 4:
                                model = itemMaster;
                                break;
                        }

                        if (model != null)
                        {
                            if (rtnModel == null)
                            {
                                rtnModel = model;
                            }
                            else
                            {
                                decimal temT = SIString.TryDec(model.DicParm["T1"]);
                                decimal tem_oper_r = SIString.TryDec(model.DicParm["R1"]);

                                decimal liT = SIString.TryDec(rtnModel.DicParm["T1"]);
                                decimal li_oper_r = SIString.TryDec(rtnModel.DicParm["R1"]);



                                if (liT > temT)
                                {

                                }
                                else if (liT == temT)
                                {
                                    if (tem_oper_r < li_oper_r)
                                    {
                                        rtnModel = model;
                                    }

                                }
                                else if (liT < temT)
                                {
                                    rtnModel = model;
                                }

                            }
                        }

                    }


                }
                #endregion

                #region 应用活动
                // The chosen plan's R1 is applied to the VIP price for card holders on "DQ" plans
                // with other_para "1", and to source_price otherwise.
                if (rtnModel != null)
                {
                    var reducePrice = SIString.TryDec(rtnModel.DicParm["R1"]);
                    decimal newPrice = 0;
                    if (rtnModel.rule_no == "DQ" && rtnModel.other_para == "1" && !string.IsNullOrEmpty(saleFlow.card_no))
                    {
                      
                        decimal vipPrice = PubAssistanceFunc.GetVipPriceInfo(vipInfo, saleFlow, vipTypeClsDiscount);
                        newPrice = vipPrice * reducePrice;
                    } else
                    {
                        newPrice = saleFlow.source_price * reducePrice;
                    }


                    // The result is written only when it is strictly below the current sale price.
                    // A null list is passed instead of the sale list.
                    if (saleFlow.sale_price > newPrice)
                        PubAssistanceFunc.SetResultToSaleflow(rtnModel, saleFlow, newPrice, null);
                }
                else
                {

                    // A unit without a current plan gets an empty plan and is set back to its
                    // rounded source price, with giftcert_no cleared. Units whose spec_flag is
                    // "VS" (any letter case) are left as they are.
                    if (saleFlow.CurPlan == null)
                    {
                        bool vsSaleFlag = false;
                        if (!string.IsNullOrWhiteSpace(saleFlow.spec_flag) && saleFlow.spec_flag.ToUpper() == "VS")
                            vsSaleFlag = true;
                        if (!vsSaleFlag)
                        {
                            saleFlow.CurPlan = new t_rm_plan_master_extend();
                            saleFlow.sale_price = Math.Round(saleFlow.source_price, Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));
                            saleFlow.sale_money = Math.Round(saleFlow.sale_price * saleFlow.sale_qnty, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                            saleFlow.giftcert_no = "";
                        }
                    }
                    else if (saleFlow.CurPlan.PlanModel.rule_no == "DQ" || saleFlow.CurPlan.PlanModel.rule_no == "")
                    {
                        #region 商品已经进行折扣，需要重新计算
                        // A unit previously priced by a "DQ" plan or an empty rule is reset to
                        // source price, so an earlier fixed price does not survive once its
                        // threshold is no longer met. Units under other rules keep their price.
                        saleFlow.CurPlan = new t_rm_plan_master_extend();
                        saleFlow.sale_price = Math.Round(saleFlow.source_price, Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));
                        saleFlow.sale_money = Math.Round(saleFlow.sale_price * saleFlow.sale_qnty, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        saleFlow.giftcert_no = "";
                        #endregion
                    }
                }
                #endregion
            }

            #region  还原排序按照下标进行排序
            // Lines are put back in flow_id order. Clones from one split line share a flow_id, and
            // List.Sort is unstable, so their relative order is not guaranteed.
            listSaleFlow.Sort((t_rm_saleflow i1, t_rm_saleflow i2) => i1.flow_id.CompareTo(i2.flow_id)); 
            #endregion
            // Returns the caller's own list instance, now holding the split lines.
            return listSaleFlow;
        }
    }
    #endregion

}
