/*
 * Works out which promotion plans a sale qualifies for and applies price results to its sale lines
 * (t_rm_saleflow). GetConditionPlan walks every plan over every line, totals the quantity and
 * amount each plan can count, and removes plans that miss their threshold. The dispatch methods
 * then pass the lines and plans to a per-rule engine chosen by a rule code string. ResetSaleflow
 * and SetResultToSaleflow recompute a line's money fields after its price changes, and
 * ExecForPETOT splits lines. All methods read shared settings from one SpContext held in a static
 * field, and they change the lists and objects passed to them in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using PubConsole.DAL;
using PubConsole.BLL;

namespace PubConsole
{
    /// <summary>
    /// 促销业务计算类
    /// </summary>
    public static class PromotionHelper
    {
        #region 属性
        /// <summary>
        /// Fetched once when the type first initialises and kept for the process lifetime; each
        /// method reads spCont.SParam when called, so later changes to those parameters apply to
        /// the next call.
        /// </summary>
        private static SpContext spCont = SpContext.GetMcContext();
        private static bool _isItemQLocal = false;
        private static bool _isShowColorSize = false;

        /// <summary>
        /// 是否连接服务器, 只针对条码小票
        /// </summary>
        public static bool IsItemQLocal
        {
            get { return _isItemQLocal; }
            set { _isItemQLocal = value; }
        }
        /// <summary>
        /// 是否显示颜色尺码
        /// </summary>
        public static bool IsShowColorSize
        {
            get { return _isShowColorSize; }
            set { _isShowColorSize = value; }
        }

        /// <summary>
        /// When true, GetConditionPlan leaves lines with a negative sale_qnty out of the totals for
        /// plans with rule codes FG, FL, MG and ML; other rule codes still count them.
        /// </summary>
        public static bool ExcludeRetItem { get; set; }
        #endregion

        /// <summary>
        /// 执行各促销计算规则 临时方案
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="lstPlan"></param>
        /// <param name="ruleNo"></param>
        /// <param name="curSale"></param>
        /// <param name="isSumItem"></param>
        /// <param name="byVipPrice"></param>  是否按会员价格参与
        /// <param name="specPriceDt"></param>  特价商品高优先处理
        /// <returns></returns>
        public static bool ExecResultOfPLU(List<t_rm_saleflow> listSaleFlow, List<t_rm_plan_master> lstPlan, string ruleNo
           , t_rm_saleflow curSale, string cardId, bool isSumItem, string vipType, bool byVipPrice = false, DataTable specPriceDt = null)
        {
            // Picks one engine by ruleNo and changes listSaleFlow and curSale through it. A code
            // not listed here does nothing. DD and DQ both use PromoteForDD but call different
            // methods, and only DD receives vipType, byVipPrice and specPriceDt.
            switch (ruleNo)
            {
                case "DD": //折上折单品
                    new PromoteForDD().ExecForDD(listSaleFlow, lstPlan, curSale, vipType, byVipPrice, cardId, specPriceDt);
                    break;
                case "PT": //折上折套装 //折上折金额或数量优惠 
                    new PromoteForPT().ExecForPT(listSaleFlow, lstPlan, curSale, cardId);
                    break;
                case "PS": //折上折数量优惠
                    new PromoteForPS().ExecForPS(listSaleFlow, lstPlan, curSale, cardId);
                    break;
                case "DQ": //折上折套前货品
                    new PromoteForDD().ExecForDQ(listSaleFlow, lstPlan, curSale);
                    break;
                case "PE": //单品加1元加购异价
                    new PromoteForPE().ExecForPE(listSaleFlow, lstPlan, curSale, isSumItem, cardId);
                    break;
                case "PQ": //折上折金额优惠
                    new PromoteForPQ().ExecForPQ(listSaleFlow, lstPlan, curSale, cardId);
                    break;
            }

            // The result is true for every ruleNo, so callers cannot use it to tell whether a rule
            // ran.
            return true;
        }

        /// <summary>
        /// 促销有效性检查
        /// </summary>
        /// <param name="lstPlanMaster"></param>
        /// <param name="lstSaleflow"></param>
        public static void GetConditionPlan(List<t_rm_plan_master> lstPlanMaster, List<t_rm_saleflow> lstSaleflow)//计算各促销方案参与的金额（还没有满足达标）
        {
            // Each plan is checked on its own: the totals are reset here, every line is tested
            // against this plan, and the totals are written back onto the plan before its
            // PromoteFlag is set.
            foreach (t_rm_plan_master master in lstPlanMaster)
            {
                decimal dblSaleQty = 0;
                decimal dblSaleAmt = 0;
                decimal dblSaleMoneyAmt = 0;
                decimal dblSourceAmt = 0;//当前方案的原价金额                                            
                int zpIndex = 1;

                List<PromoteGift> lstGift = new List<PromoteGift>();
                List<PromoteGift> lstGiftZZ = new List<PromoteGift>();

                //查询是否存在有参与不等额满赠 正价商品赠送的货品数量不足金额的现象
                if (spCont.SParam.is_SelfPos)
                {
                    // Only on a self-service POS and only for the gift rules MG, MI, FG and FI are
                    // the gift lists filled; for every other case lstGiftZZ stays empty and the
                    // gift adjustment further down does nothing.
                    if (master.rule_no == "MG" || master.rule_no == "MI" || master.rule_no == "FG" || master.rule_no == "FI")
                    {
                        PromoteSelGift promoteGift = new PromoteSelGift(master, zpIndex, spCont.SParam.IsNotPosCxMaMultiple, spCont.SParam.gift_num);
                        if (promoteGift.isSelect)
                        {
                            var p_gift_qty = promoteGift.ItemQty;
                            var p_mul = promoteGift.ItemMultiple;
                            lstGift = promoteGift.LstPromoteGift;
                            lstGiftZZ = promoteGift.LstPromoteGiftZZ;
                        }
                    }
                }
                // Taken from lstGift but decremented once per lstGiftZZ entry whose Gift_Qty is
                // used up; when it reaches zero the remaining zz entries are no longer applied to
                // later lines.
                int m_curGiftCount = lstGift.Count;
                //若实际剩余的使用的数量小于需要赠送的数量，需重过计算方案的参与金额

                foreach (t_rm_saleflow saleflow in lstSaleflow)
                {
                    // Lines with sell_way C add nothing to any plan's totals and get no plan
                    // number appended.
                    if (saleflow.sell_way == "C") //如果是指定券和等额兑换券所在的行
                    {
                        continue;
                    }
                    //此处理将此货品排除
                    if (spCont.SParam.ProductId.ToLower() == "hbfsv10" || spCont.SParam.ProductId == "56")
                    {
                        // Only for this product setting: under rule FL, lines with sell_way B and
                        // allow_flag 0 are left out of the totals.
                        if (master.rule_no == "FL" && saleflow.sell_way == "B" && saleflow.allow_flag == "0")
                        {
                            continue;
                        }
                    }
                    //过滤货品
                    if (master.OnlItems.Count > 0 && !master.OnlItems.Contains(saleflow.item_no.Trim()))
                    {
                        // Item numbers are trimmed before lookup, so an item_no with trailing
                        // spaces still matches its entry in OnlItems or ExtItems.
                        master.PromoteFlag = false;
                        continue;
                    }

                    if (master.ExtItems.Count > 0 && master.ExtItems.Contains(saleflow.item_no.Trim()))
                    {
                        master.PromoteFlag = false;
                        continue;
                    }

                    // A line with promote_flag "N" takes part in no plan.
                    if (saleflow.promote_flag.Equals("N"))
                    {
                        continue;
                    }
                    if (!spCont.SParam.IsSpePriceJoinFull)
                    {
                        // Unless special-price items may join, a line sold below its source price
                        // is marked IsPrefer and kept out of every plan's totals, for example
                        // source 10.00 and sale 8.00.
                        if (saleflow.sale_price < saleflow.source_price) // 特价
                        {
                            saleflow.IsPrefer = true;
                            continue;
                        }
                    }
                    //是否满足范围条件，如果满足，则统计满足商品范围的金额及数量;否则，下一条记录
                    bool isEx = false;
                    switch (master.range_flag)
                    {
                        case "A":
                            isEx = true;
                            break;
                        case "B":
                            // For these rule codes Buy_Item may hold several '|'-separated
                            // prefixes checked by IsExists; for other codes the whole Buy_Item is
                            // one prefix. For example, Buy_Item "AD|NK" matches brand "NKX" here
                            // but not in the else branch.
                            if (master.rule_no == "MG" || master.rule_no == "MI" || master.rule_no == "ML"
                                || master.rule_no == "MR" || master.rule_no == "MS" || master.rule_no == "MP"
                                || master.rule_no == "MQ"
                                || master.rule_no == "MA")
                            {
                                if (IsExists(saleflow.item_brand, master.Buy_Item))
                                {
                                    isEx = true;
                                }
                                else
                                {
                                    isEx = false;
                                }
                            }
                            else
                            {
                                if (saleflow.item_brand.ToUpper().StartsWith(master.Buy_Item.ToUpper()))
                                {
                                    isEx = true;
                                }
                                else
                                {
                                    isEx = false;
                                }
                            }

                            break;
                        case "C":
                            if (master.rule_no == "MG" || master.rule_no == "MI" || master.rule_no == "ML"
                                || master.rule_no == "MR" || master.rule_no == "MS" || master.rule_no == "MP"
                                || master.rule_no == "MQ"
                                || master.rule_no == "MA")
                            {
                                if (IsExists(saleflow.item_clsno, master.Buy_Item))
                                {
                                    isEx = true;
                                }
                                else
                                {
                                    isEx = false;
                                }
                            }
                            else
                            {
                                if (saleflow.item_clsno.ToUpper().StartsWith(master.Buy_Item.ToUpper()))
                                {
                                    isEx = true;
                                }
                                else
                                {
                                    isEx = false;
                                }
                            }

                            break;
                        case "I":
                            // The comparison ignores case but does not trim, so "A001" matches
                            // "a001" but not "A001 ".
                            if (master.range_flag == "I" && saleflow.item_no.ToUpper().Equals(master.Buy_Item.ToUpper()))
                            {
                                isEx = true;
                            }
                            else
                            {
                                isEx = false;
                            }

                            break;
                        case "M":
                            // With cross_flag "1" the line must match both a class row and a brand
                            // row of DtMixRange; otherwise one matching row of either type is
                            // enough.
                            if (master.cross_flag == "1")//多对多交叉
                            {
                                if (IsExistsForCrossCB(master.DtMixRange, saleflow.item_clsno, saleflow.item_brand))
                                {
                                    isEx = true;
                                }
                                else
                                {
                                    isEx = false;
                                }
                            }
                            else
                            {
                                if (IsExists(master.DtMixRange, saleflow.item_clsno, saleflow.item_brand))
                                {
                                    isEx = true;
                                }
                                else
                                {
                                    isEx = false;
                                }
                            }
                            break;
                        default:
                            isEx = false;
                            break;
                    }

                    //满返、满减类方案再次按指定货品和排除货品过滤
                    if (isEx)
                    {
                        if (master.rule_no == "FH" || master.rule_no == "FS" || master.rule_no == "FR" || master.rule_no == "FL" || master.rule_no == "FM")
                        {
                            if (master.OnlItems.Count > 0 && !master.OnlItems.Contains(saleflow.item_no.Trim()))
                            {
                                isEx = false;
                            }
                            else if (master.ExtItems.Count > 0 && master.ExtItems.Contains(saleflow.item_no.Trim()))
                            {
                                isEx = false;
                            }
                        }
                    }

                    //数量满足条件且排除退货
                    if (isEx && ExcludeRetItem && saleflow.sale_qnty < 0)
                    {
                        // A return line, negative quantity, is dropped for these four rules only
                        // when ExcludeRetItem is set, so returns do not lower the total those
                        // plans measure.
                        if (master.rule_no == "FG" || master.rule_no == "FL" || master.rule_no == "MG" || master.rule_no == "ML")
                        {
                            isEx = false;
                        }
                    }

                    if (!isEx)
                    {
                        continue;
                    }
                    decimal temdblSaleAmt = 0;
                    decimal temdblSaleQty = 0;
                    //金额或数量阈值，如果未超过，则下一条记录
                    //当选择我原价参与其它促销时，参与完后该行的策略标志赋成折让/费用免，该行原价给折让的；将无法参与别的促销
                    temdblSaleQty = saleflow.sale_qnty;
                    // SaleAmt always adds up sale_money, whatever basis is chosen below for
                    // AllSaleAmt, so the two can differ for the same plan.
                    dblSaleMoneyAmt += saleflow.sale_money;
                    //先处理 赠送商品原价统计金额，查看是否能参与 满赠

                    if ((master.pub_flag && spCont.SParam.IsPromotionBySource) || (!master.pub_flag && master.orgi_cond))
                    {
                        // The threshold amount uses source_money when a public plan runs with
                        // IsPromotionBySource, or a non-public plan has orgi_cond. Public FL and
                        // ML plans with ExtGiftPromotionCon still use sale_money.
                        if (master.pub_flag && spCont.SParam.ExtGiftPromotionCon && (master.rule_no == "FL" || master.rule_no == "ML"))
                        {
                            temdblSaleAmt = saleflow.sale_money;
                        }
                        else
                        {
                            temdblSaleAmt = saleflow.source_money;
                        }
                    }
                    else
                    {
                        temdblSaleAmt = saleflow.sale_money;
                    }

                    if (spCont.SParam.is_SelfPos && lstGiftZZ != null && lstGiftZZ.Count > 0)
                    {
                        foreach (var zz in lstGiftZZ)
                        {
                            // Gift units already set aside for this item are taken off the line
                            // before it counts. For example, line qty 5 with Gift_Qty 2 gives
                            // p_qty 3, so 3 × price and qty 3 count, and Gift_Qty becomes -3. Line
                            // qty 1 with Gift_Qty 2 counts 0 and leaves Gift_Qty 1 for a later
                            // line.
                            if (m_curGiftCount > 0)
                            {
                                var sale_qty = zz.Gift_Qty;
                                if (zz.Item_No == saleflow.item_no && sale_qty > 0)
                                {
                                    //先将现有销售货品数量 参与满返统计
                                    var p_qty = saleflow.sale_qnty - zz.Gift_Qty;
                                    // Gift_Qty is reduced on the zz object itself, so later lines
                                    // of the same item under this plan only see the units still
                                    // reserved.
                                    zz.Gift_Qty = zz.Gift_Qty - saleflow.sale_qnty;
                                    if (p_qty > 0)
                                    {
                                        //按当前资源组参数 计算金额或计算数量
                                        if ((master.pub_flag && spCont.SParam.IsPromotionBySource) || (!master.pub_flag && master.orgi_cond))
                                        {
                                            temdblSaleAmt = p_qty * saleflow.source_price;
                                        }
                                        else
                                        {
                                            temdblSaleAmt = p_qty * saleflow.sale_price;
                                        }
                                        temdblSaleQty = p_qty;
                                    }
                                    else
                                    {
                                        temdblSaleAmt = 0;
                                        temdblSaleQty = 0;
                                    }
                                    // An entry is used up once its reserved units are covered, and
                                    // only then does the shared gift count drop.
                                    if (zz.Gift_Qty <= 0)
                                    {
                                        m_curGiftCount--;
                                    }
                                }
                            }
                        }
                    }

                    // A line reaches this point only if it passed every filter. Quantity and the
                    // chosen amount then add up for the threshold, and source_money always adds up
                    // for SourceAmt.
                    dblSaleAmt += temdblSaleAmt;
                    dblSaleQty += temdblSaleQty;
                    dblSourceAmt += saleflow.source_money;
                    // Each plan a line matches is appended with a '|' after it, so a line under
                    // plans P1 and P2 ends with "P1|P2|" added to what it held before.
                    saleflow.promote_plan = saleflow.promote_plan + master.plan_no + "|";//记录当前行参与的促销方案
                }

                master.AllSaleAmt = dblSaleAmt;//总销售额
                master.SaleAmt = dblSaleMoneyAmt;//销售额
                master.SaleQty = dblSaleQty;//销售数量
                master.SourceAmt = dblSourceAmt;//该单总金额
                // Rules MG, FG, MP, MQ, FM, FH and MM compare Buy_Qty_Money with the counted
                // quantity; every other rule compares it with the counted amount. For example, an
                // amount rule with Buy_Qty_Money 100 and lines counting 60 and 50 reaches 110 and
                // qualifies. The continue here moves on to the next plan just as a break would,
                // because nothing follows the switch.
                switch (master.rule_no)
                {
                    case "MG":  //满赠
                    case "FG":
                    case "MP":  //满赠活动
                    case "MQ":  //满赠积分
                    case "FM":  //满减
                    case "FH":  //满返
                    case "MM":  //满减
                        master.PromoteFlag = master.Buy_Qty_Money <= dblSaleQty;
                        continue;

                    default:
                        master.PromoteFlag = master.Buy_Qty_Money <= dblSaleAmt;
                        break;
                }

            }
            // Plans that did not reach their threshold are removed only after the loop, because
            // removing them from lstPlanMaster while the foreach runs over it would throw.
            lstPlanMaster.RemoveAll(p => !p.PromoteFlag); //不达标的促销方案剔除

            //冲销 方案 
            if (!spCont.SParam.is_PopSel)
            {
                foreach (t_rm_plan_master master in lstPlanMaster)
                {
                    if (master.rule_no == "FI" || master.rule_no == "MI" || master.rule_no == "FG" || master.rule_no == "MG")
                    {
                        if (master.PromoteFlag)
                        {
                            // When pop-up selection is off, a qualifying gift plan clears every
                            // qualifying plan with the same rule, Buy_Item (ignoring case) and
                            // range_flag whose Add_Qty_Money is non-zero. The search includes the
                            // current plan too, so it clears itself when its own Add_Qty_Money is
                            // non-zero, and plans already cleared are skipped later by the
                            // PromoteFlag check.
                            List<t_rm_plan_master> lst = lstPlanMaster.FindAll(a => a.rule_no == master.rule_no && a.Buy_Item.ToUpper() == master.Buy_Item.ToUpper()
                     && a.range_flag == master.range_flag && a.Add_Qty_Money != 0 && a.PromoteFlag == true);
                            //判断满足需要
                            if (lst != null && lst.Count > 0)
                            {
                                foreach (t_rm_plan_master t in lst)
                                {
                                    t.PromoteFlag = false;
                                }
                            }
                        }
                    }
                }
                // Flags are only changed inside the loop above; cleared plans are taken out here,
                // after the enumeration ends.
                lstPlanMaster.RemoveAll(a => !a.PromoteFlag);//不达标的促销方案剔除
            }
        }

        /// <summary>
        /// 执行各促销计算规则
        /// </summary>
        /// <param name="listSaleFlow"></param>销售记录
        /// <param name="master"></param>营销方案
        /// <returns></returns>
        public static bool ExecResultOfTOT(List<t_rm_saleflow> listSaleFlow, t_rm_plan_master master, bool IsNotPosCxMaMultiple, bool IsNonStockSale, decimal gift_num, string cardId)
        {
            // Several rule codes share one engine. The gift engines also take the multiple, stock
            // and gift count settings, and the rest take only the lines and the plan. A rule code
            // not listed does nothing.
            switch (master.rule_no)
            {
                case "DA": //双随机
                    new PromoteForDA().ExecResultDA(listSaleFlow, master);
                    break;
                case "MG": //满赠 --基础版满中送
                case "FG":
                case "MQ": //满送积分
                case "MA": //满赠金额
                    new PromoteForFG().ExecResultFG(listSaleFlow, master, IsNotPosCxMaMultiple, IsNonStockSale, gift_num);
                    break;
                case "FI":
                case "MI":
                    new PromoteForFI().ExecResultFI(listSaleFlow, master, IsNotPosCxMaMultiple, IsNonStockSale, gift_num);
                    break;
                case "FR":
                case "FS":
                case "MS":
                case "MR":
                    new PromoteForFR().ExecResultFR(listSaleFlow, master);
                    break;
                case "FL":
                case "ML":
                    new PromoteForFL().ExecResultFL(listSaleFlow, master);
                    break;
                case "MP":
                    // MP uses its own engine class, but the method it calls is named ExecResultFR.
                    new PromoteForMP().ExecResultFR(listSaleFlow, master);
                    break;
                case "FM":
                case "MM":
                    new PromoteForFM().ExecResultFM(listSaleFlow, master);
                    break;
                case "FH":
                    new PromoteForFH().ExecResultFH(listSaleFlow, master, 0);
                    break;
                case "FV":
                    new PromoteForFV().ExecResultFV(listSaleFlow, master);
                    break;
            }
            // The result is false for every rule code, so callers cannot use it to learn whether a
            // rule ran or had any effect.
            return false;
        }

        /// <summary>
        /// 执行各促销计算规则
        /// </summary>
        /// <param name="listSaleFlow"></param>销售记录
        /// <param name="lstPromotGP"></param> 促销平行购物记录集
        /// <returns></returns>
        public static bool ExecResultOfPG(List<t_rm_saleflow> listSaleFlow, List<t_rm_promotion_gp> lstPromotGP, List<PromPG_saleflow> LstTempPromPG, string cardId = "")
        {
            // Same engine as the overload below, with LstTempPromPG passed in as well.
            return new PromoteForPG().ExecResultPG(listSaleFlow, lstPromotGP, LstTempPromPG, cardId);
        }

        /// <summary>
        /// 执行各促销计算规则
        /// </summary>
        /// <param name="listSaleFlow"></param>销售记录
        /// <param name="lstPromotGP"></param> 促销平行购物记录集
        /// <returns></returns>
        public static bool ExecResultOfPG(List<t_rm_saleflow> listSaleFlow, List<t_rm_promotion_gp> lstPromotGP, string cardId = "")
        {
            return new PromoteForPG().ExecResultPG(listSaleFlow, lstPromotGP, cardId);
        }

        /// <summary>
        /// 执行pe促销方案，进行折损拆行处理
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="lstPlan"></param>
        /// <returns></returns>
        public static bool ExecForPETOT(List<t_rm_saleflow> listSaleFlow, List<t_rm_plan_master> lstPlan)
        {
            // The line count is taken before any split, so lines added by this method are not
            // visited again in the loop below.
            int saleCount = 0;
            t_rm_saleflow addSaleFlow = null;

            t_rm_plan_master curPeMaster = new t_rm_plan_master();

            foreach (t_rm_saleflow item in listSaleFlow)
            {
                saleCount++;
            }

            // Each pass i looks for the line whose flow_id is i + 1. Split copies get flow_id 0,
            // which no i can match, so a copy is never split a second time.
            for (int i = 0; i < saleCount; i++)
            {
                foreach (t_rm_saleflow saleflow in listSaleFlow)
                {
                    if (i == saleflow.flow_id - 1 && saleflow.sale_qnty > 1 && saleflow.promote_flag != "N" && saleflow.sell_way != "C")
                    {
                        curPeMaster = lstPlan.Find(a => a.range_flag == "I" && a.Buy_Item.ToUpper() == saleflow.item_no.ToUpper());
                        if (curPeMaster == null)
                        {
                            break;
                        }
                        if (saleflow.item_no.ToUpper().Equals(curPeMaster.Buy_Item.ToUpper()))
                        {
                            addSaleFlow = saleflow.Clone() as t_rm_saleflow;
                            addSaleFlow.flow_id = 0;
                            // The cast applies before the division, so the copy takes the whole
                            // half rounded down and the original keeps the rest. For example, qty
                            // 5 gives a copy of 2 and leaves 3, qty 3 gives 1 and leaves 2, and
                            // qty 5.5 gives 2 and leaves 3.5.
                            addSaleFlow.sale_qnty = (int)saleflow.sale_qnty / 2;

                            saleflow.sale_qnty = saleflow.sale_qnty - addSaleFlow.sale_qnty;

                            break;
                        }
                    }
                }
                // The new line is added only after the inner foreach has ended, so listSaleFlow is
                // not changed while it is being enumerated.
                if (addSaleFlow != null)
                {
                    // Only the copy gets the plan's Result_Price, rounded to 2 decimals; the
                    // original keeps its price. spec_flag is set after this call because
                    // SetResultToSaleflow clears it.
                    SetResultToSaleflow(addSaleFlow, curPeMaster.Result_Price, curPeMaster.plan_no, 2);
                    addSaleFlow.spec_flag = "pe";
                    listSaleFlow.Add(addSaleFlow);

                    addSaleFlow = null;
                }
            }
            return true;
        }

        /// <summary>
        /// 重置saleflow，价格恢复为原价
        /// </summary>
        public static void ResetSaleflow(t_rm_saleflow saleflow)
        {
            ResetSaleflow(saleflow, true);
        }

        /// <summary>
        /// 重置saleflow 
        /// </summary>
        /// <param name="saleflow"></param>
        /// <param name="roolBack"></param>            
        public static void ResetSaleflow(t_rm_saleflow saleflow, bool roolBack)
        {
            // With roolBack the price goes back to source_price and the plan and discount fields
            // are cleared; without it the current prices stay and only the money fields are worked
            // out again.
            if (roolBack)
            {
                saleflow.sale_price = saleflow.source_price;
                saleflow.spec_flag = string.Empty;
                saleflow.plan_no = string.Empty;
                saleflow.giftcert_no = string.Empty;
                saleflow.vmplan_no = string.Empty;
                saleflow.dec_rate = 0;
            }
            // sale_money rounds to 2 decimals but source_money and pref_amt to 4. For example,
            // source 9.99, sale 7.50 and qty 3 give 22.50, 29.97 and 7.47.
            saleflow.sale_money = Math.Round(saleflow.sale_price * saleflow.sale_qnty, 2, MidpointRounding.AwayFromZero);
            saleflow.source_money = Math.Round(saleflow.source_price * saleflow.sale_qnty, 4, MidpointRounding.AwayFromZero);
            saleflow.pref_amt = Math.Round((saleflow.source_price - saleflow.sale_price) * saleflow.sale_qnty, 4, MidpointRounding.AwayFromZero);

        }

        /// <summary>
        /// 设置saleflow 促销结果
        /// </summary>
        /// <param name="saleflow"></param>
        /// <param name="specPrice"></param>
        /// <param name="planNo"></param>
        /// <param name="decimals"></param>
        public static void SetResultToSaleflow(t_rm_saleflow saleflow, decimal specPrice, string planNo, int decimals = 2)
        {
            // The price is rounded first and the money is worked out from the rounded price. For
            // example, 3.335 with decimals 2 becomes 3.34, and qty 3 gives sale_money 10.02.
            saleflow.sale_price = Math.Round(specPrice, decimals, MidpointRounding.AwayFromZero);
            saleflow.sale_money = Math.Round(saleflow.sale_price * saleflow.sale_qnty, decimals, MidpointRounding.AwayFromZero);
            saleflow.source_money = Math.Round(saleflow.source_price * saleflow.sale_qnty, decimals, MidpointRounding.AwayFromZero);
            // pref_amt is not rounded. It uses the already rounded sale_price, so source 5.00,
            // price 3.34 and qty 3 give 4.98.
            saleflow.pref_amt = (saleflow.source_price - saleflow.sale_price) * saleflow.sale_qnty;
            saleflow.plan_no = planNo;
            // Clearing spec_flag drops any earlier marker, so a caller that needs one, such as
            // ExecForPETOT, must set it after this call.
            saleflow.spec_flag = string.Empty;
        }

        /// <summary>
        /// 品牌或类别是否满足条件
        /// </summary>
        /// <param name="clsBrand"></param>
        /// <param name="buyItem"></param>
        /// <returns></returns>
        public static bool IsExists(string clsBrand, string buyItem)
        {
            // buyItem is a '|'-separated list of prefixes, and empty parts, as from "A||B" or a
            // trailing '|', are skipped.
            string[] strarr = buyItem.Split('|');
            if (strarr != null && strarr.Length > 0)
            {
                foreach (string str in strarr)
                {
                    if (!string.IsNullOrEmpty(str))
                    {
                        // The first prefix that clsBrand starts with, ignoring case, gives true.
                        // For example, "10|20" matches class "2003" through "20"; an empty buyItem
                        // matches nothing.
                        if (clsBrand.ToUpper().StartsWith(str.ToUpper()))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;

        }

        /// <summary>
        /// 判断返回品牌的范围是否满足条件
        /// </summary>
        /// <param name="dtMixRange"></param>
        /// <param name="clsNo"></param>
        /// <param name="brandNo"></param>
        /// <returns></returns>
        public static bool IsExists(DataTable dtMixRange, string clsNo, string brandNo)
        {
            // A null or empty table gives false. Otherwise one row is enough: a C row whose code
            // starts the class number, or a B row whose code starts the brand, both trimmed and
            // ignoring case.
            if (dtMixRange != null && dtMixRange.Rows.Count > 0)
            {
                foreach (DataRow dr in dtMixRange.Rows)
                {
                    string rangeType = dr["RangeType"].ToString().Trim().ToUpper();
                    string rangeCode = dr["RangeCode"].ToString().Trim().ToUpper();
                    if (rangeType == "C")
                    {
                        if (clsNo.Trim().ToUpper().StartsWith(rangeCode))
                        {
                            return true;
                        }
                    }
                    if (rangeType == "B")
                    {
                        if (brandNo.Trim().ToUpper().StartsWith(rangeCode))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 判断返回品牌的范围是否满足条件【交叉】
        /// </summary>
        /// <param name="dtMixRange"></param>
        /// <param name="clsNo"></param>
        /// <param name="brandNo"></param>
        /// <returns></returns>
        public static bool IsExistsForCrossCB(DataTable dtMixRange, string clsNo, string brandNo)
        {
            // A class match and a brand match may come from different rows. For example, rows C:01
            // and B:AD match class 0103 with brand ADX but not class 0103 with brand NK.
            bool isGetCls = false;
            bool isGetBrand = false;
            if (dtMixRange != null && dtMixRange.Rows.Count > 0)
            {
                foreach (DataRow dr in dtMixRange.Rows)
                {
                    string rangeType = dr["RangeType"].ToString().Trim().ToUpper();
                    string rangeCode = dr["RangeCode"].ToString().Trim().ToUpper();
                    if (rangeType == "C")
                    {
                        if (clsNo.Trim().ToUpper().StartsWith(rangeCode))
                        {
                            isGetCls = true;
                        }
                    }
                    if (rangeType == "B")
                    {
                        if (brandNo.Trim().ToUpper().StartsWith(rangeCode))
                        {
                            isGetBrand = true;
                        }
                    }
                }
            }
            // Both flags are needed: a brand match alone, or a null or empty table, gives false.
            if (isGetCls)
            {
                return isGetBrand;
            }
            return false;
        }

        /// <summary>
        /// 虚拟条码方案方案执行
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="dtPlans"></param>
        public static void ExecResultOfVB(List<t_rm_saleflow> listSaleFlow, DataTable dtPlans)
        {
            // Passes the lines and the plan table straight to the PromoteForVB engine, which
            // changes listSaleFlow in place.
            new PromoteForVB().ExecResultVB(listSaleFlow, dtPlans);
        }

        /// <summary>
        /// 执行各促销计算规则
        /// </summary>
        /// <param name="listSaleFlow"></param>销售记录
        /// <param name="lstPromotDM"></param>营销方案
        /// <returns></returns>
        public static bool ExecResultOfDM(List<t_rm_saleflow> listSaleFlow, List<t_rm_promotion_dm> lstPromotDM)
        {
            // Returns whatever PromoteForDM reports for these lines and plans.
            return new PromoteForDM().ExecResultDM(listSaleFlow, lstPromotDM);
        }

        /// <summary>
        /// 会员新旧单标志
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="range"></param>
        /// <param name="rangeitem"></param>
        /// <returns></returns>
        public static bool CheckVipnewFlag(string cardId, string range, string rangeitem)
        {
            // Without a card number the answer is false and the server is not contacted.
            if (cardId == string.Empty)
            {
                return false;
            }
            // The result depends on the server. When not connected the answer is always false, and
            // when connected it is true only if the server's reply, read with SISString.TryStr, is
            // not equal to cardId.
            if (spCont.SParam.SGConn.IsConnectServer)
            {
                object obj = spCont.SParam.SGConn.ServerDal.CheckVipisnew(cardId, range, rangeitem);
                if (SISString.TryStr(obj) == cardId)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }
    }
}
