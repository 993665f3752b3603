/*
 * Sets a fixed price R1 on lines of one item once the eligible quantity of that item reaches T1,
 * writing the result through SetResultToSaleflow. ExecResultOfAddForPQ checks the plan's range and
 * parameters against the current sale and the ITEM1 item. ExecResultOfReduceForPQ recounts for the
 * current sale's item and applies the price again if the threshold still holds. When rule_no is
 * "PQ" and other_para is "1", only lines whose barcode appears in BarDcm for the item are counted
 * and priced. Lines with zero price, gift lines and lines that fail CheckPromotionItem never
 * count.
 */
using System;
using System.Collections.Generic;
using PubPromotionFunc;
using PubPromotionFunc.Commen;
using EVMETOR.MODEL;
using PubAssistance;

namespace PubPromotionFunc.Promotion
{
    public static class PQPromotion
    {
        /// <summary>
        /// 执行此促销的增量处理
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="curSale"></param>
        /// <param name="planModel"></param>
        /// <returns></returns>
        public static bool ExecResultOfAddForPQ(
            List<t_rm_saleflow> listSaleFlow,
            GroupModel allModel,
            List<GroupModel> listCls,
            List<GroupModel> listBrand,
            List<GroupModel> listSupcust,
            GroupModel itemModel,
            t_rm_saleflow curSale,
            t_rm_plan_master planModel
            )
        {

            //不是单品促销执行下一笔
            if (planModel.range_flag != "I")
                return false;
            // Handles item-range plans only. It returns false with no change when R1 or T1 is
            // missing or zero, when R1 is not below the current sale price, when ITEM1 is empty,
            // or when the counted quantity is under T1.
            decimal r1 = 0;
            if (planModel.DicParm.ContainsKey("R1"))
            {
                r1 = SIString.TryDec(planModel.DicParm["R1"]);
            }
            if (r1 == 0)
                return false;
            if (r1 >= curSale.sale_price)
                return false;
            decimal t1 = 0;
            if (planModel.DicParm.ContainsKey("T1"))
            {
                t1 = SIString.TryDec(planModel.DicParm["T1"]);
            }

            if (t1 == 0)
                return false;
            string item_no = string.Empty;
            if (planModel.DicParm.ContainsKey("ITEM1"))
                item_no = planModel.DicParm["ITEM1"];
            if (string.IsNullOrEmpty(item_no))
                return false;

            //计算历史销售的数量
            decimal qnty = 0;
            //记录条码销售数量
            if (planModel.rule_no == "PQ" && planModel.other_para == "1")
            {
                // In barcode mode a line counts only if it is of the ITEM1 item and its barcode is
                // listed for that item in BarDcm.
                foreach (t_rm_saleflow saleflow in listSaleFlow)
                {
                    if (saleflow.sale_price == 0
                        || saleflow.Gift_type == "1"//赠品不参与促销
                        || !PubAssistanceFunc.CheckPromotionItem(planModel, saleflow)//15-03-17判断此促销能否参与;
                        )
                    {
                        continue;
                    }
                    if (saleflow.item_no.Equals(item_no))
                    {
                        foreach (PalnBarCode BarCode in planModel.BarDcm)
                        {
                            if (saleflow.item_no == BarCode.item_no && saleflow.item_barcode == BarCode.BarCode)
                            {
                                qnty += saleflow.sale_qnty;
                            }
                        }
                    }

                }
            }
            else
            {
                // Otherwise every eligible line of the ITEM1 item counts.
                foreach (t_rm_saleflow saleflow in listSaleFlow)
                {
                    if (saleflow.sale_price == 0
                        || saleflow.Gift_type == "1"//赠品不参与促销
                        || !PubAssistanceFunc.CheckPromotionItem(planModel, saleflow))//15-03-17判断此促销能否参与;
                    {
                        continue;
                    }
                    if (saleflow.item_no.Equals(item_no))
                    {
                        qnty += saleflow.sale_qnty;
                    }
                }
            }
            // For example, with T1=3 and R1=8, lines of 2 and 1 at 10 add up to 3, so both lines
            // go to 8; a single line of 2 returns false here.
            if (qnty < t1)
                return false;

            foreach (t_rm_saleflow saleflow in listSaleFlow)
            {
                if (saleflow.sale_price == 0
                        || saleflow.Gift_type == "1"//赠品不参与促销
                        || !PubAssistanceFunc.CheckPromotionItem(planModel, saleflow))//15-03-17判断此促销能否参与;
                {
                    continue;
                }

                // Lines already at or below R1 keep their price.
                if (saleflow.sale_price <= r1)
                    continue;
                if (saleflow.item_no.Equals(item_no))
                {
                    if (planModel.rule_no == "PQ" && planModel.other_para == "1")
                    {
                        foreach (PalnBarCode BarCode in planModel.BarDcm)
                        {
                            if (saleflow.item_no == BarCode.item_no && saleflow.item_barcode == BarCode.BarCode)
                            {
                                // The price is set once for each BarDcm entry matching this line's
                                // item and barcode.
                                PubAssistanceFunc.SetResultToSaleflow(planModel,
                                saleflow, r1, null);

                            }
                        }
                    }
                    else
                    {
                        PubAssistanceFunc.SetResultToSaleflow(planModel,
                        saleflow, r1, null);
                    }
                }


            }
            return true;
        }

