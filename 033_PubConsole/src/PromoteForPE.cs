/*
 * Applies a second-unit price to one item. ExecForPE counts the current item's units across the
 * sale lines and finds that item's PE plan. It then splits multi-unit lines into single units and
 * gives every even-numbered unit the plan's Result_Price. Member-only plans must pass
 * PromotionHelper.CheckVipnewFlag, and a positive VipnewInqty limits how many lines are examined.
 */
using System;
using System.Collections.Generic;
using PubModel;
using System.Windows.Forms;
using PubApp.Helper;

namespace PubConsole
{
    /// <summary>
    /// 偶数件获取促销价格
    /// </summary>
    public class PromoteForPE
    {
        private SpContext spCont = SpContext.GetMcContext();

        public bool ExecForPE(List<t_rm_saleflow> listSaleFlow, List<t_rm_plan_master> lstPlan, t_rm_saleflow curSale, bool isSumItem, string cardId = "")
        {
            //处理同一商品拆行事件  会员卡临时处理 

            //第一步 查找计划PE, 如果没计划PE,不作任何处理
            if (curSale.promote_flag.Equals("N"))
            {
                return false;
            }

            decimal eachPopTimes = 0;
            t_rm_saleflow newProdSaleFlow = null;
            // Counts the item's units on non-C lines, ignoring case. Lines already priced by this
            // item's PE plan go through ResetSaleflow with true first.
            foreach (t_rm_saleflow saleflow in listSaleFlow)
            {
                if (saleflow.sell_way != "C" && saleflow.item_no.ToUpper().Equals(curSale.item_no.ToUpper()))
                {
                    eachPopTimes += saleflow.sale_qnty;
                    //原价设置
                    //1、如果存在紧急促销，不需设置原价，因为它上次做过的计划已经将原价上位为系统的售价
                    //2、如果程序变过原价，需要还原原价
                    if (lstPlan.Exists(a => a.range_flag == "I" && a.Buy_Item.ToUpper() == saleflow.item_no.ToUpper() && a.rule_no.Equals("PE") && a.plan_no.Equals(saleflow.plan_no)))
                    {
                        PromotionHelper.ResetSaleflow(saleflow, true);
                    }
                }
            }
            // A single unit can never reach the second-unit price.
            if (eachPopTimes <= 1)
            {//小于两个的时候 直接过滤掉
                return false;
            }

            //第二步 查找对应计划是否存在？
            t_rm_plan_master master = lstPlan.Find(a => a.range_flag == "I" && a.Buy_Item.ToUpper() == curSale.item_no.ToUpper() && a.rule_no.Equals("PE"));

            if (master == null) //直接退出
                return false;

            if (master.VipNew_Flag == "1"  //是会员卡专享
                && !PromotionHelper.CheckVipnewFlag(cardId, "I", master.plan_no)  //会员卡不符合
                )
                return false;

            //第三步 中途插入一笔退货，用于显示一件商品的购买详情
            decimal rangeqty = master.VipnewInqty; //多少件享受购买价格
            bool isSpecial = master.VipnewInqty > 0; //有总数的
            // When isSumItem is true, no splitting or pricing happens, yet true is still returned.
            if (!isSumItem)
            {//商品列表 不显示拆行
                //eachPopTimes向下取整 
                int isDoubleItem = 1;//单双件的关系
                // Runs once per whole unit, each round peeling one unit off the first multi-unit
                // line into a clone appended at the end. One line of 3 becomes 1+2, then 1+1+1,
                // and the third round finds nothing to split.
                for (int i = 0; i < (decimal.Truncate(eachPopTimes / 1)); i++)
                {
                    foreach (t_rm_saleflow saleflow in listSaleFlow)
                    {
                        if (saleflow.sell_way != "C" && saleflow.sell_way != "B" && saleflow.item_no.ToUpper().Equals(curSale.item_no.ToUpper()) && saleflow.sale_qnty > 1)
                        {
                            newProdSaleFlow = saleflow.Clone() as t_rm_saleflow;
                            newProdSaleFlow.flow_id = 0;
                            newProdSaleFlow.sale_qnty = saleflow.sale_qnty - 1;
                            PromotionHelper.ResetSaleflow(newProdSaleFlow, false);

                            saleflow.sale_qnty = 1;
                            //原价计算
                            PromotionHelper.ResetSaleflow(saleflow, false);
                            break;
                        }
                    }
                    if (newProdSaleFlow != null)
                    {
                        listSaleFlow.Add(newProdSaleFlow);
                        newProdSaleFlow = null;
                    }
                }


                //第四步 赋值
                foreach (t_rm_saleflow saleflow in listSaleFlow)
                {
                    //只有给定的总数款式满足，且数量不为0时才会跳出
                    if (isSpecial && rangeqty <= 0)
                        break;
                    if (saleflow.sell_way != "C" && saleflow.sell_way != "B" && saleflow.item_no.ToUpper().Equals(curSale.item_no.ToUpper()))
                    {
                        // isDoubleItem counts matching lines, so the 2nd, 4th and later even lines
                        // get Result_Price when dearer than it. With VipnewInqty 3, only the first
                        // three lines are considered.
                        if ((isDoubleItem % 2 == 0) && saleflow.sale_price > master.Result_Price)
                        {
                            PromotionHelper.SetResultToSaleflow(saleflow, master.Result_Price, master.plan_no, 2);
                            saleflow.spec_flag = "pe";
                            saleflow.dec_rate = master.dec_rate;
                        }
                        isDoubleItem++;
                        rangeqty--;
                    }
                }
            }
            return true;
        }
    }
}
