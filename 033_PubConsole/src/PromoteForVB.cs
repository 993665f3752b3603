/*
 * Applies a trade promotion that prices qualifying lines at source_price times add_val, up to a
 * total number of units. Plan settings come from the first row of the plan table, and each row
 * names a category or brand prefix, or ALL, that a line may match. Lines are taken from the
 * highest price down and repriced in place. A line is split when it exceeds the remaining unit
 * count, and the remainders are appended once the pass ends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PubConsole
{
    class PromoteForVB
    {
        #region 贸易促销
        /// <summary>
        /// 执行贸易促销
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="dtPlans"></param>
        public void ExecResultVB(List<t_rm_saleflow> listSaleFlow, DataTable dtPlans)
        {
            // Rows[0] must exist. reach_val is used below as a unit count: it is compared with
            // sale_qnty and reduced by each repriced line's quantity.
            decimal add_val = SISString.TryDec(dtPlans.Rows[0]["add_val"]);
            //满额
            decimal reach_val = SISString.TryDec(dtPlans.Rows[0]["reach_val"]);
            //取方案号
            string plan_no = dtPlans.Rows[0]["sheet_no"].ToString().Trim();
            //判断原价范围商品,类别或条码，要么全是类别要么全是条码
            bool range_C = false;
            // When the plan lists specific categories and specific brands, a line must match both;
            // otherwise a match on either is enough.
            DataRow[] clsRows = dtPlans.Select(" item_no<>'ALL' and price_type='c'  ");
            DataRow[] brandRows = dtPlans.Select(" item_no<>'ALL' and price_type='b'  ");
            if (clsRows.Length > 0 && brandRows.Length > 0)
            {
                range_C = true;
            }
            List<t_rm_saleflow> lstNewSale = new List<t_rm_saleflow>();
            // Sorting by sale_price descending reorders the caller's list and lets the most
            // expensive lines use up reach_val first.
            listSaleFlow.Sort(delegate(t_rm_saleflow t1, t_rm_saleflow t2)
            {
                return t2.sale_price.CompareTo(t1.sale_price);
            });
            foreach (var saleFlow in listSaleFlow)//循环销售明细
            {
                if (reach_val <= 0)
                {
                    break;
                }
                if (saleFlow.sell_way == "C") continue;
                if (saleFlow.promote_flag.Equals("N"))//商品不参加活动
                {
                    continue;
                }
                // Example: source_price 10 and add_val 0.8 give 8. A line already selling below 8
                // is skipped, so the promotion never raises a price.
                decimal promPrice = saleFlow.source_price * add_val;
                if (promPrice > saleFlow.sale_price)
                {
                    continue;
                }
                //检验本行是否允许促销
                bool isC = false; bool isB = false;
                #region 取出该条是否符合方案范围
                foreach (DataRow row in dtPlans.Rows)
                {
                    string pType = row["price_type"].ToString().Trim().ToUpper();
                    string itemNo = row["item_no"].ToString().Trim().ToUpper();
                    if (pType == "C")
                    {
                        // Matching is by prefix, so a plan code covers every category or brand
                        // number that starts with it.
                        if (itemNo == "ALL" || saleFlow.item_clsno.ToUpper().StartsWith(itemNo))
                            isC = true;
                    }
                    if (pType == "B")
                    {
                        if (itemNo == "ALL" || saleFlow.item_brand.ToUpper().StartsWith(itemNo))
                            isB = true;
                    }
                }
                #endregion
                bool IsBeinClsBrd = false;
                if (range_C && isC != false && isB != false)//单双独判断
                {
                    IsBeinClsBrd = true;
                }
                else if(!range_C)
                {
                    if (isC || isB)
                        IsBeinClsBrd = true;
                }
                if (IsBeinClsBrd)
                {
                    // Example: reach_val 3 and a 5-unit line. The line keeps 3 units at promPrice,
                    // a reset clone takes 2, reach_val falls to 0, and the next iteration stops.
                    if (saleFlow.sale_qnty > reach_val)
                    {
                        t_rm_saleflow newSale = saleFlow.Clone() as t_rm_saleflow;
                        newSale.flow_id = 0;
                        newSale.sale_qnty = saleFlow.sale_qnty - reach_val;
                        saleFlow.sale_qnty = reach_val;
                        PromotionHelper.ResetSaleflow(newSale, false);
                        lstNewSale.Add(newSale);
                    }
                    PromotionHelper.SetResultToSaleflow(saleFlow, promPrice, plan_no, 2);
                    reach_val -= saleFlow.sale_qnty;
                }
            }
            // New rows are added after the foreach, because changing the list during enumeration
            // throws.
            if (lstNewSale != null && lstNewSale.Count > 0)
            {
                foreach (t_rm_saleflow newSale in lstNewSale)
                {
                    listSaleFlow.Add(newSale);
                }
            }
        }
        #endregion
    }
}
