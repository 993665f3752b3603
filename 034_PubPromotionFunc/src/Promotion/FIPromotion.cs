/*
 * Adds reduced-payment rows for items picked in a grid, then tags in-range sale rows with the
 * plan. Each selected row with a nonzero quantity is looked up with GetItemInfo, and a P stock row
 * is given to the barcode callback. The row is priced at the plan's T1 value, stamped by
 * SetResultToSaleflowForTot and appended to both listSaleFlow and the caller's SaleFlowBak. If any
 * row was added, a second pass walks listSaleFlow. It attaches the plan to matching rows and
 * subtracts their sale money from a budget read from T2.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using EVMETOR.MODEL;
using PubPromotionFunc.Commen;

namespace PubPromotionFunc.Promotion
{
    /// <summary>
    /// 减付规则
    /// </summary>
    public class FIPromotion
    {
        /// <summary>
        /// 减付逻辑
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="SaleFlowBak"></param>
        /// <param name="planModel"></param>
        /// <param name="arrselectedRow"></param>
        /// <param name="ShowBarcodeSelectDialog"></param>
        /// <returns></returns>
        public static bool ExecResultOfTOTForFI(List<t_rm_saleflow> listSaleFlow,List<t_rm_saleflow> SaleFlowBak, t_rm_plan_master planModel, DataGridViewRow[] arrselectedRow, Func<t_rm_saleflow, PosSaleWay, List<t_rm_saleflow>, t_rm_saleflow> ShowBarcodeSelectDialog)
        {
            string goodsNo = string.Empty;
            decimal saleQty = 0, fat = 0, dprice = 0, orgPrice = 0, totOrgPrice = 0, goodCount = 0;

            // A missing T1 leaves fat at 0, which later gives every added row sell_way C and a
            // sale_money of 0.
            if (planModel.DicParm.ContainsKey("T1"))
                fat = SIString.TryDec(planModel.DicParm["T1"]);
            else
                fat = 0;
            if (arrselectedRow == null)
                return false;

            bool bSaleFile = false;
            decimal allpro = 0;
            if (arrselectedRow.Length > 0)
            {
                for (int i = 0; i < arrselectedRow.Length; i++)
                {
                    if (arrselectedRow[i] != null)
                    {
                        goodCount++;
                        goodsNo = SIString.TryStr(arrselectedRow[i].Cells["item_no"].Value);
                        saleQty = SIString.TryDec(arrselectedRow[i].Cells["real_qty"].Value, 1);
                        //根据选中的商品信息查询到商品的详细信息，并且生成一条销售流水记录返回
                        t_rm_saleflow saleflow = RetailGlobal.Bll.GetItemInfo(RetailGlobal.BranchNo, goodsNo, saleQty, RetailGlobal.PrtItemName == "4", RetailGlobal.VipPriceType);
                        if (saleflow != null)
                            allpro = allpro + SIString.TryDec(saleflow.sale_price, 0);
                    }
                }
                if (goodCount == 0)
                    goodCount = 1;
                dprice = fat;
            }
            for (int i = 0; i < arrselectedRow.Length; i++)
            {
                if (arrselectedRow[i] != null)
                {
                    goodsNo = SIString.TryStr(arrselectedRow[i].Cells["item_no"].Value);
                    saleQty = SIString.TryDec(arrselectedRow[i].Cells["real_qty"].Value, 1);
                    // Rows with a zero quantity are skipped rather than ending the method, unlike
                    // in the gift overloads.
                    if (saleQty == 0)
                        continue;
                    //根据选中的商品信息查询到商品的详细信息，并且生成一条销售流水记录返回
                    t_rm_saleflow saleflow = RetailGlobal.Bll.GetItemInfo(RetailGlobal.BranchNo, goodsNo, saleQty, RetailGlobal.PrtItemName == "4", RetailGlobal.VipPriceType);
                    if (saleflow != null)
                    {
                        saleflow.last_item_name = RetailGlobal.Bll.ItemNameFormat(saleflow.item_no, saleflow.item_name);
                        // A P stock row gets the barcode and dates from the callback when one is
                        // returned. Without one, the row is still added.
                        if (saleflow.stock_type == "P")
                        {
                            // 保质期检测
                            t_rm_saleflow goodsInfo = null;
                            if (ShowBarcodeSelectDialog != null)
                                goodsInfo = ShowBarcodeSelectDialog(saleflow, PosSaleWay.Return, listSaleFlow);//弹出序列号窗口
                            if (goodsInfo != null)
                            {
                                saleflow.item_barcode = goodsInfo.item_barcode;
                                saleflow.produce_date = goodsInfo.produce_date;
                                saleflow.valid_date = goodsInfo.valid_date;
                            }
                        }

                        orgPrice = SIString.TryDec(saleflow.sale_price, 0);
                        if (fat == 0)
                            saleflow.sell_way = 'C';

                        dprice = fat;

                        saleflow.sale_qnty = saleQty;
                        // sale_money is the T1 amount rounded to the digit count in the second
                        // character of PosSaleAmtPointF, whatever the quantity. T1 = 9.99 with a
                        // 2-digit setting gives 9.99 whether the row holds 1 or 3 units.
                        saleflow.sale_money = Math.Round(dprice, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        //保存促销标志       
                        PubAssistanceFunc.SetResultToSaleflowForTot(planModel, saleflow, 0);

                        totOrgPrice = dprice + totOrgPrice;
                        // The new row goes into both lists, so the marking pass below can also tag
                        // it.
                        listSaleFlow.Add(saleflow);
                        SaleFlowBak.Add(saleflow);

                        bSaleFile = true;
                    }
                }
            }
            if (bSaleFile)
            {
                // T2 is a money budget, and every matching row reached is tagged. When the row's
                // sale_money fits, it is subtracted; otherwise the budget drops to 0 and the walk
                // stops at the next row. With T2 = 50 and matching rows of 30 and 40, both are
                // tagged and the budget goes 50, 20, 0.
                var fa_temp_its = SIString.TryDec(planModel.DicParm["T2"]);
                foreach (var item in listSaleFlow)
                {
                    //如果没钱了，直接退出
                    if (fa_temp_its <= 0)
                        break;
                    //检查是否在使用范围内
                    if (planModel != null)
                    {
                        if (planModel.range_flag != "A")//判断是否为全场方案
                        {
                            if (planModel.range_flag == "B")//判断是否为指定品牌方案
                            {
                                string Temp1 = planModel.DicParm["BRAND1"];
                                string Temp2 = item.item_brand;
                                if (!RetailGlobal.OpenBrandOneLevel6bit)//这段代码是检查如果当前不启用6位品牌，查看送的品牌是否符合规则
                                    Temp2 = SIString.SubChar(item.item_brand, Temp1.Length);
                                if (Temp1 != Temp2)
                                    continue;
                            }
                            else if (planModel.range_flag == "C")//判断是否为指定分类方案
                            {
                                string Temp1 = planModel.DicParm["CLS1"];
                                string Temp2 = item.item_clsno;
                                if (item.item_clsno.Length > Temp1.Length)
                                    Temp2 = item.item_clsno.Substring(0, Temp1.Length);
                                else
                                    Temp1 = Temp1.Substring(0, item.item_clsno.Length);
                                if (Temp1 != Temp2)
                                    continue;
                            }
                            else if (planModel.range_flag == "I")//判断是否为指定商品方案
                            {
                                string Temp = planModel.DicParm["ITEM1"];
                                if (item.item_no != Temp)
                                    continue;
                            }
                            else
                                continue;
                        }

                        //添加促销方案
                        t_rm_plan_master_extend obj = new t_rm_plan_master_extend();
                        obj.PlanModel = planModel;
                        obj.has_spe_price = Math.Round(item.sale_price, Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));
                        if (item.sale_money <= fa_temp_its)
                            fa_temp_its = fa_temp_its - item.sale_money;
                        else
                            fa_temp_its = 0;
                        // Rows here are not split as in the gift overloads: the whole row receives
                        // the plan.
                        PubAssistanceFunc.BeforeSetNewPlan(item, planModel);
                        item.CurPlan = obj;
                        item.TotPlan.Add(obj);
                    }
                }
            }
            // true is returned whenever rows were supplied, even if none could be looked up.
            return true;
        }
    }
}
