/*
 * Adds free-gift rows to a sale flow list, then tags in-range rows with the promotion plan. The
 * two overloads differ only in where the gift items come from: a dialog callback in one, selected
 * grid rows in the other. Both first check the plan through RetailGlobal.Bll.CheckSendBarcode and
 * look up each gift with GetItemInfo. A P stock gift can take a barcode from a callback. Each gift
 * row is appended and a quantity budget is built from the plan's R and T1 parameters. A second
 * pass walks listSaleFlow and marks matching rows until the budget runs out. The row that crosses
 * the budget is split, and the split-off pieces are appended after the walk.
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
    /// 赠送规则
    /// </summary>
    public class FGPromotion
    {
        /// <summary>
        /// 根据当前方案的返回信息，设置销售流水中的赠送信息和提供方案信息
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="planModel"></param>
        /// <param name="ShowSendCertDialog"></param>
        /// <param name="ShowBarcodeSelectDialog"></param>
        /// <returns></returns>
        public static bool ExecResultOfTOTForFG(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, GroupModel listItem, t_rm_plan_master planModel,
            Func<t_rm_plan_master, GroupModel, List<t_rm_saleflow>, int, List<t_rm_saleflow>> ShowSendCertDialog, Func<t_rm_saleflow, PosSaleWay, List<t_rm_saleflow>, t_rm_saleflow> ShowBarcodeSelectDialog)
        {
            // itemNo and saleQty are reused for each gift row, and both feed the BARCODE lookup
            // and the fee formula below.
            string itemNo = string.Empty;
            decimal saleQty = 0;

            //判断是否是需要赠送券，需要赠送券的话还需要赠送券的ID
            if (!RetailGlobal.Bll.CheckSendBarcode(planModel.plan_no, planModel.row_id))
                return false;
            //需要赠送
            List<t_rm_saleflow> listSaleflowtemp = null;
            // If the callback is missing, listSaleflowtemp stays null and the method returns false
            // without adding anything. A null result from the callback ends the method the same
            // way.
            if (ShowSendCertDialog != null)
                listSaleflowtemp = ShowSendCertDialog(planModel, listItem, listSaleFlow, 1);
            if (listSaleflowtemp == null)
                return false;

            // bSaleFile turns true once at least one gift row has been appended, and only then
            // does the marking pass run. fee is the budget from the current gift row and allfee is
            // the largest of those budgets.
            bool bSaleFile = false;//记录是否为商品赠送
            decimal fee = 0;
            decimal allfee = 0;
            //向销售流水中添加竞赛赠送的商品
            for (int i = 0; i < listSaleflowtemp.Count; i++)
            {
                if (listSaleflowtemp[i] != null)
                {
                    itemNo = SIString.TryStr(listSaleflowtemp[i].item_no);
                    saleQty = SIString.TryDec(listSaleflowtemp[i].sale_qnty, 1);
                    // A zero quantity ends the whole method with false, but gift rows appended in
                    // earlier iterations stay in listSaleFlow.
                    if (saleQty == 0)
                        return false;
                    //根据选中的商品信息查询到商品的详细信息，并且生成一条销售流水记录返回
                    t_rm_saleflow saleflow = RetailGlobal.Bll.GetItemInfo(RetailGlobal.BranchNo, itemNo, saleQty, RetailGlobal.PrtItemName == "4", RetailGlobal.VipPriceType);
                    // When GetItemInfo returns null, the gift is skipped without error and adds
                    // nothing to the budget.
                    if (saleflow != null)
                    {
                        saleflow.last_item_name = RetailGlobal.Bll.ItemNameFormat(saleflow.item_no, saleflow.item_name);
                        // Only rows whose stock_type is P go through the barcode callback. The
                        // returned row's barcode, production date and validity date are copied
                        // onto the gift row.
                        if (saleflow.stock_type == "P")
                        {
                            //保质期检测
                            t_rm_saleflow goodsInfo = null;
                            if (ShowBarcodeSelectDialog != null)
                                goodsInfo = ShowBarcodeSelectDialog(saleflow, PosSaleWay.Return, listSaleFlow);
                            if (goodsInfo != null)
                            {
                                saleflow.item_barcode = goodsInfo.item_barcode;
                                saleflow.produce_date = goodsInfo.produce_date;
                                saleflow.valid_date = goodsInfo.valid_date;
                            }
                            else if (RetailGlobal.ProductType == ProductType.EYBABY6)
                            {
                                // For the EYBABY6 product type, a gift with no returned barcode is
                                // removed from the dialog list. Stepping i back keeps the next
                                // element, which shifts into slot i, from being skipped.
                                listSaleflowtemp.RemoveAt(i);
                                i--;
                                continue;
                            }
                        }

                        // count selects which R parameter divides the quantity. It stays 1 unless
                        // a DicParm key containing BARCODE has this item number as its value. In
                        // that case the text after the key's first 7 characters is parsed, so a
                        // key BARCODE3 gives 3 and the lookup uses R3.
                        var count = 1;
                        foreach (var item2 in planModel.DicParm)
                            if (item2.Key.Contains("BARCODE") && item2.Value == itemNo)
                            {
                                count = SIString.TryInt(item2.Key.Remove(0, 7));
                                break;
                            }
                        // The gift row gets sell_way C, shift_no C and the current sale_man before
                        // SetResultToSaleflowForTot writes the plan result onto it.
                        saleflow.sell_way = 'C';

                        //设置赠送商品属性
                        saleflow.shift_no = "C";
                        saleflow.sale_man = RetailGlobal.SaleMan;
                        PubAssistanceFunc.SetResultToSaleflowForTot(planModel, saleflow, 0);

                        //向销售流水中添加赠送促销信息
                        listSaleFlow.Add(saleflow);

                        //判断方案是否为总积分
                        if (planModel.range_flag == "O" || planModel.range_flag == "W")//总累计，单笔累计
                            fee = saleQty * SIString.TryDec(planModel.DicParm["T1"]);
                        else
                        {
                            // For range flags O and W, the budget is the quantity times T1. For
                            // other flags, the quantity is divided by the matching R parameter. An
                            // R that TryDec turns into 0 stops the sale with an exception naming
                            // the plan.
                            var rtemp = SIString.TryDec(planModel.DicParm["R" + count]);
                            if (rtemp == 0)
                                throw new Exception(string.Format("促销方案：{0}，存在异常数据，请到软件后台重新设置。", planModel.plan_no));
                            // The quotient is rounded up before multiplying. Quantity 5 with R2 =
                            // 2 and T1 = 3 gives Math.Ceiling(2.5) = 3, and 3 times 3 is a budget
                            // of 9.
                            fee = Math.Ceiling(saleQty / rtemp) * SIString.TryDec(planModel.DicParm["T1"]);
                        }
                        // With several gift rows, the budget is the largest single fee, not their
                        // sum: fees of 9 and 4 leave allfee at 9.
                        allfee = Math.Max(allfee, fee);
                        //将赠送记录指示为True                         
                        bSaleFile = true;
                    }
                }
            }

            //将促销记录累加到销售流水记录中
            if (bSaleFile)
            {
                // Split-off rows are gathered here and appended after the foreach. Adding to
                // listSaleFlow while enumerating it would make the enumerator throw
                // InvalidOperationException.
                var SaleFlowBak = new List<t_rm_saleflow>();
                // The walk visits the rows of listSaleFlow in order, including the gift rows just
                // appended. It stops at the first row reached once the budget is no longer
                // positive.
                foreach (var item in listSaleFlow)
                {
                    //如果没钱了，直接退出
                    if (allfee <= 0)
                        break;
                    //检查是否在使用范围内
                    if (planModel != null)
                    {
                        if (planModel.range_flag != "A")//判断是否为全场方案
                        {
                            if (planModel.range_flag == "B")//判断是否为指定品牌方案
                            {
                                var bTemp1 = planModel.DicParm["BRAND1"];
                                var bTemp2 = item.item_brand;
                                // With the six-digit brand setting off, the row's brand is passed
                                // through SIString.SubChar with BRAND1's length before the
                                // comparison. With it on, the full brand strings must be equal.
                                if (!RetailGlobal.OpenBrandOneLevel6bit)//这段代码是检查如果当前不启用6位品牌，查看送的品牌是否符合规则
                                    bTemp2 = SIString.SubChar(item.item_brand, bTemp1.Length);
                                if (bTemp1 != bTemp2)
                                    continue;
                            }
                            else if (planModel.range_flag == "C")//判断是否为指定分类方案
                            {
                                var bTemp1 = planModel.DicParm["CLS1"];
                                var bTemp2 = item.item_clsno;
                                // Class codes are compared on their common prefix: the longer side
                                // is cut to the shorter length. CLS1 01 with item class 0103
                                // compares 01 with 01 and matches. CLS1 0103 with item class 01
                                // also matches, while item class 02 does not.
                                if (item.item_clsno.Length > bTemp1.Length)
                                    bTemp2 = item.item_clsno.Substring(0, bTemp1.Length);
                                else
                                    bTemp1 = bTemp1.Substring(0, item.item_clsno.Length);
                                if (bTemp1 != bTemp2)
                                    continue;
                            }
                            else if (planModel.range_flag == "I")//判断是否为指定商品方案
                            {
                                // An item-range plan matches only rows whose item number equals
                                // ITEM1 exactly.
                                var bTemp = planModel.DicParm["ITEM1"];
                                if (item.item_no != bTemp)
                                    continue;
                            }
                            else
                                continue;
                        }

                        //添加促销方案
                        var obj = new t_rm_plan_master_extend();
                        obj.PlanModel = planModel;
                        // has_spe_price is the row's sale price rounded to the digit count in the
                        // second character of PosSalePrcPointF. A setting such as F2 rounds to 2
                        // places.
                        obj.has_spe_price = Math.Round(item.sale_price, Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));
                        var iTotQty = item.sale_qnty;
                        // Here allfee is used as a quantity. A row whose whole quantity fits is
                        // marked as it is, after BeforeSetNewPlan runs on it, and its quantity is
                        // subtracted: a budget of 9 and a row of 4 leave 5.
                        if (iTotQty <= allfee)
                        {
                            PubAssistanceFunc.BeforeSetNewPlan(item, planModel);
                            item.CurPlan = obj;
                            item.TotPlan.Add(obj);
                            allfee -= iTotQty;
                        }
                        else
                        {
                            //拆分为两行记录，此记录送部分，生成一条新记录，修改售出数量
                            var saleflow = item.Clone() as t_rm_saleflow;
                            // The clone takes exactly the remaining budget as its quantity, and
                            // its money fields are recomputed from unit prices. With a budget of 5
                            // and a row of 12, the clone holds the 5 marked units.
                            saleflow.sale_qnty = allfee;
                            saleflow.sale_money = saleflow.sale_qnty * saleflow.sale_price;
                            saleflow.source_money = saleflow.sale_qnty * saleflow.source_price;
                            PubAssistanceFunc.BeforeSetNewPlan(saleflow, planModel);
                            saleflow.CurPlan = obj;

                            // The original row keeps the unmarked rest, 7 in the same example,
                            // with its totals recomputed the same way. Together the two rows still
                            // hold the original quantity.
                            item.sale_qnty = item.sale_qnty - allfee;
                            item.sale_money = item.sale_qnty * item.sale_price;
                            item.source_money = item.sale_qnty * item.source_price;
                            // allfee is used up here. For qty 10 with allfee 4, the original
                            // keeps 6 and allfee becomes 0, so marking stops.
                            allfee = 0;

                            // Only the clone receives the plan in TotPlan, and the shortened
                            // original stays unmarked. The clone waits in SaleFlowBak until the
                            // walk ends.
                            saleflow.TotPlan.Add(obj);
                            SaleFlowBak.Add(saleflow);
                        }
                    }
                }
                // Because they are appended after the loop, split-off clones land at the end of
                // listSaleFlow rather than beside their source rows.
                foreach (var item in SaleFlowBak)
                    listSaleFlow.Add(item);
            }
            // true is returned whenever the plan check and the dialog passed, even if no gift row
            // could be created and nothing was marked.
            return true;
        }

        /// <summary>
        /// 根据当前方案的返回信息，设置销售流水中的赠送信息和提供方案信息
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="SaleFlowBak"></param>
        /// <param name="planModel"></param>
        /// <param name="arrselectedRow"></param>
        /// <param name="ShowBarcodeSelectDialog"></param>
        /// <returns></returns>
        public static bool ExecResultOfTOTForFG(List<t_rm_saleflow> listSaleFlow, List<t_rm_saleflow> SaleFlowBak, t_rm_plan_master planModel, DataGridViewRow[] arrselectedRow, Func<t_rm_saleflow, PosSaleWay, List<t_rm_saleflow>, t_rm_saleflow> ShowBarcodeSelectDialog)
        {
            // This overload follows the same gift-and-mark flow, but the gift items come from
            // selected grid rows. Each added gift row is also recorded in the caller's SaleFlowBak
            // list.
            string itemNo = string.Empty;
            decimal saleQty = 0;

            //判断是否是需要赠送券，需要赠送券的话还需要赠送券的ID
            if (!RetailGlobal.Bll.CheckSendBarcode(planModel.plan_no, planModel.row_id))
                return false;

            //拿到传递过来的正在选择的第一行数据
            if (arrselectedRow == null)
                return false;

            // allfee is overwritten on each gift row rather than raised to a maximum. The marking
            // pass therefore uses the budget of the last gift row added.
            bool bSaleFile = false;//记录是否为商品赠送
            decimal allfee = 0;
            //向销售流水中添加竞赛赠送的商品
            for (int i = 0; i < arrselectedRow.Length; i++)
            {
                if (arrselectedRow[i] != null)
                {
                    // Each row must have item_no and real_qty cells, whose values are converted
                    // with SIString. A zero quantity below ends the method with false, leaving
                    // earlier gift rows in both lists.
                    itemNo = SIString.TryStr(arrselectedRow[i].Cells["item_no"].Value);
                    saleQty = SIString.TryDec(arrselectedRow[i].Cells["real_qty"].Value, 1);
                    if (saleQty == 0)
                        return false;
                    //根据选中的商品信息查询到商品的详细信息，并且生成一条销售流水记录返回
                    t_rm_saleflow saleflow = RetailGlobal.Bll.GetItemInfo(RetailGlobal.BranchNo, itemNo, saleQty, RetailGlobal.PrtItemName == "4", RetailGlobal.VipPriceType);
                    if (saleflow != null)
                    {
                        saleflow.last_item_name = RetailGlobal.Bll.ItemNameFormat(saleflow.item_no, saleflow.item_name);
                        if (saleflow.stock_type == "P")
                        {
                            //保质期检测
                            t_rm_saleflow goodsInfo = null;
                            if (ShowBarcodeSelectDialog != null)
                                goodsInfo = ShowBarcodeSelectDialog(saleflow, PosSaleWay.Return, listSaleFlow);
                            if (goodsInfo != null)
                            {
                                saleflow.item_barcode = goodsInfo.item_barcode;
                                saleflow.produce_date = goodsInfo.produce_date;
                                saleflow.valid_date = goodsInfo.valid_date;
                            }
                            else if (RetailGlobal.ProductType == ProductType.EYBABY6)
                            {
                                // For the EYBABY6 product type, a P item with no returned barcode
                                // is skipped. The array is not changed, so no index adjustment is
                                // needed.
                                continue;
                            }
                        }

                        // count picks the R parameter as in the dialog overload: a BARCODE key
                        // whose value is this item number supplies the index after its first 7
                        // characters.
                        var count = 1;
                        foreach (var item2 in planModel.DicParm)
                            if (item2.Key.Contains("BARCODE") && item2.Value == itemNo)
                            {
                                count = SIString.TryInt(item2.Key.Remove(0, 7));
                                break;
                            }
                        saleflow.sell_way = 'C';

                        //向销售流水中添加赠送促销信息
                        PubAssistanceFunc.SetResultToSaleflowForTot(planModel, saleflow, 0);
                        // The gift goes into listSaleFlow, where the marking pass will see it, and
                        // into SaleFlowBak for the caller. Unlike the dialog overload, shift_no
                        // and sale_man are not set, and there is no separate O/W formula.
                        listSaleFlow.Add(saleflow);
                        SaleFlowBak.Add(saleflow);

                        //判断倍数，若数量>0，表明可以赠送
                        var rtemp = SIString.TryDec(planModel.DicParm["R" + count]);
                        if (rtemp == 0)
                            throw new Exception(string.Format("促销方案：{0}，存在异常数据，请到软件后台重新设置。", planModel.plan_no));
                        // No rounding is applied here. Quantity 5, R = 2 and T1 = 3 give 5 / 2 * 3
                        // = 7.5 as the budget, where the dialog overload would give 9.
                        allfee = saleQty / rtemp * SIString.TryDec(planModel.DicParm["T1"]);
                        bSaleFile = true;
                    }
                }
            }

            //将促销记录累加到销售流水记录中
            if (bSaleFile)
            {
                // SaleFlowBak2 keeps split-off clones apart from the caller's SaleFlowBak, so
                // those clones are added only to listSaleFlow after the walk.
                var SaleFlowBak2 = new List<t_rm_saleflow>();
                foreach (var item in listSaleFlow)
                {
                    //如果没钱了，直接退出
                    if (allfee <= 0)
                        break;
                    //检查是否在使用范围内
                    if (planModel != null)
                    {
                        if (planModel.range_flag != "A")//判断是否为全场方案
                        {
                            if (planModel.range_flag == "B")//判断是否为指定品牌方案
                            {
                                var bTemp1 = planModel.DicParm["BRAND1"];
                                var bTemp2 = item.item_brand;
                                if (!RetailGlobal.OpenBrandOneLevel6bit)//这段代码是检查如果当前不启用6位品牌，查看送的品牌是否符合规则
                                    bTemp2 = SIString.SubChar(item.item_brand, bTemp1.Length);
                                if (bTemp1 != bTemp2)
                                    continue;
                            }
                            else if (planModel.range_flag == "C")//判断是否为指定分类方案
                            {
                                var bTemp1 = planModel.DicParm["CLS1"];
                                var bTemp2 = item.item_clsno;
                                if (item.item_clsno.Length > bTemp1.Length)
                                    bTemp2 = item.item_clsno.Substring(0, bTemp1.Length);
                                else
                                    bTemp1 = bTemp1.Substring(0, item.item_clsno.Length);
                                if (bTemp1 != bTemp2)
                                    continue;
                            }
                            else if (planModel.range_flag == "I")//判断是否为指定商品方案
                            {
                                var bTemp = planModel.DicParm["ITEM1"];
                                if (item.item_no != bTemp)
                                    continue;
                            }
                            else
                                continue;
                        }

                        //添加促销方案
                        var obj = new t_rm_plan_master_extend();
                        obj.PlanModel = planModel;
                        obj.has_spe_price = Math.Round(item.sale_price, Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));
                        var iTotQty = item.sale_qnty;
                        // Rows that fit the remaining budget are marked whole and reduce it by
                        // their quantity. The first row that exceeds it is split, and its clone
                        // carries the rest of the budget.
                        if (iTotQty <= allfee)
                        {
                            PubAssistanceFunc.BeforeSetNewPlan(item, planModel);
                            item.CurPlan = obj;
                            item.TotPlan.Add(obj);
                            allfee -= iTotQty;
                        }
                        else
                        {
                            //拆分为两行记录，此记录送部分，生成一条新记录，修改售出数量
                            var saleflow = item.Clone() as t_rm_saleflow;
                            saleflow.sale_qnty = allfee;
                            saleflow.sale_money = saleflow.sale_qnty * saleflow.sale_price;
                            saleflow.source_money = saleflow.sale_qnty * saleflow.source_price;
                            PubAssistanceFunc.BeforeSetNewPlan(saleflow, planModel);
                            saleflow.CurPlan = obj;

                            item.sale_qnty = item.sale_qnty - allfee;
                            item.sale_money = item.sale_qnty * item.sale_price;
                            item.source_money = item.sale_qnty * item.source_price;
                            // allfee is used up here, the same as in the dialog variant.
                            allfee = 0;

                            saleflow.TotPlan.Add(obj);
                            SaleFlowBak2.Add(saleflow);
                        }
                    }
                }
                foreach (var item in SaleFlowBak2)
                    listSaleFlow.Add(item);
            }
            // Returns true once the plan check passes and rows were supplied, whether or not any
            // gift was added.
            return true;
        }
    }
}
