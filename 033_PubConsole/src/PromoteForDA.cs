using System.Collections.Generic;

namespace PubConsole
{
    /// <summary>
    /// 买满多少金额打折（DA）：范围内商品金额达到 T1（Buy_Qty_Money）时，范围内商品按 R1（Result_Price）折扣
    /// </summary>
    public class PromoteForDA
    {
        private SpContext spCont = SpContext.GetMcContext();

        /// <summary>
        /// 执行买满打折，达标时返回 true
        /// </summary>
        public bool ExecResultDA(List<t_rm_saleflow> listSaleFlow, t_rm_plan_master master)
        {
            bool bySource = (master.pub_flag && spCont.SParam.IsPromotionSourceCx) || (!master.pub_flag && master.orgi_compute);
            decimal rangeAmt = 0;
            List<t_rm_saleflow> rangeSaleflow = new List<t_rm_saleflow>();//符合的商品
            foreach (t_rm_saleflow saleflow in listSaleFlow)
            {
                if (saleflow.sell_way == "C" || saleflow.sell_way == "B" || saleflow.is_sale_gift || saleflow.promote_flag.Equals("N"))
                    continue;
                // When special prices may not join full-amount promotions, lines already below
                // their source price are left out.
                if (!spCont.SParam.IsSpePriceJoinFull && saleflow.sale_price < saleflow.source_price && saleflow.IsPrefer)
                    continue;
                if (master.OnlItems.Count > 0 && !master.OnlItems.Contains(saleflow.item_no.Trim()))
                    continue;
                if (master.ExtItems.Count > 0 && master.ExtItems.Contains(saleflow.item_no.Trim()))
                    continue;
                bool inRange;
                switch (master.range_flag)
                {
                    case "A":
                        inRange = true;
                        break;
                    case "B":
                        // Brand and class match by case-insensitive prefix; an item matches only
                        // on its exact number.
                        inRange = saleflow.item_brand.ToUpper().StartsWith(master.Buy_Item.ToUpper());
                        break;
                    case "C":
                        inRange = saleflow.item_clsno.ToUpper().StartsWith(master.Buy_Item.ToUpper());
                        break;
                    case "I":
                        inRange = saleflow.item_no.ToUpper().Equals(master.Buy_Item.ToUpper());
                        break;
                    default:
                        inRange = false;
                        break;
                }
                if (!inRange)
                    continue;
                rangeAmt += bySource ? saleflow.source_money : saleflow.sale_money;
                rangeSaleflow.Add(saleflow);
            }

            // 未达到买满金额，或折扣率不在 (0,1) 之间时不处理
            if (rangeSaleflow.Count == 0 || rangeAmt < master.Buy_Qty_Money || master.Result_Price <= 0 || master.Result_Price >= 1)
                return false;

            foreach (t_rm_saleflow saleflow in rangeSaleflow)
            {
                decimal price = bySource ? saleflow.source_price : saleflow.sale_price;
                PromotionHelper.SetResultToSaleflow(saleflow, price * master.Result_Price, master.plan_no, 2);
                saleflow.spec_flag = "da";
                saleflow.not_acct = master.notacc_flag == "1";
            }
            return true;
        }
    }
}
