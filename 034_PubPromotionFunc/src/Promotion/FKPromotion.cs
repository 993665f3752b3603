/*
 * Grants a set-based gift once the sale holds enough of any required item. Required items and
 * their quantities come from the MITEM and NIT parameters, and the gift list comes from
 * ShowSendCertDialog. A first pass over that list removes items that cannot be looked up, collects
 * barcodes for P stock and sums unit prices. A second pass looks each gift up again and prices it
 * with a share of the plan's fee. It then appends the gift to listSaleFlow. A tagging pass then
 * marks in-range rows against a money budget read from T2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using EVMETOR.MODEL;
using PubPromotionFunc.Commen;

namespace PubPromotionFunc.Promotion
{
    /// <summary>
    /// 套送规则
    /// </summary>
    public class FKPromotion
    {
        /// <summary>
        /// 根据当前方案的返回信息，设置销售流水中的赠送信息和提供方案信息
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="planModel"></param>
        /// <param name="ShowSendCertDialog"></param>
        /// <param name="ShowBarcodeSelectDialog"></param>
        /// <returns></returns>
        public static bool ExecResultOfTOTForFK(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, GroupModel listItem, t_rm_plan_master planModel,
            Func<t_rm_plan_master, GroupModel, List<t_rm_saleflow>, int, List<t_rm_saleflow>> ShowSendCertDialog = null, Func<t_rm_saleflow, PosSaleWay, List<t_rm_saleflow>, t_rm_saleflow> ShowBarcodeSelectDialog = null)
        {
            string itemNo = string.Empty;
            decimal saleQty = 0, fee = 0, dprice = 0, orgPrice = 0, allfee = 0, allPrice = 0;
            int goodCount = 0, giftNo = 0;

            //判断是否是需要赠送券，需要赠送券的话还需要赠送券的ID
            if (!RetailGlobal.Bll.CheckSendBarcode(planModel.plan_no, planModel.row_id))
                return false;

            //拿到所有的满足条件的从套送商品列表和满足条件的数量，如果不足，则不赠送
            int sum1 = 0;
            bool bExec = false;
            Dictionary<string, int> tgoodDic = new Dictionary<string, int>();
            // y counts MITEM keys in the order the parameter collection enumerates them, so the
            // first MITEM key met pairs with NIT1 and the second with NIT2.
            var y = 1;
            foreach (string key in planModel.DicParm.Keys)
            {
                if (key.Contains("MITEM"))
                {
                    // Dictionary.Add throws ArgumentException if two MITEM keys name the same
                    // item, and decimal.Parse throws on a non-numeric NIT value. The cast to int
                    // drops any fraction, so 2.9 becomes 2.
                    tgoodDic.Add(planModel.DicParm[key], (int)decimal.Parse(planModel.DicParm["NIT" + y]));
                    y++;
                }
            }
            // sum1 is reset for each required item, so each item is judged on its own quantity.
            // As in JudgeConditionFK, the gift is granted once any required item reaches it.
            foreach (string goods in tgoodDic.Keys)
            {
                sum1 = 0;
                foreach (var item in listSaleFlow)
                {
                    if (item.item_no == goods)
                    {
                        // Quantities are converted with Convert.ToInt32, which rounds to the
                        // nearest even integer: 2.5 counts as 2 and 3.5 as 4.
                        sum1 = sum1 + Convert.ToInt32(item.sale_qnty);
                        if (sum1 >= tgoodDic[goods])
                        {
                            bExec = true;
                            break;
                        }
                    }
                }
                if (bExec)
                    break;
            }
            // If no required item reaches its quantity, the method returns false before the dialog
            // is shown.
            if (!bExec)
                return false;

            if (planModel.range_flag == "W" || planModel.range_flag == "O")
            {
                // For range flags W and O, the fee comes from the parameter named by rule_para
                // when that key exists, otherwise from T1. For other flags it is T1, or 0 when T1
                // is absent.
                if (planModel.DicParm.ContainsKey(planModel.rule_para))
                    fee = SIString.TryDec(planModel.DicParm[planModel.rule_para]);
                else
                    fee = SIString.TryDec(planModel.DicParm["T1"]);
            }
            else
            {
                if (planModel.DicParm.ContainsKey("T1"))
                    fee = SIString.TryDec(planModel.DicParm["T1"]);
                else
                    fee = 0;
            }

            List<t_rm_saleflow> listSaleflowtemp = null;
            //需要赠送
            if (ShowSendCertDialog != null)
                listSaleflowtemp = ShowSendCertDialog(planModel, null, listSaleFlow, 1);
            // A missing callback or a null dialog result ends the method with false.
            // ShowSendCertDialog receives null in place of a group model here.
            if (listSaleflowtemp == null)
                return false;

            bool bSaleFile = false;
            //检查要赠送的商品
            if (listSaleflowtemp.Count > 0)
            {
                for (int i = 0; i < listSaleflowtemp.Count; i++)
                {
                    if (listSaleflowtemp[i] != null)
                    {
                        itemNo = SIString.TryStr(listSaleflowtemp[i].item_no);
                        saleQty = SIString.TryDec(listSaleflowtemp[i].sale_qnty, 1);
                        if (saleQty == 0)
                            continue;
                        //根据选中的商品信息查询到商品的详细信息，并且生成一条销售流水记录返回
                        t_rm_saleflow saleflow = RetailGlobal.Bll.GetItemInfo(RetailGlobal.BranchNo, itemNo, saleQty, RetailGlobal.PrtItemName == "4", RetailGlobal.VipPriceType);
                        // Gifts that GetItemInfo cannot find are removed from the dialog list, and
                        // i is stepped back so the next element is not skipped. The second pass
                        // then does not see them.
                        if (saleflow == null)
                        {
                            listSaleflowtemp.RemoveAt(i);
                            i--;
                        }
                        else
                        {
                            if (saleflow.stock_type == "P")
                            {
                                //保质期检测
                                t_rm_saleflow goodsInfo = null;
                                if (ShowBarcodeSelectDialog != null)
                                    goodsInfo = ShowBarcodeSelectDialog(saleflow, PosSaleWay.Return, listSaleFlow);
                                if (goodsInfo != null)
                                {
                                    // The returned barcode and dates are stored on the dialog's
                                    // row, not on the looked-up row. The second pass looks the
                                    // item up again and copies them from the dialog's row.
                                    listSaleflowtemp[i].item_barcode = goodsInfo.item_barcode;
                                    listSaleflowtemp[i].produce_date = goodsInfo.produce_date;
                                    listSaleflowtemp[i].valid_date = goodsInfo.valid_date;
                                }
                                else if (RetailGlobal.ProductType == ProductType.EYBABY6)
                                {
                                    listSaleflowtemp.RemoveAt(i);
                                    i--;
                                    continue;
                                }
                            }

                            // allPrice sums one unit price per kept gift, and goodCount counts
                            // those gifts; both drive the fee share below. Zero-quantity entries
                            // are counted in neither.
                            allPrice += SIString.TryDec(saleflow.sale_price, 0);
                            goodCount++;
                        }
                    }
                }
                if (goodCount == 0)
                    goodCount = 1;
                // If no gift was kept, goodCount is forced to 1 so the division cannot be by zero.
                dprice = fee / goodCount;
            }
            // The second pass re-reads each kept gift, skips zero quantities and gives the gift
            // its share of fee as sale_money.
            for (int i = 0; i < listSaleflowtemp.Count; i++)
            {
                if (listSaleflowtemp[i] != null)
                {
                    itemNo = SIString.TryStr(listSaleflowtemp[i].item_no);
                    saleQty = SIString.TryDec(listSaleflowtemp[i].sale_qnty, 1);
                    if (saleQty == 0)
                        continue;
                    //根据选中的商品信息查询到商品的详细信息，并且生成一条销售流水记录返回
                    t_rm_saleflow saleflow = RetailGlobal.Bll.GetItemInfo(RetailGlobal.BranchNo, itemNo, saleQty, RetailGlobal.PrtItemName == "4", RetailGlobal.VipPriceType);
                    if (saleflow != null)
                    {
                        saleflow.last_item_name = RetailGlobal.Bll.ItemNameFormat(saleflow.item_no, saleflow.item_name);
                        orgPrice = SIString.TryDec(saleflow.sale_price, 0);
                        if (fee == 0)
                            saleflow.sell_way = 'C';
                        saleflow.shift_no = "C";
                        // When the unit prices sum to 0, the fee is split evenly. Otherwise each
                        // gift gets fee times its price over allPrice, and a zero-priced gift gets
                        // 0.
                        if (allPrice == 0)//避免除数为0的情况
                        {
                            if (goodCount == 0)
                                goodCount = 1;
                            dprice = fee / goodCount;
                        }
                        else
                        {
                            if (orgPrice == 0)
                            {
                                dprice = 0;
                            }
                            else
                            {
                                // The gift at which giftNo reaches goodCount instead takes fee
                                // minus the money already assigned, so rounding cannot throw the
                                // total off. Take a fee of 10 and unit prices of 3 and 6. The
                                // first gift gets 10 × 3 / 9 = 3.333, stored as 3.33 with a
                                // 2-digit setting, and the second gets 10 − 3.33 = 6.67.
                                dprice = fee * (orgPrice / allPrice);
                            }
                        }
                        //检查如果这是最后一行了那么，则会把价格减去已经赠送的价格。
                        if (++giftNo == goodCount)
                            dprice = fee - allfee;

                        //如果是保质期商品则带关联关系回赠，不是则不带，空便可以
                        if (saleflow.stock_type == "P")
                        {
                            // P stock gifts take the barcode and dates saved in the first pass,
                            // with RetailGlobal.DefDateTime passed to SIString for the date
                            // conversions.
                            saleflow.item_barcode = SIString.TryStr(listSaleflowtemp[i].item_barcode);
                            saleflow.produce_date = SIString.TryDateTime(listSaleflowtemp[i].produce_date, RetailGlobal.DefDateTime);
                            saleflow.valid_date = SIString.TryDateTime(listSaleflowtemp[i].valid_date, RetailGlobal.DefDateTime);
                        }
                        saleflow.sale_man = RetailGlobal.SaleMan;
                        saleflow.sale_qnty = saleQty;
                        // sale_money holds the share itself, rounded to the digit count in the
                        // second character of PosSaleAmtPointF, not a unit price times the
                        // quantity.
                        saleflow.sale_money = Math.Round(dprice, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        //保存促销标志
                        PubAssistanceFunc.SetResultToSaleflowForTot(planModel, saleflow, 0);

                        // allfee adds up the rounded shares so the last gift can absorb the
                        // difference.
                        allfee = saleflow.sale_money + allfee;
                        listSaleFlow.Add(saleflow);

                        bSaleFile = true;
                    }
                }
            }

            if (bSaleFile)
            {
                // Tagging works as in the reduced-payment rule. Matching rows are tagged whole
                // while their sale money uses up T2. The walk ends at the first row reached after
                // the budget reaches 0, and the new gift rows are part of the walk.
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
                        PubAssistanceFunc.BeforeSetNewPlan(item, planModel);
                        item.CurPlan = obj;
                        item.TotPlan.Add(obj);
                    }
                }
            }

            // true is returned once a required item qualified and the dialog returned a list, even
            // an empty one.
            return true;
        }
    }
}
