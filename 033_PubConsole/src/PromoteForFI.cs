/*
 * Applies a gift offer. Once a gift selection is made, through a dialog or a selection helper, the
 * chosen gift items enter the sale at a share of Add_Qty_Money, and qualifying purchase lines are
 * bound to the plan. On a self-checkout setup, lines already scanned for the gift items are turned
 * into gift lines, and any excess quantity moves to a new line. Otherwise new gift lines are
 * created after a stock check, and purchase lines may first be reset to source price. Both paths
 * then push any charge remainder onto one gift line and group purchase lines by Buy_Qty_Money.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PubConsole.BLL;
using System.Windows.Forms;

namespace PubConsole
{
    public class PromoteForFI
    {
        //营促方案FI:指定商品满额赠送(有赠送)
        SpContext spCont = SpContext.GetMcContext();
        /// <summary>
        /// Returns false only when a gift lacks stock on a store connected to the server; every
        /// other path, including no selection, returns true. Multiple scales the gift charge, and
        /// memberqty divides it in the non-self-checkout path.
        /// </summary>
        public bool ExecResultFI(List<t_rm_saleflow> listSaleFlow, t_rm_plan_master master, bool IsNotPosCxMaMultiple, bool IsNonStockSale, decimal gift_num)
        {
            int Multipli = 1;
            decimal memberqty = 0;
            decimal Multiple = 1;
            decimal HaveGet = 0;
            string Multiple_Flag = master.Multiple_Flag;
            List<PromoteGift> list = new List<PromoteGift>();
            List<PromoteGift> lstZZ = new List<PromoteGift>();
            bool isSelect = false;
            // In popup mode the gift dialog supplies the quantities and chosen gifts, and list and
            // lstZZ are the same list. Otherwise the selection helper supplies them, with a
            // separate lstZZ.
            if (spCont.SParam.is_PopSel)
            {
                FrmSend sendfrm = new FrmSend(master, Multipli, IsNotPosCxMaMultiple, gift_num);
                DialogResult res = sendfrm.ShowDialog();
                if (res == DialogResult.OK)
                {
                    memberqty = sendfrm.ItemQty;
                    Multiple = sendfrm.ItemMultiple;
                    list = sendfrm.LstPromoteGift;
                    lstZZ = list;
                    isSelect = true;
                }
            }
            else
            {
                PromoteSelGift sendgift = new PromoteSelGift(master, Multipli, IsNotPosCxMaMultiple, gift_num);
                if (sendgift.isSelect)
                {
                    memberqty = sendgift.ItemQty;
                    Multiple = sendgift.ItemMultiple;
                    list = sendgift.LstPromoteGift;
                    lstZZ = sendgift.LstPromoteGiftZZ;
                    isSelect = true;
                }
            }

            // Self-checkout path: gifts are not added as new lines. Instead, the scanned lines for
            // each gift item are converted into gift lines up to that gift's quantity.
            if (isSelect && spCont.SParam.is_SelfPos)  //自行收银处理赠送商品
            {
                ItemBll iBll = new ItemBll(PromotionHelper.IsItemQLocal, PromotionHelper.IsShowColorSize);
                var noCount = list.Count;
                var isLock = false;
                List<t_rm_saleflow> lstBack = new List<t_rm_saleflow>();
                decimal sumQty = 0;  //可赠送的商品数量
                foreach (PromoteGift pw in lstZZ)
                {
                    if (noCount > 0)
                    {
                        var giftQty = pw.Gift_Qty;
                        bool flag = false;
                        if (giftQty != 0)
                        {
                            // Walks the non-gift lines of the gift item, taking each line's
                            // quantity off the remaining gift quantity until it reaches zero or
                            // below.
                            foreach (t_rm_saleflow sm in listSaleFlow)
                            {
                                if (!sm.is_sale_gift && pw.Item_No == sm.item_no)
                                {
                                    if (giftQty > 0)
                                    {
                                        decimal temp = giftQty;
                                        giftQty = giftQty - sm.sale_qnty;
                                        // Once the remaining quantity hits zero or goes negative,
                                        // this line is cut back to what was still needed. For
                                        // example, a gift quantity of 2 against a scanned line of
                                        // 5 leaves the line at 2 with 3 left over.
                                        if (giftQty <= 0)
                                        {
                                            sm.sale_qnty = temp;
                                        }
                                        sumQty += sm.sale_qnty;
                                        // Sell way C is used when the plan's gift charge is zero,
                                        // and A otherwise.
                                        sm.sell_way = (master.Add_Qty_Money == 0) ? "C" : "A";
                                        sm.item_barcode = pw.Item_barcode;
                                        sm.color_code = pw.Color_code;
                                        sm.size_code = pw.Size_code;
                                        sm.is_sale_gift = true;
                                        sm.plan_no = master.plan_no;
                                        sm.spec_flag = master.rule_no.ToLower();

                                        // The surplus units (3 in the example) become a fresh line
                                        // at the same unit price. It is queued in lstBack because
                                        // listSaleFlow cannot be added to while it is being
                                        // enumerated.
                                        if (giftQty < 0)  //赠送数量超出进行中数量，表示有多余赠品
                                        {
                                            decimal backqty = Math.Abs(giftQty);
                                            t_rm_saleflow oneflow = iBll.GetItemInfo(master.branch_no, sm.item_no, backqty, false, listSaleFlow);
                                            if (oneflow != null)
                                            {
                                                oneflow.sale_price = sm.sale_price;
                                                oneflow.sale_money = Math.Round(oneflow.sale_price * oneflow.sale_qnty, 2, MidpointRounding.AwayFromZero);
                                                lstBack.Add(oneflow);
                                            }
                                            giftQty = 0;
                                        }


                                    }
                                }
                            }
                        }
                        if (flag)
                        {
                            noCount = noCount - 1;
                        }
                    }
                }

                // The gift charge times Multiple is shared over the converted units; for example,
                // 10 over 4 units is 2.50 per unit. A share above the line's own price is capped
                // at that price, which sets isLock and skips the remainder step below.
                if (sumQty > 0)  //有赠送的商品 并更新每个商品赠品价格
                {
                    foreach (t_rm_saleflow sf in listSaleFlow)
                    {
                        // Only gift lines of this plan are priced, and HaveGet collects their
                        // money for the remainder step.
                        if (sf.plan_no == master.plan_no && sf.is_sale_gift == true)
                        {
                            decimal pprice = 0;
                            pprice = (master.Add_Qty_Money / sumQty) * Multiple;
                            if (pprice > sf.sale_price)
                            {
                                pprice = sf.sale_price;
                                isLock = true;
                            }

                            PromotionHelper.SetResultToSaleflow(sf, pprice, master.plan_no);
                            HaveGet += sf.sale_money;
                        }
                    }
                }

                if (lstBack != null && lstBack.Count > 0)
                {
                    listSaleFlow.AddRange(lstBack);
                }

                // The remainder between the intended charge and what the gift lines now total is
                // added to the first gift line of this plan that matches a selected gift, with its
                // price and discount rederived.
                var memAmt = master.Add_Qty_Money * Multiple;
                var diffAmt = memAmt - HaveGet;
                if (diffAmt != 0 && !isLock)
                {
                    foreach (t_rm_saleflow sp in listSaleFlow)
                    {
                        if (sp.is_sale_gift == true)
                        {
                            foreach (PromoteGift py in lstZZ)
                            {
                                if (sp.item_no == py.Item_No && master.plan_no == sp.plan_no)
                                {
                                    sp.sale_money += diffAmt;
                                    sp.sale_price = sp.sale_money / sp.sale_qnty;
                                    sp.pref_amt = sp.sale_qnty * (sp.source_price - sp.sale_price);
                                    diffAmt = 0;
                                    break;
                                }

                            }

                            if (diffAmt == 0)
                            {
                                break;
                            }
                        }
                    }
                }

                // Binds unassigned lines listed for this plan in groups whose money reaches
                // Buy_Qty_Money. With a threshold of 100 and lines of 60, 50 and 70, the first two
                // (110) are bound and 10 carries over in repeat mode; the 70 then brings it only
                // to 80, so the last line stays unbound. Without repeat mode, binding stops after
                // the first group.
                decimal total = 0;
                List<t_rm_saleflow> lstW = new List<t_rm_saleflow>();
                foreach (t_rm_saleflow sw in listSaleFlow)
                {
                    if (String.IsNullOrEmpty(sw.plan_no) && sw.promote_plan.Contains(master.plan_no))
                    {
                        lstW.Add(sw);
                        total += sw.sale_money;
                        if (total >= master.Buy_Qty_Money)
                        {
                            foreach (t_rm_saleflow tw in lstW)
                            {
                                tw.plan_no = master.plan_no;
                                tw.not_acct = (master.notacc_flag == "1") ? true : false;
                            }
                            lstW.Clear();
                            if (Multiple_Flag != "1")
                            {
                                break;
                            }
                            else
                            {
                                total = total - master.Buy_Qty_Money;
                            }
                        }
                    }
                }
            }
            else if (isSelect)
            {
                // Non-self-checkout path: a new gift line is added for each selected gift that
                // passes a stock check.
                foreach (PromoteGift item in list)
                {
                    ItemBll iBll = new ItemBll(PromotionHelper.IsItemQLocal, PromotionHelper.IsShowColorSize);
                    decimal haveQty = 0;
                    // haveQty is what the sale already holds of the gift item, also matched by
                    // barcode when the sale line has one, so stock must cover it plus the gift.
                    foreach (t_rm_saleflow sale in listSaleFlow)
                    {
                        if (String.IsNullOrEmpty(sale.item_barcode))
                        {
                            if (sale.item_no == item.Item_No)
                            {
                                haveQty += sale.sale_qnty;
                            }
                        }
                        else
                        {
                            if (sale.item_no == item.Item_No && SISString.TryStr(sale.item_barcode) == SISString.TryStr(item.Item_barcode))
                            {
                                haveQty += sale.sale_qnty;
                            }
                        }
                    }

                    decimal kucun = 0;
                    if (String.IsNullOrEmpty(item.Item_barcode))
                    {
                        kucun = iBll.GetItemStockQty(master.branch_no, item.Item_No);
                    }
                    else
                    {
                        kucun = iBll.GetItemBarCodeStockQty(master.branch_no, item.Item_No, item.Item_barcode);
                    }
                    // Short stock aborts the whole offer with false on a store connected to the
                    // server, with a message in popup mode; otherwise only this gift is skipped.
                    // IsNonStockSale bypasses the check.
                    if (kucun < (item.Gift_Qty + haveQty) && !IsNonStockSale)
                    {
                        if (spCont.SParam.SGConn.IsConnectServer) // 连线门店
                        {
                            if (spCont.SParam.is_PopSel)
                            {
                                MsgBox.Show("赠送商品库存不足,不允许赠送");
                            }
                            return false;
                        }
                        continue;
                    }
                    //计算满足该规则的商品价格

                    if (master.pub_flag && spCont.SParam.IsPromotionSourceCx || !master.pub_flag && master.orgi_compute)
                    {
                        List<t_rm_saleflow> goodsList = null;
                        if (master.range_flag.ToUpper().Trim() == "A")
                        {
                            goodsList = listSaleFlow;
                        }
                        else if (master.range_flag.ToUpper().Trim() == "C")
                        {
                            goodsList = new List<t_rm_saleflow>();
                            foreach (t_rm_saleflow sale in listSaleFlow)
                            {
                                if (sale.sell_way != "C" && !sale.is_sale_gift && PromotionHelper.IsExists(sale.item_clsno, master.Buy_Item))
                                {
                                    goodsList.Add(sale);
                                }
                            }
                        }
                        else if (master.range_flag.ToUpper().Trim() == "B")
                        {
                            goodsList = new List<t_rm_saleflow>();
                            foreach (t_rm_saleflow sale in listSaleFlow)
                            {

                                if (sale.sell_way != "C" && !sale.is_sale_gift && PromotionHelper.IsExists(sale.item_brand, master.Buy_Item))
                                {
                                    goodsList.Add(sale);
                                }
                            }
                        }
                        else if (master.range_flag.ToUpper().Trim() == "I")
                        {
                            goodsList = new List<t_rm_saleflow>();
                            foreach (t_rm_saleflow sale in listSaleFlow)
                            {
                                if (sale.sell_way != "C" && !sale.is_sale_gift && sale.item_no.ToUpper().Equals(master.Buy_Item.ToUpper()))
                                {
                                    goodsList.Add(sale);
                                }
                            }
                        }
                        else if (master.range_flag.ToUpper().Trim() == "M")
                        {
                            goodsList = new List<t_rm_saleflow>();
                            if (master.cross_flag == "1")
                            {
                                foreach (t_rm_saleflow sale in listSaleFlow)
                                {
                                    if (PromotionHelper.IsExistsForCrossCB(master.DtMixRange, sale.item_clsno, sale.item_brand)) goodsList.Add(sale);
                                }
                            }
                            else
                            {
                                foreach (t_rm_saleflow sale in listSaleFlow)
                                {
                                    if (PromotionHelper.IsExists(master.DtMixRange, sale.item_clsno, sale.item_brand)) goodsList.Add(sale);
                                }
                            }
                        }

                        if (goodsList != null)
                        {
                            foreach (t_rm_saleflow saleflow in goodsList)
                            {
                                // The M range collects lines without the gift and sell-way filter,
                                // so this check keeps gift lines and C lines from being repriced.
                                if (saleflow.sell_way != "C" && !saleflow.is_sale_gift)
                                {
                                    PromotionHelper.SetResultToSaleflow(saleflow, saleflow.source_price, master.plan_no);
                                }
                            }
                        }
                    }

                    // The new gift line's price is the gift charge divided by memberqty, times
                    // Multiple; for example, 10 over 2 at multiple 1 gives 5 per unit. A zero
                    // charge gives sell way C and price 0.
                    t_rm_saleflow giftflow = iBll.GetItemInfo(master.branch_no, item.Item_No, item.Gift_Qty, false, listSaleFlow);
                    if (giftflow != null)
                    {
                        giftflow.sell_way = (master.Add_Qty_Money == 0) ? "C" : "A";
                        giftflow.sale_qnty = item.Gift_Qty;
                        giftflow.item_barcode = item.Item_barcode;
                        giftflow.color_code = item.Color_code;
                        giftflow.size_code = item.Size_code;
                        giftflow.is_sale_gift = true;
                        decimal prg = 0;
                        prg = (master.Add_Qty_Money / memberqty) * Multiple;
                        PromotionHelper.SetResultToSaleflow(giftflow, prg, master.plan_no);
                        giftflow.spec_flag = master.rule_no.ToLower();
                        HaveGet += giftflow.sale_money;
                        listSaleFlow.Add(giftflow);
                    }
                }

                // Same remainder step as the self-checkout path, without the price cap lock.
                var memAmt = master.Add_Qty_Money * Multiple;
                var diffAmt = memAmt - HaveGet;
                if (diffAmt != 0)
                {
                    foreach (t_rm_saleflow sp in listSaleFlow)
                    {
                        if (sp.is_sale_gift == true)
                        {
                            foreach (PromoteGift py in list)
                            {
                                if (sp.item_no == py.Item_No && master.plan_no == sp.plan_no)
                                {
                                    sp.sale_money += diffAmt;
                                    sp.sale_price = sp.sale_money / sp.sale_qnty;
                                    sp.pref_amt = sp.sale_qnty * (sp.source_price - sp.sale_price);
                                    diffAmt = 0;
                                    break;
                                }

                            }

                            if (diffAmt == 0)
                            {
                                break;
                            }
                        }
                    }
                }

                // Same binding of qualifying lines to the plan as in the self-checkout path.
                decimal total = 0;
                List<t_rm_saleflow> lstW = new List<t_rm_saleflow>();
                foreach (t_rm_saleflow sw in listSaleFlow)
                {
                    if (String.IsNullOrEmpty(sw.plan_no) && sw.promote_plan.Contains(master.plan_no))
                    {
                        lstW.Add(sw);
                        total += sw.sale_money;
                        if (total >= master.Buy_Qty_Money)
                        {
                            foreach (t_rm_saleflow tw in lstW)
                            {
                                tw.plan_no = master.plan_no;
                                tw.not_acct = (master.notacc_flag == "1") ? true : false;
                            }
                            lstW.Clear();
                            if (Multiple_Flag != "1")
                            {
                                break;
                            }
                            else
                            {
                                total = total - master.Buy_Qty_Money;
                            }
                        }
                    }
                }
            }
            return true;
        }
    }
}
