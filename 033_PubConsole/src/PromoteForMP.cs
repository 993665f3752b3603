/*
 * Gives the cheapest matching units of a range a special price, up to a unit count taken from the
 * plan's Result_Price. ExecResultFR sorts the filtered lines by ascending price and discounts them
 * from the cheapest up. The line where the count runs out is split into a discounted clone and a
 * full-price remainder. ExecResultFR1 picks the cheapest units per item number, shrinks or removes
 * their lines, and appends one clone per item holding the special quantity. Appended lines carry
 * flow_id 0.
 */
using System;
using System.Collections.Generic;
using PubModel;
using PubApp.Helper;

namespace PubConsole
{
    public class PromoteForMP
    {
        private SpContext spCont = SpContext.GetMcContext();

        public bool ExecResultFR(List<t_rm_saleflow> listSaleFlow, t_rm_plan_master master)
        {
            // Kept sorted ascending by sale_price as lines are inserted.
            List<t_rm_saleflow> rangeSaleflow = new List<t_rm_saleflow>();//符合的商品 未排序
            foreach (t_rm_saleflow saleflow in listSaleFlow)
            {//计算         
                // Lines flagged N, sell_way C or B and gifts are left out. Range flags B, C and M
                // filter through PromotionHelper, and any other flag keeps the line.
                if (!saleflow.promote_flag.Equals("N") && saleflow.sell_way != "C" && saleflow.sell_way != "B" && !saleflow.is_sale_gift)
                {
                    if (master.range_flag == "B")
                    {
                        if (!PromotionHelper.IsExists(saleflow.item_brand, master.Buy_Item))
                        {
                            continue;
                        }
                    }
                    else if (master.range_flag == "C")
                    {
                        if (!PromotionHelper.IsExists(saleflow.item_clsno, master.Buy_Item))
                        {
                            continue;
                        }
                    }
                    else if (master.range_flag == "M")
                    {
                        if (master.cross_flag == "1")//交叉
                        {
                            if (!PromotionHelper.IsExistsForCrossCB(master.DtMixRange, saleflow.item_clsno, saleflow.item_brand))
                            {
                                continue;
                            }
                        }
                        else
                        {
                            if (!PromotionHelper.IsExists(master.DtMixRange,saleflow.item_clsno, saleflow.item_brand))
                            {
                                continue;
                            }
                        }
                    }
                    if (master.ExtItems.Count > 0 && master.ExtItems.Contains(saleflow.item_no.Trim()))
                    {
                        continue;
                    }
                    // An empty include list admits every line that survived the exclude list.
                    if ((master.OnlItems.Count > 0 && master.OnlItems.Contains(saleflow.item_no.Trim())) || master.OnlItems.Count == 0)
                    {
                        // In original-price mode the line goes through
                        // PromotionHelper.ResetSaleflow with true before its price is used for
                        // sorting.
                        if ((master.pub_flag && spCont.SParam.IsPromotionSourceCx) || (!master.pub_flag && master.orgi_compute))
                        {
                            //还原原价
                            PromotionHelper.ResetSaleflow(saleflow, true);
                        }

                        //插入已排序切也已经符合的商品
                        int insertPosition = 0;
                        // The insertion point is the first strictly dearer line, so equal prices
                        // keep arrival order: into [5, 8], a new 8 goes last and a new 6 goes to
                        // index 1.
                        for (insertPosition = 0; insertPosition < rangeSaleflow.Count; insertPosition++)
                        {
                            if (saleflow.sale_price < rangeSaleflow[insertPosition].sale_price)
                            {
                                break;
                            }
                        }
                        rangeSaleflow.Insert(insertPosition, saleflow);                       
                    }
                }
            }
            // Rejected when nothing matched, when fewer units were sold than the plan's threshold,
            // or when the unit count is below 1.
            if (rangeSaleflow.Count == 0 || master.Buy_Qty_Money > master.SaleQty || master.Result_Price < 1)
            {//没有符合的商品
                return false;
            }

            //已经是排序的
            decimal allowQtyMoney = master.Result_Price;  //允许发生金额
            decimal allAfterMoney;  //计算特价金额
            // allowQtyMoney is compared with and reduced by sale_qnty, so it counts units:
            // Result_Price 3 discounts the three cheapest units.
            foreach (t_rm_saleflow item in rangeSaleflow)
            {
                // Once the count is used up, later lines keep their own sale_price. If any range
                // line is tagged mp, they are re-applied at that price under this plan and tagged
                // mp as well.
                if (allowQtyMoney == 0)
                {
                    //打过折的商品特价过在此操作
                    if (rangeSaleflow.Exists(t => t.spec_flag == "mp"))
                    {
                        PromotionHelper.SetResultToSaleflow(item, item.sale_price, master.plan_no, 2);
                        item.spec_flag = "mp";                 
                    }
                    continue;
                }
                // The candidate price is the source or current price times LowPriceItemDec. A
                // candidate not below the current sale_price skips the line and uses none of the
                // count.
                if ((master.pub_flag && spCont.SParam.IsPromotionSourceCx) || (!master.pub_flag && master.orgi_compute))
                {
                    allAfterMoney = item.source_price * master.LowPriceItemDec;
                }
                else
                {
                    allAfterMoney = item.sale_price * master.LowPriceItemDec;
                }

                if (allAfterMoney >= item.sale_price)
                {//不比原价低 不打折
                    continue;
                }
                // The whole line fits the remaining count: it is priced, tagged mp, and marked
                // sell_way C if its price reaches zero.
                if (allowQtyMoney >= item.sale_qnty)
                {
                    allowQtyMoney -= item.sale_qnty;
                    PromotionHelper.SetResultToSaleflow(item, allAfterMoney, master.plan_no, 2);
                    item.spec_flag = "mp";
                    if (item.sale_price == 0)
                    {
                        item.sell_way = "C";
                    }
                }
                else
                {//只有一部分享受特价
                    //应插入一笔特价金额的商品
                    t_rm_saleflow discountFlow = item.Clone() as t_rm_saleflow;
                    // On a partial fit, a clone holds the remaining count at the special price and
                    // is appended to listSaleFlow, not to the list being walked. With 1 left and a
                    // line of 4, the clone gets 1 and the original keeps 3.
                    discountFlow.flow_id = 0;//特价的行号为0
                    discountFlow.sale_qnty = allowQtyMoney;
                    PromotionHelper.SetResultToSaleflow(discountFlow, allAfterMoney, master.plan_no, 2);
                    discountFlow.spec_flag = "mp";        
                    if (discountFlow.sale_price == 0)
                    {
                        discountFlow.sell_way = "C";
                    }
                    listSaleFlow.Add(discountFlow);

                    //原本价格
                    item.sale_qnty -= allowQtyMoney;
                    // The remainder keeps the plan number and goes through ResetSaleflow with
                    // false. The count is now zero, so later lines only get the mp re-tagging
                    // above.
                    item.plan_no = master.plan_no;
                    PromotionHelper.ResetSaleflow(item, false);
                    allowQtyMoney = 0;
                }
            }
            return true;
        }