        /// <summary>
        /// 执行减量处理
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="curSale"></param>
        /// <param name="master"></param>
        /// <returns></returns>
        public static bool ExecResultOfReduceForPQ
            (List<t_rm_saleflow> listSaleFlow,
            t_rm_saleflow curSale,
            t_rm_plan_master master)
        {
            // Unlike the add path, this has no zero or missing checks on R1 and T1. It recounts
            // curSale's item and sets R1 only while the count is at least T1; below that nothing
            // is changed here. It always returns true.
            decimal r1 = 0;
            if (master.DicParm.ContainsKey("R1"))
            {
                r1 = SIString.TryDec(master.DicParm["R1"]);
            }
            decimal t1 = 0;
            if (master.DicParm.ContainsKey("T1"))
            {
                t1 = SIString.TryDec(master.DicParm["T1"]);
            }
            //计算历史销售的数量
            decimal qnty = 0;
            //记录条码销售数量
            if (master.rule_no == "PQ" && master.other_para == "1")
            {
                // In barcode mode the count takes eligible lines whose barcode is listed in BarDcm
                // for curSale's item.
                foreach (t_rm_saleflow saleflow in listSaleFlow)
                {
                    if (saleflow.sale_price == 0
                        || saleflow.Gift_type == "1"//赠品不参与促销
                        || !PubAssistanceFunc.CheckPromotionItem(master, saleflow)//15-03-17判断此促销能否参与;
                        )
                    {
                        continue;
                    }
                    if (saleflow.item_no.Equals(saleflow.item_no))
                    {

                        foreach (PalnBarCode BarCode in master.BarDcm)
                        {
                            if (curSale.item_no == BarCode.item_no && saleflow.item_barcode == BarCode.BarCode)
                            {
                                qnty += saleflow.sale_qnty;
                            }
                        }

                    }

                }
            }
            else
            {
                foreach (t_rm_saleflow saleflow in listSaleFlow)
                {
                    if (saleflow.sale_price == 0
                        || saleflow.Gift_type == "1"//赠品不参与促销
                        || !PubAssistanceFunc.CheckPromotionItem(master, saleflow)//15-03-17判断此促销能否参与;
                        )
                    {
                        continue;
                    }
                    // Otherwise lines that SIString.CheckString matches to curSale's item are
                    // counted.
                    if (
                        SIString.CheckString(saleflow.item_no, curSale.item_no)
                        )
                    {
                        qnty += saleflow.sale_qnty;
                    }
                }
            }


            if (t1 <= qnty)
            {
                foreach (t_rm_saleflow saleflow in listSaleFlow)
                {
                    if (saleflow.sale_price == 0
                        || saleflow.Gift_type == "1"//赠品不参与促销
                        || !PubAssistanceFunc.CheckPromotionItem(master, saleflow)//15-03-17判断此促销能否参与;
                        )
                    {
                        continue;
                    }
                    if (
                        !SIString.CheckString(saleflow.item_no, curSale.item_no)
                        )
                    {
                        continue;
                    }
                    // The test uses the unrounded R1, while the price written below is rounded.
                    if (saleflow.sale_price <= r1)
                        continue;
                    t_rm_plan_master_extend extend = new t_rm_plan_master_extend();
                    // extend only carries the plan and the rounded price into SetResultToSaleflow.
                    extend.PlanModel = master;
                    if (master.rule_no == "PQ" && master.other_para == "1")
                    {
                        foreach (PalnBarCode BarCode in master.BarDcm)
                        {
                            if (curSale.item_no == BarCode.item_no && saleflow.item_barcode == BarCode.BarCode)
                            {
                                // The number of decimals comes from the second character of
                                // PosSalePrcPointF; for example "F2" rounds 8.456 to 8.46, and
                                // Convert.ToInt32 throws if that character is not a digit.
                                extend.has_spe_price = Math.Round(r1, Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));
                                PubAssistanceFunc.SetResultToSaleflow(extend.PlanModel,
                                saleflow, extend.has_spe_price, null);

                            }
                        }
                    }
                    else
                    {
                        extend.has_spe_price = Math.Round(r1, Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));
                        PubAssistanceFunc.SetResultToSaleflow(extend.PlanModel,
                        saleflow, extend.has_spe_price, null);
                    }
                }
            }



            return true;
        }
    }
}
