/*
 * Works out how many times a spend threshold is met and binds the qualifying sale lines to the
 * plan. It records the gifts owed as text on a sale line instead of adding gift lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PubConsole
{
    public class PromoteForFL
    {
        //营促方案FL:满额赠送
        SpContext spCont = SpContext.GetMcContext();
        /// <summary>
        /// Returns true in every case. When the threshold is missed, Multipli stays 0, so no gifts
        /// are recorded, though repricing and first-threshold binding may still happen.
        /// </summary>
        public bool ExecResultFL(List<t_rm_saleflow> listSaleFlow, t_rm_plan_master master)
        {
            int Multipli = 0;
            //根据原价计算优惠的规则
            decimal amt = 0;
            // The spend compared against Buy_Qty_Money is the plan's source or sale total, chosen
            // by the same flags that reprice lines below. ExtGiftPromotionDis forces the sale
            // total for public plans.
            if (master.pub_flag && spCont.SParam.IsPromotionSourceCx && !spCont.SParam.ExtGiftPromotionDis || !master.pub_flag && master.orgi_compute)
            {
                amt = master.SourceAmt;
            }
            else
            {
                amt = master.SaleAmt;
            }
            if (amt >= master.Buy_Qty_Money)
            {
                if (master.Multiple_Flag == "1")
                {
                    // Truncates to whole rounds; for example, 350 against 100 gives 3. Without
                    // repeat mode it is 1, and it is 0 when the threshold is missed.
                    Multipli = (int)(amt / master.Buy_Qty_Money);
                }
                else
                {
                    Multipli = 1;
                }
            }

            decimal haveMakePriceAmount = 0;
            List<t_rm_saleflow> newList = new List<t_rm_saleflow>();
            foreach (t_rm_saleflow item in listSaleFlow)
            {
                if (item.sell_way == "C")
                {
                    continue;
                }
                // For two specific product ids, FL plans leave out B lines whose allow_flag is 0.
                if ((spCont.SParam.ProductId.ToLower() == "hbfsv10" || spCont.SParam.ProductId == "56") &&
                    master.rule_no == "FL" && item.sell_way == "B" && item.allow_flag == "0")
                {
                    continue;
                }


                decimal price;
                if (master.pub_flag && spCont.SParam.IsPromotionSourceCx && !spCont.SParam.ExtGiftPromotionDis || !master.pub_flag && master.orgi_compute)
                {
                    price = item.source_price;

                    // Under original-price computing, the line's gift certificate number is
                    // cleared, and it is reset to its source price with an empty plan number
                    // passed.
                    item.giftcert_no = String.Empty;
                    PromotionHelper.SetResultToSaleflow(item, price, String.Empty);
                }
                else
                {
                    price = item.sale_price;
                }
                // Without repeat offers, only lines up to the first threshold are bound. With
                // repeat offers, every eligible line is bound once the threshold is met.
                if (master.Multiple_Flag != "1")
                {
                    if (String.IsNullOrEmpty(item.plan_no))
                    {
                        if (item.promote_plan.Contains(master.plan_no))
                        {
                            newList.Add(item);
                            haveMakePriceAmount += item.sale_money;
                            if (haveMakePriceAmount >= master.Buy_Qty_Money)
                            {
                                foreach (t_rm_saleflow nsl in newList)
                                {
                                    nsl.plan_no = master.plan_no;
                                    nsl.spec_flag = master.rule_no.ToLower();
                                    nsl.not_acct = (master.notacc_flag == "1") ? true : false;
                                }
                                newList.Clear();
                                break;
                            }
                        }
                    }
                }
                else
                {
                    if (Multipli > 0 && String.IsNullOrEmpty(item.plan_no))
                    {
                        if (item.promote_plan.Contains(master.plan_no))
                        {
                            item.plan_no = master.plan_no;
                            item.spec_flag = master.rule_no.ToLower();
                        }
                    }
                }
            }

            if (Multipli > 0)//存在优惠
            {
                master.Result_Item_Qty = 0; //重计数量
                for (int i = 0; i < master.GiftList.Count; i++)
                {
                    t_rm_plan_gift pgift = master.GiftList[i];
                    pgift.plan_no = master.plan_no;
                    pgift.no_paywaylist = master.no_paywaylist;
                    // A gift quantity of 0 counts as 1. The result is multiplied by the rounds and
                    // written back into master.GiftList, and Result_Item_Qty is rebuilt from zero
                    // as the sum.
                    if (pgift.Qty == 0)
                    {
                        pgift.Qty = 1;
                    }
                    pgift.Qty = pgift.Qty * Multipli;
                    master.Result_Item_Qty += pgift.Qty;
                    String GiftMsg = "";
                    //记录赠品的信息
                    GiftMsg = String.Format("{0},{1},{2},{3},{4}|", master.plan_no, master.row_id,
                        master.range_flag, pgift.Qty, pgift.RulePara);
                    // The gift record (plan, row, range, quantity, parameter, then a bar) is
                    // appended to the first line whose note stays within 1000 characters; if no
                    // line has room, it is not stored.
                    foreach (t_rm_saleflow sale in listSaleFlow)
                    {
                        if ((sale.Gift_Msg + GiftMsg).Length <= 1000)//将赠品信息放到第一个还能容纳的商品备注上
                        {
                            sale.Gift_Msg = sale.Gift_Msg + GiftMsg;
                            break;
                        }
                    }
                }
            }
            return true;
        }
    }
}