        /// <summary>
        /// 指定品牌|类别取最低的指定件数|总数价格
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="master"></param>
        /// <returns></returns>
        public bool ExecResultFR1(List<t_rm_saleflow> listSaleFlow, t_rm_plan_master master)
        {
            //获取符合条件的商品
            List<t_rm_saleflow> rangeSaleflow = listSaleFlow.FindAll(a => a.sell_way != "C" && a.sell_way != "B" && !a.is_sale_gift && (master.range_flag == "B" && PromotionHelper.IsExists(a.item_brand, master.Buy_Item) || (master.range_flag == "C" && PromotionHelper.IsExists(a.item_clsno, master.Buy_Item))));

            // Only range flags B and C can match here; promote_flag and the include and exclude
            // lists are not consulted.
            if (rangeSaleflow == null || rangeSaleflow.Count < 1 || master.Buy_Qty_Money > master.SaleQty || master.Result_Price < 1)
            {//没有符合的商品
                return false;
            }
            t_rm_saleflow[] items = rangeSaleflow.ToArray();
            //排序 取金额最小的
            t_rm_saleflow temp = null;
            // Exchange sort into descending sale_price, leaving the cheapest lines at the end for
            // the backward walk below.
            for (int i = 0; i < items.Length; i++)
            {
                for (int j = i + 1; j < items.Length; j++)
                {
                    if (items[j].sale_price > items[i].sale_price)
                    {
                        temp = items[j];
                        items[j] = items[i];
                        items[i] = temp;
                    }
                }
            }
            //key是条码  value是相应的折扣价                    
            Dictionary<string, decimal> disProp = new Dictionary<string, decimal>();
            //key是条码   value是插入特价的商品信息
            Dictionary<string, t_rm_saleflow> newSP = new Dictionary<string, t_rm_saleflow>();

            int cnt = 0;
            cnt = items.Length - 1;
            decimal total = master.Result_Price;  //总额
            
            // total is a unit count, and disProp collects per item number how many of the cheapest
            // units get the special price. With count 3, cheapest A of 2 units then B of 2, the
            // result is A 2 and B 1, after which total is -1 and the walk stops.
            for (int i = cnt; i >= 0; i--)
            {
                if (total <= 0)
                {//没有特价的金额了 
                    break;
                }
                decimal d = 0;
                if (disProp.TryGetValue(items[i].item_no, out d))
                {//已存在条码
                    if ((total - items[i].sale_qnty) >= 0)
                    {//足够设置折扣
                        disProp[items[i].item_no] = d + items[i].sale_qnty;
                    }
                    else
                    {//不够设置折扣
                        disProp[items[i].item_no] = d + total;
                    }
                }
                else
                {//第一次添加         
                    if ((total - items[i].sale_qnty) >= 0)
                    {//足够设置折扣
                        disProp.Add(items[i].item_no, items[i].sale_qnty);
                    }
                    else
                    {//不够设置折扣  
                        disProp.Add(items[i].item_no, total);
                    }

                    //生成特价
                    t_rm_saleflow tmpFlow = items[i].Clone() as t_rm_saleflow;
                    // Only the first, cheapest line seen for an item is cloned to carry its
                    // special quantity.
                    tmpFlow.flow_id = 0;//特价的行号为0
                    if (!newSP.ContainsKey(items[i].item_no))
                    {
                        newSP.Add(items[i].item_no, tmpFlow);
                    }
                }
                total -= items[i].sale_qnty;
            }

            List<t_rm_saleflow> tempSaleFlow = new List<t_rm_saleflow>();
            // Each item's lines are walked in list order until its special quantity is covered. A
            // larger line is shrunk and its money and pref_amt recomputed, while a fully used line
            // is gathered for removal.
            foreach (KeyValuePair<string, decimal> kvp in disProp)
            {//确定设置折扣的数量
                // Reused for every item, so it is emptied first.
                tempSaleFlow.Clear();
                total = kvp.Value;
                for (int k = 0; k < rangeSaleflow.Count && total > 0; k++)
                {
                    if (rangeSaleflow[k].item_no != kvp.Key)
                    {//过滤掉非该条码的
                        continue;
                    }
                    if (rangeSaleflow[k].sale_qnty > total)
                    {
                        rangeSaleflow[k].sale_qnty = rangeSaleflow[k].sale_qnty - total;
                        rangeSaleflow[k].sale_money = rangeSaleflow[k].sale_qnty * rangeSaleflow[k].sale_price;
                        rangeSaleflow[k].source_money = rangeSaleflow[k].sale_qnty * rangeSaleflow[k].source_price;
                        rangeSaleflow[k].pref_amt = (rangeSaleflow[k].source_price - rangeSaleflow[k].sale_price) * rangeSaleflow[k].sale_qnty;
                        total = 0; 
                    }
                    else
                    {//由于设置特价
                        total -= rangeSaleflow[k].sale_qnty;
                        tempSaleFlow.Add(rangeSaleflow[k]); 
                    }
                }
                //从rangeSaleflow删除已经设为特价的
                foreach (t_rm_saleflow t in tempSaleFlow)
                {
                    // Removed from both lists so these units appear only on the special clone.
                    rangeSaleflow.Remove(t);
                    listSaleFlow.Remove(t);
                }

                //设置特价商品
                t_rm_saleflow discountFlow = null;
                if (newSP.TryGetValue(kvp.Key, out discountFlow) && discountFlow != null)
                {
                    //特价数量
                    discountFlow.sell_way = "C";
                    // The clone takes the item's whole special quantity. Its result stays 0 with
                    // sell_way C, making it free, unless Multiple_Flag is 1 and LowPriceItemDec
                    // lies strictly between 0 and 1, which gives sell_way A at the discounted
                    // price.
                    discountFlow.sale_qnty = kvp.Value;
                    decimal result = 0;
                    if (master.Multiple_Flag == "1" && master.LowPriceItemDec > 0 && master.LowPriceItemDec < 1)
                    {//打折
                        discountFlow.sell_way = "A";
                        if ((master.pub_flag && spCont.SParam.IsPromotionSourceCx) || (!master.pub_flag && master.orgi_compute))
                        {
                            result = discountFlow.source_price * master.LowPriceItemDec;
                            // In original-price mode the discounted price is capped at the current
                            // sale_price so it never raises the line.
                            if(result > discountFlow.sale_price)
                            {
                                result = discountFlow.sale_price;
                            }
                        }
                        else
                        {
                            result = discountFlow.sale_price * master.LowPriceItemDec;
                        }
                    }

                    PromotionHelper.SetResultToSaleflow(discountFlow, result, master.plan_no, 2);
                    discountFlow.spec_flag = "mp";
                    listSaleFlow.Add(discountFlow);
                }
            }
            return true;
        }
    }
}
