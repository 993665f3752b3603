/*
 * Applies a pairing promotion to a list of sale lines. Lines in the plan's brand or class range
 * are split into single units and sorted by source price, most expensive first. Every second
 * qualifying line is then repriced to the plan's R1 rate times its source or VIP price, and linked
 * to the line before it through MatchItemGuid. The steps run in a fixed order: clear stale
 * bindings of this plan, split quantities, drop broken links, queue lines for rebinding, pair, put
 * fractional pieces back and re-run any other plans whose bindings were broken. Finally the list
 * is restored to flow_id order, with lines of the same item, price and barcode state merged.
 */
using PubPromotionFunc.Commen;
using EVMETOR.MODEL;
using System;
using System.Collections.Generic;
using System.Linq;
namespace PubPromotionFunc.Promotion {
    /// <summary>
    /// DE促销
    /// 根据促销方案判断。加价购优惠
    /// </summary>
    public class DEPromotion {
        #region 重匹配处理
        /// <summary>
        /// 重匹配前解绑无效促销
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="planModel"></param>
        private static void RestoreInvalidPromotion(List<t_rm_saleflow> listSaleFlow, t_rm_plan_master planModel) {
            // Picks lines that still carry this plan (same plan_no) but have no partner, so they
            // were priced by this plan and lost their pair. The CurPlan and PlanModel null checks
            // keep lines without a plan out of the comparison.
            var invalidList = listSaleFlow.Where(x => x.MatchItemGuid == Guid.Empty && x.CurPlan != null && x.CurPlan.PlanModel != null && x.CurPlan.PlanModel.plan_no == planModel.plan_no).ToList();
            if (invalidList != null && invalidList.Count > 0) {
                foreach (t_rm_saleflow sf in invalidList) {
                    // Clears both pairing flags and the plan, so the split and pairing passes
                    // treat the line as free.
                    sf.isOddNumber = false;
                    sf.isOuShuDisJiShu = false;
                    sf.CurPlan = null;
                    // The price goes back to source_price. The money is recomputed below so that
                    // quantity times price stays consistent.
                    sf.sale_price = sf.source_price;
                    // Rounds to the number of decimal places given by the second character of
                    // RetailGlobal.PosSaleAmtPointF. For example, if that character is 2, then qty
                    // 3 × price 1.333 = 3.999 becomes 4.00.
                    sf.sale_money = Math.Round(sf.sale_qnty * sf.sale_price, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                }
            }
        }
        /// <summary>
        /// 解绑现有不满足折扣共优惠的交易项
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="saleflow"></param>
        /// <param name="planModel"></param>
        private static void UnbindCurrentPromotion(List<t_rm_saleflow> listSaleFlow, t_rm_saleflow saleflow, t_rm_plan_master planModel) {
            // Selects lines bound under the same plan_no whose current sale_price is lower than
            // the reference line's sale_price. DicParm is compared with ==, which for a dictionary
            // compares references, so only lines holding the same parameter dictionary object
            // qualify.
            var invalidList = listSaleFlow.Where(x => saleflow.sale_price > x.sale_price && x.CurPlan != null && x.CurPlan.PlanModel != null && x.CurPlan.PlanModel.plan_no == planModel.plan_no && x.CurPlan.PlanModel.DicParm == planModel.DicParm).ToList();
            if (invalidList != null && invalidList.Count > 0) {
                foreach (t_rm_saleflow sf in invalidList) {
                    // Lines of this plan that have no partner are left untouched. Only bound lines
                    // are unlinked here.
                    if (sf.MatchItemGuid != Guid.Empty) {
                        // The partner loses its link and both flags, but its price is not restored
                        // in this method.
                        var matchItem = PubAssistanceFunc.GetMatchItem(listSaleFlow, sf);
                        if (matchItem != null) {
                            matchItem.MatchItemGuid = Guid.Empty;
                            matchItem.isOddNumber = false;
                            matchItem.isOuShuDisJiShu = false;
                        }
                        sf.MatchItemGuid = Guid.Empty;
                        sf.isOddNumber = false;
                        sf.isOuShuDisJiShu = false;
                        sf.CurPlan = null;
                        // Lines with sell_way 'C' keep their current sale_price. Every other line
                        // returns to source_price, with money rounded as elsewhere.
                        if (sf.sell_way != 'C') {
                            sf.sale_price = sf.source_price;
                            sf.sale_money = Math.Round(sf.sale_qnty * sf.sale_price, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// 执行结果判定并设置
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="allModel"></param>
        /// <param name="listCls"></param>
        /// <param name="listBrand"></param>
        /// <param name="listSupcust"></param>
        /// <param name="itemModel"></param>
        /// <param name="curSale"></param>
        /// <param name="planModel"></param>
        public static bool ExecResultOfAddForDE(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, List<GroupModel> listSupcust, GroupModel itemModel, t_rm_saleflow curSale, t_rm_plan_master planModel,  t_rm_vip_info vipInfo = null, List<t_rm_vip_cls_discount> vipTypeClsDiscount = null) {
            // Collects other plans whose bindings are broken while lines are re-paired. They are
            // re-run near the end, after this plan's pairing is done.
            List<t_rm_plan_master> reMathPlanList = new List<t_rm_plan_master>();
            // preMatchItem holds the first line of a pair while it waits for a partner. An odd
            // rateItemCount means the next qualifying line opens a pair; an even one means it may
            // close the pair.
            t_rm_saleflow preMatchItem = null;
            decimal specRate = 0M;
            int rateItemCount = 1;
            // The rate comes from the "R1" entry via SIString.TryDec. Without that key the rate is
            // 1, and the strict sale_price > rate × price tests then reject any line already at
            // source price. For example, R1 0.5 and source 20 gives a paired price of 10.
            if (planModel.DicParm.ContainsKey("R1")) {
                specRate = SIString.TryDec(planModel.DicParm["R1"]);
            } else {
                specRate = 1M;
            }
            // Stale partnerless lines of this plan are reset first, so the split below sees them
            // at source price.
            RestoreInvalidPromotion(listSaleFlow, planModel);
            // listAdd receives whole-unit clones, which are appended after the loop. deleteSfList
            // receives fractional pieces; these stay outside the list during pairing and are
            // appended back afterwards.
            List<t_rm_saleflow> listAdd = new List<t_rm_saleflow>();
            List<t_rm_saleflow> deleteSfList = new List<t_rm_saleflow>();
            // The list is not resized inside this loop, because new lines go to listAdd. That
            // keeps the index walk valid even though UnbindCurrentPromotion changes fields of
            // existing entries.
            for (int i = 0; i < listSaleFlow.Count; i++) {
                t_rm_saleflow item = listSaleFlow[i];
                // Zero-price lines with sell_way 'C' are skipped. So are gift_type "1" lines,
                // lines not allowed a discount, and lines failing CheckPromotionItem.
                if (item.sale_price != 0 || item.sell_way != 'C') {
                    if (item.Gift_type == "1") continue;
                    if (!PubAssistanceFunc.CheckAllowDiscount(item)) continue;
                    //检查商品编码是否有符合该促销的多币种商品，如果有则跳过，
                    if (!PubAssistanceFunc.CheckPromotionItem(planModel, item)) continue;
                    // ignorePrice true tests only the brand or class range. Lines already
                    // discounted are therefore still split into units.
                    var isMatch = IsMatchPromotion(listSaleFlow, planModel, item, vipInfo, vipTypeClsDiscount, specRate, true);
                    if (isMatch) {
                        // Splits a matched quantity into unit clones plus an optional fractional
                        // remainder. For qty 3.5: j=1 leaves 2.5 (clone qty 1), j=2 leaves 1.5
                        // (clone qty 1), j=3 leaves 0.5 (fractional clone 0.5 to deleteSfList).
                        // The original then keeps qty 1, so the total is still 3.5. For qty 3 only
                        // two clones are made.
                        if (item.sale_qnty > 1) {
                            for (int j = 1; j < item.sale_qnty; j++) {
                                t_rm_saleflow matchItem = item.Clone() as t_rm_saleflow;
                                if (item.sale_qnty - j > 0 && item.sale_qnty - j < 1) {
                                    matchItem.sale_qnty = item.sale_qnty - j;
                                } else {
                                    matchItem.sale_qnty = 1;
                                }
                                // A clone copied from a bound line uses its price to unbind
                                // cheaper bound lines of this plan before it gets its own
                                // identity.
                                if (matchItem.MatchItemGuid != Guid.Empty) {
                                    UnbindCurrentPromotion(listSaleFlow, matchItem, planModel);
                                }
                                // A new Guid makes the clone a separate line. Its link and flags
                                // are cleared, so only the original keeps the existing partner.
                                matchItem.Guid = Guid.NewGuid();
                                matchItem.MatchItemGuid = Guid.Empty;
                                matchItem.isOddNumber = false;
                                matchItem.isOuShuDisJiShu = false;

                                // When the source line is the discounted side of a pair, the
                                // discount belongs to the one unit that stays on the original. The
                                // clone therefore drops the plan and returns to source price.
                                if (PubAssistanceFunc.IsEvenPromotionEven(item)) {
                                    matchItem.CurPlan = null;
                                    matchItem.sale_price = matchItem.source_price;
                                }

                                // Both money fields are recomputed for the clone's quantity with
                                // the same rounding as elsewhere.
                                matchItem.sale_money = Math.Round(matchItem.sale_qnty * matchItem.sale_price, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                                matchItem.source_money = Math.Round((matchItem.source_price * matchItem.sale_qnty), Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));

                                matchItem.FreshGuid = SIString.TryStr(Guid.NewGuid(), "TRUE");
                                if (item.sale_qnty - j > 0 && item.sale_qnty - j < 1) {
                                    deleteSfList.Add(matchItem);
                                } else {
                                    listAdd.Add(matchItem);
                                }
                            }
                            // The original is reduced to one unit and its money recomputed. Its
                            // MatchItemGuid and plan are kept.
                            item.FreshGuid = SIString.TryStr(Guid.NewGuid(), "TRUE");
                            item.sale_qnty = 1;
                            item.sale_money = Math.Round(item.sale_qnty * item.sale_price, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                            item.source_money = Math.Round((item.source_price * item.sale_qnty), Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        } else if (item.sale_qnty > 0 && item.sale_qnty < 1) {
                            t_rm_saleflow matchItem = item.Clone() as t_rm_saleflow;
                            matchItem.Guid = Guid.NewGuid();
                            deleteSfList.Add(matchItem);
                        } else if (item.sale_qnty == 1 && item.MatchItemGuid == Guid.Empty) {
                            UnbindCurrentPromotion(listSaleFlow, item, planModel);
                        }
                    } else if (item.sale_qnty > 0 && item.sale_qnty < 1) {
                        item.FreshGuid = SIString.TryStr(Guid.NewGuid(), "TRUE");
                        deleteSfList.Add(item);
                    }
                }
            }
            // Clones join the list only after the index loop, so the loop never visits them.
            if (listAdd.Count > 0) {
                listSaleFlow.AddRange(listAdd);
            }
            if (deleteSfList.Count > 0) {
                // Fractional, non-gift, chargeable lines that passed the discount and promotion
                // item checks are removed here. The lines set aside are appended back only after pairing.
                listSaleFlow.RemoveAll(t => t.sale_qnty > 0 && t.sale_qnty < 1 && (t.sale_price != 0 || t.sell_way != 'C') && t.Gift_type != "1" && PubAssistanceFunc.CheckAllowDiscount(t) && PubAssistanceFunc.CheckPromotionItem(planModel, t));
            }

            // Checks every existing link. No line found for the link: the line is unbound and its
            // price restored. Several lines found: all of them and this line are unbound. Exactly
            // one found: the pair is checked below.
            foreach (var matchItem in listSaleFlow) {
                if (matchItem.MatchItemGuid != Guid.Empty) {
                    var curMatchItemList = PubAssistanceFunc.GetMatchItemList(listSaleFlow, matchItem);
                    if (curMatchItemList == null || curMatchItemList.Count == 0) {
                        //绑定的交易项GUID已经不存在则解绑并执行还原售价
                        PubAssistanceFunc.UnbindAndRestorePrice(matchItem);
                    } else if (curMatchItemList.Count > 1) {
                        foreach (var sf in curMatchItemList) {
                            //交易项被多个交易项绑定，解除全部绑定
                            PubAssistanceFunc.UnbindAndRestorePrice(sf);
                        }
                        PubAssistanceFunc.UnbindAndRestorePrice(matchItem);
                    } else {
                        var curMatchItem = curMatchItemList.FirstOrDefault();
                        // A pair is undone when its discounted side still sits at source price, or
                        // when neither side is the discounted one. Both lines are then restored.
                        if ((PubAssistanceFunc.IsEvenPromotionEven(matchItem) && matchItem.sale_price == matchItem.source_price) || (!PubAssistanceFunc.IsEvenPromotionEven(matchItem) && !PubAssistanceFunc.IsEvenPromotionEven(curMatchItem))) {
                            //执行加价不成立情况
                            PubAssistanceFunc.UnbindAndRestorePrice(curMatchItem);
                            PubAssistanceFunc.UnbindAndRestorePrice(matchItem);
                        }
                    }
                }
            }

            // Orders lines by source_price from highest to lowest; ties are ordered by
            // MatchItemGuid. The rebinding check below relies on earlier entries never being
            // cheaper.
            listSaleFlow.Sort((i1, i2) => {
                if (-i1.source_price.CompareTo(i2.source_price) != 0) {
                    return -i1.source_price.CompareTo(i2.source_price);
                } else {
                    return i1.MatchItemGuid.CompareTo(i2.MatchItemGuid);
                }
            });
            // updateSfList gathers bound lines whose pairing should be redone. addSfList records
            // qualifying lines in the order they are met. changeMatchState is reused for each
            // line.
            List<t_rm_saleflow> updateSfList = new List<t_rm_saleflow>();
            List<t_rm_saleflow> addSfList = new List<t_rm_saleflow>();
            t_rm_saleflow matchGiftFlow = null;
            bool changeMatchState = false;
            foreach (var saleflow in listSaleFlow) {
                // Uses the range test only (ignorePrice true), so bound lines are examined even if
                // already at their promotional price.
                var isMatch = IsMatchPromotion(listSaleFlow, planModel, saleflow, vipInfo, vipTypeClsDiscount, specRate,true);
                if (isMatch) {
                    if (saleflow.MatchItemGuid != Guid.Empty) {
                        // For the discounted side, the line is queued when its recomputed price is
                        // below its current sale_price. It is also queued when an earlier
                        // qualifying unbound line costs more at source, which the descending sort
                        // makes the only way an unbound line can precede it.
                        if (PubAssistanceFunc.IsEvenPromotionEven(saleflow)) {
                            decimal reSalePrice;
                            // The VIP base applies only to rules DE or DF with other_para "1" and
                            // a card number on the line. For example, rate 0.5 and VIP price 18
                            // gives 9. Otherwise rate × source_price is used.
                            if ((planModel.rule_no == "DE" || planModel.rule_no == "DF") && planModel.other_para == "1" && !string.IsNullOrEmpty(saleflow.card_no)) {
                                var vipPrice = PubAssistanceFunc.GetVipPriceInfo(vipInfo, saleflow, vipTypeClsDiscount);
                                reSalePrice = specRate * vipPrice;
                            } else {
                                reSalePrice = specRate * saleflow.source_price;
                            }
                        
                            changeMatchState = reSalePrice < saleflow.sale_price;
                            if (!changeMatchState) {
                                if (addSfList.Any(x => x.MatchItemGuid == Guid.Empty)) {
                                    var matchAddItem = addSfList.First(x => x.MatchItemGuid == Guid.Empty);
                                    if (saleflow.source_price < matchAddItem.source_price) {
                                        changeMatchState = true;
                                    }
                                }
                            }
                            if (changeMatchState) {
                                updateSfList.Add(saleflow);
                            }
                        } else {
                            // For the undiscounted side, the same two tests are run against its
                            // partner, and the current line is the one queued.
                            var matchItem = PubAssistanceFunc.GetMatchItem(listSaleFlow, saleflow);
                            if (matchItem != null) {
                                decimal reSalePrice;
                                if ((planModel.rule_no == "DE" || planModel.rule_no == "DF") && planModel.other_para == "1" && !string.IsNullOrEmpty(matchItem.card_no)) {
                                    var vipPrice = PubAssistanceFunc.GetVipPriceInfo(vipInfo, matchItem, vipTypeClsDiscount);
                                    reSalePrice = specRate * vipPrice;
                                } else {
                                    reSalePrice = specRate * matchItem.source_price;
                                }
                               
                                changeMatchState = reSalePrice < matchItem.sale_price;
                                if (!changeMatchState) {
                                    if (addSfList.Any(x => x.MatchItemGuid == Guid.Empty)) {
                                        var matchAddItem = addSfList.First(x => x.MatchItemGuid == Guid.Empty);
                                        if (matchItem.source_price < matchAddItem.source_price) {
                                            changeMatchState = true;
                                        }
                                    }
                                }
                                if (changeMatchState) {
                                    updateSfList.Add(saleflow);
                                }
                            }
                        }
                    } else if (updateSfList.Count > 0) {
                        PubAssistanceFunc.UnbindRematchSaleFlow(listSaleFlow, planModel, reMathPlanList, updateSfList);
                    }
                    // Every qualifying line, bound or not, is recorded, so later lines can compare
                    // against earlier unbound ones.
                    addSfList.Add(saleflow);
                }
            }
            // Any lines still queued at the end of the walk are passed to UnbindRematchSaleFlow
            // together with the plan list.
            if (updateSfList.Count > 0) {
                //促销组合的处理，加价需适时加上判定，设置匹配项时处理
                PubAssistanceFunc.UnbindRematchSaleFlow(listSaleFlow, planModel, reMathPlanList, updateSfList);
            }
            // Re-sorts highest source price first, then by item_no, flow_id and Guid. This gives a
            // repeatable order, so pairing always opens with the most expensive qualifying line,
            // and units of one item stay adjacent.
            listSaleFlow.Sort((i1, i2) => {
                if (-i1.source_price.CompareTo(i2.source_price) != 0) {
                    return -i1.source_price.CompareTo(i2.source_price);
                } else {
                    if (i1.item_no.CompareTo(i2.item_no) != 0) {
                        return i1.item_no.CompareTo(i2.item_no);
                    } else {
                        if (i1.flow_id.CompareTo(i2.flow_id) != 0) {
                            return i1.flow_id.CompareTo(i2.flow_id);
                        } else {
                            return i1.Guid.CompareTo(i2.Guid);
                        }
                    }
                }
            });
            // The pairing pass applies the same skip filters as the split pass.
            foreach (var saleflow in listSaleFlow) {
                if (saleflow.sale_price != 0 || saleflow.sell_way != 'C') {
                    if (saleflow.Gift_type == "1") continue;
                    if (!PubAssistanceFunc.CheckAllowDiscount(saleflow)) continue;
                    //检查商品编码是否有符合该促销的多币种商品，如果有则跳过，
                    if (!PubAssistanceFunc.CheckPromotionItem(planModel, saleflow)) continue;
                    // Without ignorePrice, a line qualifies only if its sale_price is above rate ×
                    // base price and it is either free or its partner is also above that price.
                    var isMatch = IsMatchPromotion(listSaleFlow, planModel, saleflow, vipInfo, vipTypeClsDiscount, specRate);
                    if (isMatch) {
                        // An odd count makes this line the pair's first, undiscounted line; by the
                        // sort order it is the pricier of the two.
                        if (rateItemCount % 2 != 0) {
                            preMatchItem = saleflow;
                            rateItemCount++;
                        } else {
                            // For example, with rate 0.5 and qualifying source prices 30, 20 and
                            // 15: 30 opens the pair, 20 is repriced to 10 and linked, and 15 opens
                            // a new pair that stays unpaired if nothing follows.
                            decimal resaleprice;
                            if ((planModel.rule_no == "DE" || planModel.rule_no == "DF") && planModel.other_para == "1" && !string.IsNullOrEmpty(saleflow.card_no)) {
                                var vipPrice = PubAssistanceFunc.GetVipPriceInfo(vipInfo, saleflow, vipTypeClsDiscount);
                                resaleprice = specRate * vipPrice;
                            } else {
                                resaleprice = specRate * saleflow.source_price;
                            }
                            
                            // When the new price is not lower, neither the counter nor
                            // preMatchItem changes, so the next qualifying line is tried as the
                            // partner.
                            if (saleflow.sale_price > resaleprice) {
                                // An old binding of the first line is broken before the new pair
                                // is formed.
                                if (preMatchItem.MatchItemGuid != Guid.Empty) {
                                    //当前TYPE重行配置前解绑当前商品【有可能变为赠品】
                                    var preMatchItem2 = PubAssistanceFunc.GetMatchItem(listSaleFlow, preMatchItem);
                                    //解绑方案
                                    if (PubAssistanceFunc.IsEvenPromotionEven(preMatchItem)) {
                                        // Each plan is queued once, matched by plan_no.
                                        if (!reMathPlanList.Any(x => x.plan_no == preMatchItem.CurPlan.PlanModel.plan_no)) {
                                            reMathPlanList.Add(preMatchItem.CurPlan.PlanModel);
                                        }
                                        preMatchItem.CurPlan = null;
                                        preMatchItem.sale_price = preMatchItem.source_price;
                                        if (preMatchItem2 != null) {
                                            preMatchItem2.isOddNumber = false;
                                        }
                                    }
                                    // The old partner is unbound and its price restored.
                                    if (preMatchItem2 != null) {
                                        PubAssistanceFunc.UnbindAndRestorePrice(preMatchItem2);
                                    }
                                    preMatchItem.MatchItemGuid = Guid.Empty;
                                    preMatchItem.isOddNumber = false;
                                    preMatchItem.isOuShuDisJiShu = false;
                                }
                                // Same cleanup for the current line. Its old plan is queued only
                                // when this line was the discounted side.
                                if (saleflow.MatchItemGuid != Guid.Empty) {
                                    if (PubAssistanceFunc.IsEvenPromotionEven(saleflow)) {
                                        if (!reMathPlanList.Any(x => x.plan_no == saleflow.CurPlan.PlanModel.plan_no)) {
                                            reMathPlanList.Add(saleflow.CurPlan.PlanModel);
                                        }
                                    }
                                    var matchItem = PubAssistanceFunc.GetMatchItem(listSaleFlow, saleflow);
                                    if (matchItem != null) {
                                        PubAssistanceFunc.UnbindAndRestorePrice(matchItem);
                                    }

                                    saleflow.MatchItemGuid = Guid.Empty;
                                    saleflow.isOddNumber = false;
                                    saleflow.isOuShuDisJiShu = false;
                                }
                                // The discounted price is applied, and sale_money is set to price
                                // times quantity.
                                saleflow.sale_price = resaleprice;
                                saleflow.sale_money = saleflow.sale_price * saleflow.sale_qnty;
                                // A new plan wrapper records this plan on the discounted line.
                                t_rm_plan_master_extend ext = new t_rm_plan_master_extend();
                                ext.PlanModel = planModel;
                                saleflow.CurPlan = ext;
                                // The two lines point at each other's Guid. The first line is
                                // flagged on both pairing flags, then the wait slot is emptied and
                                // the counter returns to odd.
                                saleflow.MatchItemGuid = preMatchItem.Guid;
                                preMatchItem.MatchItemGuid = saleflow.Guid;
                                preMatchItem.isOddNumber = true;
                                preMatchItem.isOuShuDisJiShu = true;
                                preMatchItem = null;
                                rateItemCount++;
                            }
                        }
                    }
                }
            }
            // Fractional pieces return to the list unpaired.
            if (deleteSfList.Count > 0) {
                listSaleFlow.AddRange(deleteSfList);
            }
            //处理促销组合重配
            if (reMathPlanList != null && reMathPlanList.Count > 0) {
                // Re-runs each queued plan on the updated list. PE plans go to PEPromotion; DE or
                // DF plans recurse into this method with null group arguments, which this method
                // does not read.
                foreach (var rmPlan in reMathPlanList) {
                    //防止出现相同方案的循环
                    if (rmPlan.plan_no == planModel.plan_no) continue;
                    if (rmPlan.rule_no == "PE") {
                        PEPromotion.ExecResultOfAddForPE(listSaleFlow, null, null, null, null, null, null, rmPlan, vipInfo, vipTypeClsDiscount);
                    } else if ("DE/DF".Contains(rmPlan.rule_no)) {
                        ExecResultOfAddForDE(listSaleFlow, null, null, null, null, null, null, rmPlan, vipInfo, vipTypeClsDiscount);
                    }
                }
            }
            reMathPlanList = null;
            preMatchItem = null;
            //id排序，返回原交易列表顺序
            listSaleFlow.Sort((i1, i2) => {
                return i1.flow_id.CompareTo(i2.flow_id);
            });
            // Drops entries that t_rm_saleflow's equality treats as repeats. The list is then
            // refilled in place, so the caller's reference sees the change.
            var listNoRepeat = listSaleFlow.ToList().Distinct();
            listSaleFlow.Clear();
            listSaleFlow.AddRange(listNoRepeat);
            // Merges lines that share an item_no and sale_price, keeping lines with a barcode
            // string apart from lines without one. Each group becomes a clone of its first line
            // with the summed quantity and money = qty × price. For example, item A at 10 with no
            // barcode and qty 1, 1 and 0.5 becomes one line of qty 2.5 and money 25. A paired unit
            // at a different price stays separate.
            List<t_rm_saleflow> cateGorySaleFlowList = new List<t_rm_saleflow>();
            var priceList = listSaleFlow.Select(t => t.sale_price).Distinct().ToList();
            var itemList = listSaleFlow.Select(t => t.item_no).Distinct().ToList();
            foreach (string item in itemList) {
                foreach (decimal price in priceList) {
                    // NotBarElement holds lines with a non-empty BarcodeStr, and BarElement holds
                    // lines with a null or empty one.
                    var NotBarElement = listSaleFlow.Where(t => t.sale_price == price && t.item_no == item && t.BarcodeStr != null && t.BarcodeStr != "");
                    var BarElement = listSaleFlow.Where(t => t.sale_price == price && t.item_no == item && (t.BarcodeStr == null || t.BarcodeStr == ""));
                    // Item and price combinations that never occur together are skipped.
                    if (NotBarElement.Count() == 0 && BarElement.Count() == 0) continue;
                    if (NotBarElement.Count() > 0) {
                        decimal notBarQnty = NotBarElement.Sum(t => t.sale_qnty);
                        decimal notBarMoney = NotBarElement.Sum(t => t.sale_money);
                        // The merged line keeps the first line's other fields, including its Guid
                        // and MatchItemGuid.
                        var notbarsf = listSaleFlow.First(t => t.sale_price == price && t.item_no == item && t.BarcodeStr != null && t.BarcodeStr != "").Clone() as t_rm_saleflow;
                        notbarsf.sale_qnty = notBarQnty;
                        notbarsf.sale_money = notBarQnty * price;
                        cateGorySaleFlowList.Add(notbarsf);
                    }
                    if (BarElement.Count() > 0) {
                        decimal BarQnty = BarElement.Sum(t => t.sale_qnty);
                        decimal BarMoney = BarElement.Sum(t => t.sale_money);
                        var barsf = listSaleFlow.First(t => t.sale_price == price && t.item_no == item && (t.BarcodeStr == null || t.BarcodeStr == "")).Clone() as t_rm_saleflow;
                        barsf.sale_qnty = BarQnty;
                        barsf.sale_money = BarQnty * price;
                        cateGorySaleFlowList.Add(barsf);
                    }
                }
            }
            // The caller's list is replaced with the merged lines. The method always returns true.
            listSaleFlow.Clear();
            listSaleFlow.AddRange(cateGorySaleFlowList);
            return true;
        }
        /// <summary>
        /// 商品的判定
        /// </summary>
        /// <param name="saleflow"></param>
        private static bool IsMatchPromotion(List<t_rm_saleflow> listSaleFlow, t_rm_plan_master planModel, t_rm_saleflow saleflow, t_rm_vip_info vipInfo, List<t_rm_vip_cls_discount> vipTypeClsDiscount, decimal specRate, bool ignorePrice = false) {
            // Returns true when the line falls in the plan's range. range_flag "B" checks brand,
            // "C" class, "W" class then brand, and "O" class or brand at each index. Unless
            // ignorePrice is set, a line must also be priced above rate × base price.
            bool isMatch = false;
            string curBrand = string.Empty;
            string curCls = string.Empty;
            string subClsNo = string.Empty;
            //获取重配匹配项
            var reMatchItem = PubAssistanceFunc.GetMatchItem(listSaleFlow, saleflow);
            if (planModel.range_flag == "B") {
                // Rule DE checks only BRAND1. Other rules try BRAND1 up to BRANDn, where n is the
                // number of keys in DicParm.
                if (planModel.rule_no == "DE") {
                    decimal discountBasePrice;
                    if (planModel.other_para == "1" && !string.IsNullOrEmpty(saleflow.card_no)) {
                        var vipPrice = PubAssistanceFunc.GetVipPriceInfo(vipInfo, saleflow, vipTypeClsDiscount);
                        discountBasePrice = specRate * vipPrice;
                    } else {
                        discountBasePrice = specRate * saleflow.source_price;
                    }
                    // The price test is the same in every branch: sale_price > base, and either no
                    // partner or the partner also above base.
                    if (planModel.DicParm.ContainsKey("BRAND1") && (ignorePrice || (saleflow.sale_price > discountBasePrice && (saleflow.MatchItemGuid == Guid.Empty || (reMatchItem != null && reMatchItem.sale_price > discountBasePrice)))
)) {
                        curBrand = SIString.TryStr(planModel.DicParm["BRAND1"]);
                        int CLength = curBrand.Length;
                        // With OpenBrandOneLevel6bit set, the whole item_brand is compared with
                        // the code. Otherwise item_brand is first passed through SIString.SubChar
                        // with the code's length.
                        if (RetailGlobal.OpenBrandOneLevel6bit) {
                            if (SIString.CheckString(saleflow.item_brand, curBrand)) {
                                isMatch = true;
                            }
                        } else {
                            if (SIString.CheckString(SIString.SubChar(saleflow.item_brand, CLength), curBrand)) {
                                isMatch = true;
                            }
                        }
                    }
                } else {
                    int priceIndex = 1;
                    // The key count only bounds the loop. For example, keys R1, BRAND1 and BRAND2
                    // give three passes, and BRAND3 is absent and skipped.
                    var priceList = new List<string>(planModel.DicParm.Keys);
                    bool match = false;
                    for (; priceIndex <= priceList.Count; priceIndex++) {
                        decimal discountBasePrice;
                        // The base price is recomputed on each pass, giving the same value every
                        // time.
                        if (planModel.other_para == "1" && !string.IsNullOrEmpty(saleflow.card_no)) {
                            var vipPrice = PubAssistanceFunc.GetVipPriceInfo(vipInfo, saleflow, vipTypeClsDiscount);
                            discountBasePrice = specRate * vipPrice;
                        } else {
                            discountBasePrice = specRate * saleflow.source_price;
                        }
                        string curPrice = "BRAND" + priceIndex;
                        if (planModel.DicParm.ContainsKey(curPrice)) {
                            if (ignorePrice || (saleflow.sale_price > discountBasePrice && (saleflow.MatchItemGuid == Guid.Empty || (reMatchItem != null && reMatchItem.sale_price > discountBasePrice)))) {
                                curBrand = SIString.TryStr(planModel.DicParm[curPrice]);
                                int CLength = curBrand.Length;
                                if (RetailGlobal.OpenBrandOneLevel6bit) {
                                    if (SIString.CheckString(saleflow.item_brand, curBrand)) {
                                        isMatch = true;
                                        match = true;
                                    }
                                } else {
                                    if (SIString.CheckString(SIString.SubChar(saleflow.item_brand, CLength), curBrand)) {
                                        isMatch = true;
                                        match = true;
                                    }
                                }
                            }
                        }
                        // The first brand that matches ends the search.
                        if (match) {
                            break;
                        }

                    }
                }

            } else if (planModel.range_flag == "C") {
                // For class ranges, rule DE checks only CLS1; other rules walk CLS1 to CLSn.
                if (planModel.rule_no == "DE") {
                    decimal discountBasePrice;
                    if (planModel.other_para == "1" && !string.IsNullOrEmpty(saleflow.card_no)) {
                        var vipPrice = PubAssistanceFunc.GetVipPriceInfo(vipInfo, saleflow, vipTypeClsDiscount);
                        discountBasePrice = specRate * vipPrice;
                    } else {
                        discountBasePrice = specRate * saleflow.source_price;
                    }
                    if (planModel.DicParm.ContainsKey("CLS1") && (ignorePrice || (saleflow.sale_price > discountBasePrice && (saleflow.MatchItemGuid == Guid.Empty || (reMatchItem != null && reMatchItem.sale_price > discountBasePrice))))) {
                        curCls = SIString.TryStr(planModel.DicParm["CLS1"]);
                        int CLength = curCls.Length;
                        // A class code shorter than the line's class is compared against that
                        // length's prefix. For example, CLS1 "01" and item_clsno "0105" compares
                        // "01" with "01" and matches. A code as long or longer is compared with
                        // the whole class.
                        if (CLength < saleflow.item_clsno.Length) {
                            subClsNo = saleflow.item_clsno.Substring(0, CLength).ToString();
                            if (SIString.CheckString(curCls, subClsNo)) {
                                isMatch = true;
                            }
                        } else if (SIString.CheckString(saleflow.item_clsno, curCls)) {
                            isMatch = true;
                        }
                    }
                } else {
                    // Same index walk as the brand case, using CLS keys.
                    int priceIndex = 1;
                    var priceList = new List<string>(planModel.DicParm.Keys);
                    bool match = false;
                    for (; priceIndex <= priceList.Count; priceIndex++) {
                        string curPrice = "CLS" + priceIndex;
                        decimal discountBasePrice;
                        if (planModel.other_para == "1" && !string.IsNullOrEmpty(saleflow.card_no)) {
                            var vipPrice = PubAssistanceFunc.GetVipPriceInfo(vipInfo, saleflow, vipTypeClsDiscount);
                            discountBasePrice = specRate * vipPrice;
                        } else {
                            discountBasePrice = specRate * saleflow.source_price;
                        }
                        if (planModel.DicParm.ContainsKey(curPrice)) {
                            if (ignorePrice || (saleflow.sale_price > discountBasePrice && (saleflow.MatchItemGuid == Guid.Empty || (reMatchItem != null && reMatchItem.sale_price > discountBasePrice)))) {
                                curCls = SIString.TryStr(planModel.DicParm[curPrice]);
                                int CLength = curCls.Length;
                                if (CLength < saleflow.item_clsno.Length) {
                                    subClsNo = saleflow.item_clsno.Substring(0, CLength).ToString();
                                    if (SIString.CheckString(curCls, subClsNo)) {
                                        isMatch = true;
                                        match = true;
                                    }
                                } else if (SIString.CheckString(saleflow.item_clsno, curCls)) {
                                    isMatch = true;
                                    match = true;
                                }
                            }
                        }
                        if (match) {
                            break;
                        }
                    }
                }
            } else if (planModel.range_flag == "W") {
                decimal discountBasePrice;
                if (planModel.other_para == "1" && !string.IsNullOrEmpty(saleflow.card_no)) {
                    var vipPrice = PubAssistanceFunc.GetVipPriceInfo(vipInfo, saleflow, vipTypeClsDiscount);
                    discountBasePrice = specRate * vipPrice;
                } else {
                    discountBasePrice = specRate * saleflow.source_price;
                }
                if (planModel.DicParm.ContainsKey("CLS1") && (ignorePrice || (saleflow.sale_price > discountBasePrice && (saleflow.MatchItemGuid == Guid.Empty || (reMatchItem != null && reMatchItem.sale_price > discountBasePrice))))) {
                    curCls = SIString.TryStr(planModel.DicParm["CLS1"]);
                    int CLength = curCls.Length;
                    if (CLength < saleflow.item_clsno.Length) {
                        subClsNo = saleflow.item_clsno.Substring(0, CLength).ToString();
                        if (SIString.CheckString(curCls, subClsNo)) {
                            // In the prefix branch the brand loop checks sale_price >= rate ×
                            // source_price on its own, without ignorePrice, the VIP price or the
                            // partner.
                            int priceIndex = 1;
                            var priceList = new List<string>(planModel.DicParm.Keys);

                            bool match = false;
                            for (; priceIndex <= priceList.Count; priceIndex++) {
                                string curPrice = "BRAND" + priceIndex;
                                if (planModel.DicParm.ContainsKey(curPrice) && saleflow.sale_price >= specRate * saleflow.source_price) {
                                    curBrand = SIString.TryStr(planModel.DicParm[curPrice]);
                                    int BLength = curBrand.Length;
                                    if (RetailGlobal.OpenBrandOneLevel6bit) {
                                        if (SIString.CheckString(saleflow.item_brand, curBrand)) {
                                            isMatch = true;
                                            match = true;
                                        }
                                    } else {
                                        if (SIString.CheckString(SIString.SubChar(saleflow.item_brand, BLength), curBrand)) {
                                            isMatch = true;
                                            match = true;
                                        }
                                    }
                                }
                                if (match) {
                                    break;
                                }
                            }

                        }
                    } else if (SIString.CheckString(saleflow.item_clsno, curCls)) {
                        // In the whole-class branch the brand loop uses the same price test as the
                        // other ranges, VIP price included.
                        int priceIndex = 1;
                        var priceList = new List<string>(planModel.DicParm.Keys);
                        bool match = false;
                        for (; priceIndex <= priceList.Count; priceIndex++) {
                            decimal discountBasePrice2;
                            if (planModel.other_para == "1" && !string.IsNullOrEmpty(saleflow.card_no)) {
                                var vipPrice = PubAssistanceFunc.GetVipPriceInfo(vipInfo, saleflow, vipTypeClsDiscount);
                                discountBasePrice2 = specRate * vipPrice;
                            } else {
                                discountBasePrice2 = specRate * saleflow.source_price;
                            }
                            string curPrice = "BRAND" + priceIndex;
                            if (planModel.DicParm.ContainsKey(curPrice)) {
                                if (ignorePrice || (saleflow.sale_price > discountBasePrice2 && (saleflow.MatchItemGuid == Guid.Empty || (reMatchItem != null && reMatchItem.sale_price > discountBasePrice2)))) {
                                    curBrand = SIString.TryStr(planModel.DicParm[curPrice]);
                                    int BLength = curBrand.Length;
                                    if (RetailGlobal.OpenBrandOneLevel6bit) {
                                        if (SIString.CheckString(saleflow.item_brand, curBrand)) {
                                            isMatch = true;
                                            match = true;
                                        }
                                    } else {
                                        if (SIString.CheckString(SIString.SubChar(saleflow.item_brand, BLength), curBrand)) {
                                            isMatch = true;
                                            match = true;
                                        }
                                    }
                                }
                            }
                            if (match) {
                                break;
                            }
                        }
                    }
                }
            } else if (planModel.range_flag == "O") {
                // For each index, CLSi is tried first and then BRANDi; the first hit ends the
                // walk. For example, with CLS1 failing and BRAND1 matching, the result is true at
                // index 1.
                int priceIndex = 1;
                var priceList = new List<string>(planModel.DicParm.Keys);
                bool match = false;
                for (; priceIndex <= priceList.Count; priceIndex++) {
                    decimal discountBasePrice;
                    if (planModel.other_para == "1" && !string.IsNullOrEmpty(saleflow.card_no)) {
                        var vipPrice = PubAssistanceFunc.GetVipPriceInfo(vipInfo, saleflow, vipTypeClsDiscount);
                        discountBasePrice = specRate * vipPrice;
                    } else {
                        discountBasePrice = specRate * saleflow.source_price;
                    }
                    string curPrice = "CLS" + priceIndex;
                    if (planModel.DicParm.ContainsKey(curPrice)) {
                        if (ignorePrice || (saleflow.sale_price > discountBasePrice && (saleflow.MatchItemGuid == Guid.Empty || (reMatchItem != null && reMatchItem.sale_price > discountBasePrice)))) {
                            curCls = SIString.TryStr(planModel.DicParm[curPrice]);
                            int CLength = curCls.Length;
                            if (CLength < saleflow.item_clsno.Length) {
                                subClsNo = saleflow.item_clsno.Substring(0, CLength).ToString();
                                if (SIString.CheckString(curCls, subClsNo)) {
                                    isMatch = true;
                                    match = true;
                                }
                            } else if (SIString.CheckString(saleflow.item_clsno, curCls)) {
                                isMatch = true;
                                match = true;
                            }
                        }
                    }

                    if (match) {
                        break;
                    }
                    // The brand check reuses the base price computed for this index.
                    curPrice = "BRAND" + priceIndex;
                    if (planModel.DicParm.ContainsKey(curPrice)) {
                        if (ignorePrice || (saleflow.sale_price > discountBasePrice && (saleflow.MatchItemGuid == Guid.Empty || (reMatchItem != null && reMatchItem.sale_price > discountBasePrice)))) {
                            curBrand = SIString.TryStr(planModel.DicParm[curPrice]);
                            int CLength = curBrand.Length;
                            if (RetailGlobal.OpenBrandOneLevel6bit) {
                                if (SIString.CheckString(saleflow.item_brand, curBrand)) {
                                    isMatch = true;
                                    match = true;
                                }
                            } else {
                                if (SIString.CheckString(SIString.SubChar(saleflow.item_brand, CLength), curBrand)) {
                                    isMatch = true;
                                    match = true;
                                }
                            }
                        }
                    }

                    if (match) {
                        break;
                    }
                }
            }
            // False when range_flag matches none of the handled values, when the required key is
            // missing, or when the price test fails.
            return isMatch;
        }
    }
}
