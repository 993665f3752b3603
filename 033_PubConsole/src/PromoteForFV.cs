/*
 * Applies a buy-and-gift plan to a sale's lines. ExecResultFV picks the original or the sale
 * amount as the base and derives how many times the plan's Buy_Qty_Money threshold is met. It
 * resets each line through PromotionHelper.SetResultToSaleflow, tags the qualifying lines with the
 * plan number, and scales each entry of the plan's SaveList by that count. All results are written
 * into the lines and the plan passed in.
 */
using System.Collections.Generic;
using System;
namespace PubConsole
{
    /// <summary>
    ///  购物送(买赠)
    /// </summary>
    public class PromoteForFV
    {
        SpContext spCont = SpContext.GetMcContext();

        /// <summary>
        /// 买赠执行
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="master"></param>
        /// <returns></returns>
        public bool ExecResultFV(List<t_rm_saleflow> listSaleFlow, t_rm_plan_master master)
        {
            int counts = 0;
            // Set on every branch below; it is 0 when the threshold is not reached, so the gift
            // loop at the end does not run.
            decimal totalMoney = 0;//买赠达到金额

            //计算参与买赠的总金额         
            if ((master.pub_flag && spCont.SParam.IsPromotionSourceCx && !spCont.SParam.ExtGiftPromotionDis)
                || (!master.pub_flag && (master.orgi_compute || master.orgi_cond)))
            {
                // The source amount is used for public plans when the promotion-source setting is
                // on and ExtGiftPromotionDis is off, or for other plans that compute on or are
                // conditioned on the original price.
                totalMoney = master.SourceAmt;
            }
            else
            {
                totalMoney = master.SaleAmt;
            }

            if (totalMoney >= master.Buy_Qty_Money)
            {
                if (master.Multiple_Flag == "1")
                {
                    // Counts whole multiples only; for example, 1250 against a threshold of 500
                    // gives 2.
                    counts = (int)(totalMoney / master.Buy_Qty_Money);
                }
                else
                {
                    counts = 1;
                }
            }
            else
            {
                counts = 0;
            }

            decimal totalSel = 0;
            List<t_rm_saleflow> lstTmpSelSaleFlow = new List<t_rm_saleflow>();
            decimal temp;
            foreach (t_rm_saleflow sal in listSaleFlow)
            {//循环流水
                if ((master.pub_flag && spCont.SParam.IsPromotionSourceCx && !spCont.SParam.ExtGiftPromotionDis)
                    || (!master.pub_flag && master.orgi_compute))
                {
                    // For non-public plans, only orgi_compute switches the line price to
                    // source_price; orgi_cond alone does not.
                    temp = sal.source_price;
                    sal.giftcert_no = string.Empty;//原价则清空会员赠品
                }
                else
                {
                    temp = sal.sale_price;
                }
                PromotionHelper.SetResultToSaleflow(sal, temp, string.Empty, 2);
                //买赠
                if (master.Multiple_Flag != "1")
                {//单次
                    // Single application: untagged lines that list this plan are collected in
                    // order until their sale_money reaches the threshold, then all are tagged and
                    // the loop stops. For example, with a threshold of 100, lines of 60 and 50 are
                    // both tagged; if the threshold is never reached, no line is tagged.
                    if (string.IsNullOrEmpty(sal.plan_no) && sal.promote_plan.Contains(master.plan_no))
                    {
                        lstTmpSelSaleFlow.Add(sal);
                        totalSel += sal.sale_money;
                        if (totalSel >= master.Buy_Qty_Money)
                        {//金额够
                            foreach (t_rm_saleflow tmp in lstTmpSelSaleFlow)
                            {
                                tmp.plan_no = master.plan_no;
                                tmp.not_acct = (master.notacc_flag == "1");
                            }
                            lstTmpSelSaleFlow.Clear();
                            break;
                        }
                    }
                }
                else
                {//多次
                    // Multiple applications tag every untagged line that lists this plan.
                    if (string.IsNullOrEmpty(sal.plan_no) && sal.promote_plan.Contains(master.plan_no))
                    {
                        sal.plan_no = master.plan_no;
                    }
                }
            }


            //赠送商品FG/MG/FI/MI/FL/ML
            if (counts > 0)
            {
                master.Result_Item_Qty = 0;
                foreach (t_rm_plan_save save in master.SaveList)
                {
                    // A zero quantity counts as one per application.
                    if (save.Qty == 0)
                    {
                        save.Qty = 1;
                    }

                    // For example, Qty 2 with counts 3 gives 6; Result_Item_Qty sums these over
                    // all entries.
                    save.Qty = save.Qty * counts; //赠送数量
                    master.Result_Item_Qty += save.Qty;
                    save.plan_no = master.plan_no;
                    save.totalMoney = totalMoney;
                    save.no_paywaylist = master.no_paywaylist;
                    if (save.Type == "0")
                    {//赠商品
                        save.send_amt = save.Qty * save.Value;
                    }
                    else
                    {//赠礼券
                        // Coupon value scales with the base amount and is rounded to one decimal,
                        // halves away from zero; for example, 1000 × 0.05 × 1 gives 50.0.
                        save.send_amt = totalMoney * save.Value * save.Qty;
                        save.send_amt = Math.Round(save.send_amt, 1, MidpointRounding.AwayFromZero);
                    }
                }
            }

            return true;
        }



    }
}
