/*
 * Applies a spend-threshold gift package promotion to a sale. ExecResultOfTOT sums the qualifying
 * sale amounts for the plan's range and passes the total to a caller-supplied gift package
 * callback. Only when that callback accepts does it mark the sale rows with the plan's result and
 * recompute each row's discount amount.
 */
using System;
using System.Collections.Generic;
using EVMETOR.MODEL;
using PubPromotionFunc.Commen;

namespace PubPromotionFunc.Promotion
{
    /// <summary>
    /// 在途业务类型促销计算
    /// </summary>
    public class FWPromotion
    {

        #region 买满赠送
        /// <summary>
        /// 买满赠送大礼包活动促销：
        /// 同时生成促销明细以及礼包信息
        /// </summary>
        /// <param name="listSaleFlow">原始销售数据</param>
        /// <param name="allModel">全场数据模型</param>
        /// <param name="listCls">类别数据模型集合</param>
        /// <param name="listBrand">品牌数据模型集合</param>
        /// <param name="listItem">单件数据模型集合</param>
        /// <param name="planModel">当前促销方案</param>
        /// <param name="vipInfo">会员信息</param>
        /// <returns>是否执行成功</returns>
        public static bool ExecResultOfTOT(List<t_rm_saleflow> listSaleFlow, GroupModel allModel,
            List<GroupModel> listCls, List<GroupModel> listBrand, GroupModel listItem,
            t_rm_plan_master planModel, t_rm_vip_info vipInfo,Func<string, string, t_rm_vip_info, t_rm_plan_master, bool> ExecGiftPackage = null)
        {
            // The callback is mandatory; without it the method throws before touching any data.
            if (ExecGiftPackage == null)
                throw new ArgumentNullException("ExecGiftPackage", "买满送大礼包");
            // 品牌编号
            string brandNo = string.Empty;
            // Range "B" needs a non-blank BRAND1 parameter. Any range other than "A" that has no
            // brand, including other range codes, ends with false.
            if (planModel.range_flag == "B" && planModel.DicParm.ContainsKey("BRAND1"))
                brandNo = SIString.TryStr(planModel.DicParm["BRAND1"]).Trim();
            // 促销范围处理
            if (planModel.range_flag != "A" && brandNo == string.Empty)
                return false;

            decimal moneySum = 0;
            if (planModel.range_flag == "A")
            {
                foreach (t_rm_saleflow saleFlow in listSaleFlow)
                {
                    if (PubAssistanceFunc.CheckPromotionItem(planModel, saleFlow))
                        moneySum += saleFlow.sale_money;
                }
            }
            else if (planModel.range_flag == "B")
            {
                foreach (t_rm_saleflow saleFlow in listSaleFlow)
                {
                    // Brand matching is by prefix, so any brand code starting with BRAND1
                    // qualifies.
                    if (PubAssistanceFunc.CheckPromotionItem(planModel, saleFlow) && saleFlow.item_brand.StartsWith(brandNo))
                        moneySum += saleFlow.sale_money;
                }
            }
            if (moneySum <= 0)
                return false;

            // 进入促销结果生成阶段
            if (ExecGiftPackage(moneySum.ToString(), string.Empty, vipInfo, planModel))
            {
                foreach (t_rm_saleflow saleFlow in listSaleFlow)
                {
                    // Applies to every row in listSaleFlow, not only the rows counted in moneySum.
                    PubAssistanceFunc.SetResultToSaleflowForTot(planModel, saleFlow, 0);
                    // pref_amt is (source_price - sale_price) x sale_qnty, rounded to the digit in
                    // PosSaleAmtPointF. With "N2", and after the call above, a source price of 10,
                    // a sale price of 8 and a quantity of 3 give 6.00.
                    saleFlow.pref_amt = Math.Round((saleFlow.source_price - saleFlow.sale_price) * saleFlow.sale_qnty, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                }
                return true;
            }
            return false;
        }
        #endregion

    }
}
