/*
 * Applies a single-item special price to a sale list. It finds the first item-range plan for the
 * current line's item and checks the card and new-member conditions. It then works out how many
 * units may still be discounted and reprices matching lines up to that count. The cap starts at
 * 999 units and is narrowed by the plan's card_limit mode, using quantities already sold as
 * returned by PromoteBll.GetSoldQty. Lines are changed in place; a line holding more units than
 * the cap allows is split, and the remainder is appended after the pass. Lines with sell_way C are
 * skipped throughout, and B lines take part in repricing only when SParam.PosReturnTj is on.
 */
using Spring;
using System.Collections.Generic;

namespace PubConsole
{
    /// <summary>
    /// 单品类特价
    /// </summary>
    public class PromoteForPS
    {
        /// <summary>
        /// Context read once when the object is built; its SParam.PosReturnTj setting decides
        /// whether B lines are repriced or rolled back below.
        /// </summary>
        SpContext spCont = SpContext.GetMcContext();

        /// <summary>
        /// 执行单品类特价
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="lstPlan"></param>
        /// <param name="curSale"></param>
        /// <param name="cardId"></param>
        /// <returns></returns>
        public bool ExecForPS(List<t_rm_saleflow> listSaleFlow, List<t_rm_plan_master> lstPlan, t_rm_saleflow curSale, string cardId)
        {
            // Returns false before touching the list when the current line's promote_flag is N.
            if (curSale.promote_flag.Equals("N"))
            {
                return false;
            }
            //找到符合的方案
            decimal sumOfqty = 0;
            //超过限量后，拆分出来的新行
            t_rm_saleflow newSale = null;

            // These flags record whether the list holds positive and negative quantities. mixMode
            // is true only when both occur, and only then are B lines added into sumOfqty.
            var hasCorrectQty = false;
            var hasOppositeQty = false;
            foreach (t_rm_saleflow sale in listSaleFlow)
            {
                if (sale.sale_qnty > 0)
                {
                    hasCorrectQty = true;
                }
                else if (sale.sale_qnty < 0)
                {
                    hasOppositeQty = true;
                }
            }
            var mixMode = hasCorrectQty && hasOppositeQty;

            foreach (t_rm_saleflow curSaleTemp in listSaleFlow)
            {
                if (curSaleTemp.sell_way == "C") continue;
                if (!mixMode && curSaleTemp.sell_way == "B") continue;
                if (curSaleTemp.item_no.ToUpper().Equals(curSale.item_no.ToUpper()))
                {
                    sumOfqty += curSaleTemp.sale_qnty;
                }
            }
            var plan = lstPlan.Find(a => a.range_flag == "I" && a.Buy_Item.ToUpper() == curSale.item_no.ToUpper().Trim());
            if (plan == null)
            {
                return false;
            }
            // These card_limit modes and new-member plans depend on a card, so with no card number
            // the method returns false without changing anything.
            if (plan.card_limit == "1" || plan.card_limit == "3" || plan.card_limit == "4" || plan.card_limit == "5" || plan.card_limit == "6" || plan.VipNew_Flag == "1")
            {
                if (string.IsNullOrEmpty(cardId))
                {
                    return false;
                }
            }
            // New-member plans also need PromotionHelper.CheckVipnewFlag to accept this card for
            // this plan.
            if (plan.VipNew_Flag == "1" && !PromotionHelper.CheckVipnewFlag(cardId, "I", plan.plan_no))
            {
                return false;
            }

            // actqty is the number of units that may still get the plan price, and leftAmount
            // starts at the plan's Add_Qty_Money limit. When Add_Qty_Money is zero or negative,
            // every limit block below is skipped and the cap stays at 999.
            decimal actqty = 999;
            decimal leftAmount = plan.Add_Qty_Money;
            decimal sumdorltpQty = 0;
            var promoteBll = new PromoteBll();

            #region 考虑会员卡和方案的限量计算
            // Modes 1, 3, 4 and 5 subtract the units GetSoldQty reports for this mode, plan, card
            // and item, then cap actqty at what is left. Example: limit 5 with 3 sold gives actqty
            // 2; with 5 sold it gives 0, and the method returns false below.
            if (plan.card_limit == "1" && leftAmount > 0 && !string.IsNullOrEmpty(cardId))//优惠件数=方案刷N件后降价/每张会员卡N件后降价
            {
                sumdorltpQty = promoteBll.GetSoldQty(plan.card_limit, plan.plan_no, cardId, curSale.item_no);
                leftAmount = leftAmount - sumdorltpQty;
                if (leftAmount < actqty) { actqty = leftAmount; }
            }
            // Mode 2 caps at the plan limit alone, without looking up earlier sales.
            if (plan.card_limit == "2" && leftAmount > 0)//优惠件数=方案刷N件后降价
            {
                actqty = leftAmount;
            }
            if (plan.card_limit == "3" && leftAmount > 0 && !string.IsNullOrEmpty(cardId))//优惠件数=方案刷N件后降价/每张会员卡当天刷N件后降价
            {
                sumdorltpQty = promoteBll.GetSoldQty(plan.card_limit, plan.plan_no, cardId, curSale.item_no);
                leftAmount = leftAmount - sumdorltpQty;
                if (leftAmount < actqty) { actqty = leftAmount; }
            }
            if (plan.card_limit == "4" && leftAmount > 0 && !string.IsNullOrEmpty(cardId))//优惠件数=方案刷N件后降价/每张会员卡本期刷N件后降价
            {
                sumdorltpQty = promoteBll.GetSoldQty(plan.card_limit, plan.plan_no, cardId, curSale.item_no);
                leftAmount = leftAmount - sumdorltpQty;
                if (leftAmount < actqty) { actqty = leftAmount; }
            }
            if (plan.card_limit == "5" && leftAmount > 0 && !string.IsNullOrEmpty(cardId))//优惠件数=方案刷N件后降价/会员卡当天当流水刷N件后降价
            {
                sumdorltpQty = promoteBll.GetSoldQty(plan.card_limit, plan.plan_no, cardId, curSale.item_no);
                leftAmount = leftAmount - sumdorltpQty;
                if (leftAmount < actqty) { actqty = leftAmount; }
            }
            if (plan.card_limit == "6" && leftAmount > 0 && !string.IsNullOrEmpty(cardId))//卡每次刷N件后降价
            {
                sumdorltpQty = promoteBll.GetSoldQty(plan.card_limit, plan.plan_no, cardId, curSale.item_no);
                // Mode 6 is all or nothing. If one more unit would exceed the limit, actqty
                // becomes -1 and no discount is given; otherwise the cap stays at 999. Example:
                // limit 2 with 1 sold gives 1 + 1 = 2, which is not over, so the discount applies.
                if (sumdorltpQty + 1 > leftAmount)
                {
                    actqty = -1;//同一张卡第二次来时，直接不降价
                }
            }
            if (plan.card_limit == "7" && leftAmount > 0)//N件起，分别计算
            {
                // Mode 7 needs no card; the lookup uses whatever cardId was passed, including an
                // empty one.
                sumdorltpQty = promoteBll.GetSoldQty(plan.card_limit, plan.plan_no, cardId, curSale.item_no);//销售件数
                leftAmount = leftAmount - sumdorltpQty;//在原来的基础上已经能购买的件数
                if (leftAmount < actqty) { actqty = leftAmount; }//本次可以降价的件数不超过原件数
                // When nothing is left under mode 7, lines of this item already marked ps are
                // taken back. They return to member price (pv) when a member price exists and
                // differs from source_price; otherwise ResetSaleflow handles them. The other modes
                // return false without this rollback.
                if (actqty <= 0)
                {
                    //超出部分恢复原价
                    foreach (var sale in listSaleFlow)
                    {
                        if (sale.sell_way == "C") continue;
                        if ((sale.sell_way == "B") && !spCont.SParam.PosReturnTj) continue;
                        if (sale.item_no.ToUpper().Equals(curSale.item_no.ToUpper()) && sale.spec_flag.ToLower() == "ps")
                        {
                            //恢复会员价，如果有的话
                            if (sale.source_vip_price > 0 && sale.source_vip_price != sale.source_price)
                            {
                                sale.spec_flag = "pv"; sale.sale_price = sale.source_vip_price; sale.sale_money = sale.sale_price * sale.sale_qnty;
                                sale.plan_no = string.Empty;
                            }
                            else
                            {
                                PromotionHelper.ResetSaleflow(sale);
                            }
                        }
                    }
                }
            }
            #endregion
            // A cap of zero or less means no unit qualifies, so the list is left as the blocks
            // above made it.
            if (actqty <= 0)
            {
                return false;
            }
            // Walks the item's lines in list order, consuming actqty. Example: with cap 5 and
            // lines of 3 and 4 units, the first line is repriced and the cap drops to 2. The
            // second line is then split into 2 units at the plan price and a 2-unit remainder.
            foreach (t_rm_saleflow curSaleTemp in listSaleFlow)
            {
                if (curSaleTemp.sell_way == "C") continue;
                if ((curSaleTemp.sell_way == "B") && !spCont.SParam.PosReturnTj) continue;
                if (curSaleTemp.item_no.ToUpper().Equals(curSale.item_no.ToUpper()))
                {
                    if (curSaleTemp.sale_qnty > actqty)
                    {
                        // Splits only when the plan price is below the line's current price. The
                        // line keeps actqty units at the plan price, the clone (flow_id 0, so it
                        // becomes a new row) takes the rest, and the cap is used up.
                        if (plan.Result_Price < curSaleTemp.sale_price && actqty > 0)
                        {
                            newSale = curSaleTemp.Clone() as t_rm_saleflow;
                            newSale.flow_id = 0;
                            newSale.sale_qnty = curSaleTemp.sale_qnty - actqty;
                            curSaleTemp.sale_qnty = actqty;
                            PromotionHelper.SetResultToSaleflow(curSaleTemp, plan.Result_Price, plan.plan_no, 2);
                            curSaleTemp.spec_flag = "ps";
                            curSaleTemp.dec_rate = plan.dec_rate;
                            actqty = 0;
                        }
                        else if (curSaleTemp.spec_flag != null && curSaleTemp.spec_flag.ToLower() == "ps")//把之前优惠的分割出来，不优惠的部分的价格恢复为原价（之前优惠过会员价的话要恢复为会员价）
                        {
                            // This line is already priced ps but holds more units than the cap. If
                            // units remain, it is split as above, and the remainder goes back to
                            // member price or is reset. With no units left, the whole line loses
                            // the special price.
                            if (actqty > 0)
                            {
                                newSale = curSaleTemp.Clone() as t_rm_saleflow;
                                newSale.flow_id = 0;
                                newSale.sale_qnty = curSaleTemp.sale_qnty - actqty;
                                curSaleTemp.sale_qnty = actqty;
                                PromotionHelper.SetResultToSaleflow(curSaleTemp, plan.Result_Price, plan.plan_no, 2);
                                curSaleTemp.spec_flag = "ps";
                                curSaleTemp.dec_rate = plan.dec_rate;
                                if (newSale.source_vip_price > 0)//不优惠范围内的销售行价格恢复为会员价
                                {
                                    newSale.spec_flag = "pv"; newSale.sale_price = newSale.source_vip_price; newSale.sale_money = newSale.sale_price * newSale.sale_qnty;
                                    newSale.plan_no = string.Empty;
                                }
                                else
                                {
                                    PromotionHelper.ResetSaleflow(newSale);
                                }
                                actqty = 0;
                            }
                            else//不在优惠范围内的，恢复为会员价
                            {
                                if (curSaleTemp.source_vip_price > 0)
                                {
                                    curSaleTemp.spec_flag = "pv"; curSaleTemp.sale_price = curSaleTemp.source_vip_price; curSaleTemp.sale_money = curSaleTemp.sale_price * curSaleTemp.sale_qnty;
                                    curSaleTemp.plan_no = string.Empty;
                                }
                                else
                                {
                                    PromotionHelper.ResetSaleflow(curSaleTemp);
                                }
                            }
                        }

                    }
                    else
                    {
                        // A line within the cap gets the plan price only if that is lower. Either
                        // way, a line that now carries ps, including one marked on an earlier
                        // call, counts against the cap.
                        if (plan.Result_Price < curSaleTemp.sale_price)
                        {
                            PromotionHelper.SetResultToSaleflow(curSaleTemp, plan.Result_Price, plan.plan_no, 2);
                            curSaleTemp.spec_flag = "ps";
                            curSaleTemp.dec_rate = plan.dec_rate;
                        }
                        if (curSaleTemp.spec_flag != null && curSaleTemp.spec_flag.ToLower() == "ps")
                        {
                            // A negative quantity (a returned line) raises the remaining cap here
                            // rather than lowering it.
                            actqty = actqty - curSaleTemp.sale_qnty;
                        }
                    }
                }
            }
            // The remainder is appended only after the foreach, because adding to a List while
            // enumerating it throws InvalidOperationException.
            if (newSale != null)//把局部变量余下的部分添加到销售集合
            {
                PromotionHelper.ResetSaleflow(newSale, false);
                listSaleFlow.Add(newSale);
            }
            return true;
        }

    }
}
