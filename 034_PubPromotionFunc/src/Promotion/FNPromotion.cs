using PubPromotionFunc.Commen;
using EVMETOR.MODEL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PubPromotionFunc.Promotion
{
    /// <summary>
    /// Holds only static methods and no fields, so all shared state comes through the arguments and
    /// RetailGlobal.
    /// </summary>
    public class FNPromotion
    {
        /// <summary>
        /// 执行第一优惠品特价方法(FI)(支持批处理)
        /// </summary>
        /// <returns></returns>
        public static bool ExecResultOfTOTForFI(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, GroupModel listItem,
            t_rm_plan_master planModel
            , Func<t_rm_plan_master, GroupModel, List<t_rm_saleflow>, int, List<t_rm_saleflow>> createSend
            , Func<t_rm_saleflow, PosSaleWay, List<t_rm_saleflow>, t_rm_saleflow> ShowBarcodeSelectDialog)
        {
            // Returns false when CheckSendBarcode refuses the plan, when no generator is given, or
            // when the generator returns null. Otherwise it returns true, even if no gift line was
            // added. listSaleFlow is changed in place: gift lines are appended and matching lines
            // get the plan attached.
            string itemNo = string.Empty;
            // 回车销售中的数量
            decimal saleQty = 0;
            // 优惠总金额
            decimal planMoney = 0;
            // 平均分摊
            decimal avgMoney = 0;
            // 总金额
            decimal allMoney = 0;
            // 筛选商品总条数
            decimal totSaleMoney = 0;
            // Counts the gifts the first pass found and kept; the second pass compares its own
            // line count with it to find the last line.
            int totCount = 0;

            // 检查本次优惠活动是否已经送过商品，存在则不再进行发放
            if (!RetailGlobal.Bll.CheckSendBarcode(planModel.plan_no, planModel.row_id))
            {
                // A false result stops the promotion before any plan parameter is read, so nothing
                // in the sale flow changes.
                return false;
            }

            // W 全场总额优惠 O 指定商品总额优惠
            if (planModel.range_flag == "W" || planModel.range_flag == "O")
            {
                // For whole-store and selected-item total plans the discount comes from the
                // parameter named by rule_para, falling back to T1; other range flags use T1, or
                // zero when T1 is absent.
                if (planModel.DicParm.ContainsKey(planModel.rule_para))
                {
                    planMoney = SIString.TryDec(planModel.DicParm[planModel.rule_para]);
                }
                else
                {
                    planMoney = SIString.TryDec(planModel.DicParm["T1"]);
                }
            }
            else
            {
                if (planModel.DicParm.ContainsKey("T1"))
                {
                    planMoney = SIString.TryDec(planModel.DicParm["T1"]);
                }
                else
                {
                    // A zero planMoney later marks every gift line with sell_way 'C'.
                    planMoney = 0;
                }
            }

            List<t_rm_saleflow> listFI = null;

            int times;

            if (createSend != null)
            {
                // times stays 1 unless the plan is FI and PubAssistanceFunc.IsTimes accepts it.
                // Multiplying planMoney keeps the per-gift share in step with the number of gift
                // sets, e.g. planMoney 5 with times 3 gives 15 to share.
                times = 1;
                if (planModel.rule_no == "FI" && PubAssistanceFunc.IsTimes(planModel))
                {
                    times = GetTimes(listSaleFlow, planModel);
                    if (times > 1)
                    {
                        planMoney = planMoney * times;
                    }
                }
                // The generator receives the final times so it can build that many gift sets; a
                // null result ends the promotion with false.
                listFI = createSend(planModel, null, listSaleFlow, times);
            }

            // 判断是否有符合要求的方法
            if (listFI == null) return false;

            // 是否执行优惠
            bool isOptFI = false;
            if (listFI.Count > 0)
            {
                // The first pass checks the gifts and totals their prices. After RemoveAt the next
                // entry shifts into slot i, so i-- keeps it from being skipped.
                for (int i = 0; i < listFI.Count; i++)
                {
                    if (listFI[i] != null)
                    {
                        itemNo = SIString.TryStr(listFI[i].item_no);
                        saleQty = SIString.TryDec(listFI[i].sale_qnty, 1); //销售数量为空默认为1件
                        if (saleQty == 0) continue;
                        t_rm_saleflow itemInfoModel =
                            RetailGlobal.Bll.GetItemInfo(RetailGlobal.BranchNo, itemNo, saleQty, RetailGlobal.PrtItemName == "4", RetailGlobal.VipPriceType);
                        if (itemInfoModel == null)
                        {
                            listFI.RemoveAt(i);
                            i--;
                            continue;
                        }
                        // Stock type P items need a serial number and dates chosen in a dialog
                        // opened in Return mode with the current sale. Without a choice the gift
                        // is kept, except for the EYBABY6 product type, where it is dropped.
                        if (itemInfoModel.stock_type == "P")
                        {
                            t_rm_saleflow saleModel = null;
                            if (ShowBarcodeSelectDialog != null)
                            {
                                saleModel = ShowBarcodeSelectDialog(itemInfoModel, PosSaleWay.Return, listSaleFlow);
                            }
                            if (saleModel != null)
                            {
                                listFI[i].item_barcode = saleModel.item_barcode;
                                listFI[i].produce_date = saleModel.produce_date;
                                listFI[i].valid_date = saleModel.valid_date;
                            }
                            else
                            {
                                //如果是儿童安全座椅的商品 取消送商品
                                if (RetailGlobal.ProductType == ProductType.EYBABY6)
                                {
                                    listFI.RemoveAt(i);
                                    i--;
                                    continue;
                                }
                            }
                        }
                        // Adds the unit sale_price, not price times quantity, so the later shares
                        // are weighted by price only.
                        totSaleMoney += SIString.TryDec(itemInfoModel.sale_price, 0);
                        totCount++;
                    }
                }
                // Guards the division when every gift was skipped or removed. In that case
                // avgMoney simply equals planMoney and no line uses it.
                if (totCount == 0)
                {
                    totCount = 1;
                }
                avgMoney = planMoney / totCount;
            }

            int lineNo = 0;
            // The second pass builds the real sale lines and repeats the item lookup. It skips
            // null and zero-quantity entries just as the first pass did, which keeps lineNo in
            // step with totCount.
            for (int i = 0; i < listFI.Count; i++)
            {
                if (listFI[i] != null)
                {
                    itemNo = SIString.TryStr(listFI[i].item_no);
                    saleQty = SIString.TryDec(listFI[i].sale_qnty, 1); //销售数量为空默认为1件
                    // Zero-quantity gifts are skipped here, as in the first pass, so they are not
                    // in totCount and totSaleMoney.
                    if (saleQty == 0) continue;
                    t_rm_saleflow itemInfoModel =
                        RetailGlobal.Bll.GetItemInfo(RetailGlobal.BranchNo, itemNo, saleQty, RetailGlobal.PrtItemName == "4", RetailGlobal.VipPriceType);
                    itemInfoModel.last_item_name = RetailGlobal.Bll.ItemNameFormat(itemInfoModel.item_no, itemInfoModel.item_name);
                    if (itemInfoModel != null)
                    {
                        decimal salePrice = SIString.TryDec(itemInfoModel.sale_price, 0);
                        if (planMoney == 0)
                        {
                            itemInfoModel.sell_way = 'C';//按购物车形式
                        }
                        itemInfoModel.shift_no = "C";
                        if (totSaleMoney == 0)
                        {
                            if (totCount == 0)
                            {
                                totCount = 1;
                            }
                            avgMoney = planMoney / totCount;
                        }
                        else if (salePrice == 0)
                        {
                            avgMoney = 0;
                        }
                        else
                        {
                            avgMoney = planMoney * (salePrice / totSaleMoney);
                        }
                        // Only the line whose count of added lines plus one equals totCount takes
                        // the remainder, so rounding drift ends on it. Example: planMoney 10 split
                        // over three gifts gives 3.33 and 3.33, and the third gets 10 - 6.66 = 3.34.
                        // Skipped and null entries are not counted.
                        if (lineNo + 1 == totCount)//最后一笔用金额余量
                        {
                            avgMoney = planMoney - allMoney;
                        }

                        // The serial number and dates chosen in the first pass are carried onto
                        // the new line; dates that cannot be parsed become
                        // RetailGlobal.DefDateTime.
                        if (itemInfoModel.stock_type == "P")
                        {
                            itemInfoModel.item_barcode = SIString.TryStr(listFI[i].item_barcode);//序列号
                            itemInfoModel.produce_date = SIString.TryDateTime(listFI[i].produce_date, RetailGlobal.DefDateTime);
                            itemInfoModel.valid_date = SIString.TryDateTime(listFI[i].valid_date, RetailGlobal.DefDateTime);
                        }

                        itemInfoModel.sale_man = RetailGlobal.SaleMan;
                        itemInfoModel.sale_qnty = saleQty;
                        // The second character of PosSaleAmtPointF gives the number of decimal
                        // places for amounts, so the string must have at least two characters and
                        // a digit there. allMoney below adds the rounded amount.
                        itemInfoModel.sale_money = Math.Round(avgMoney, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        PubAssistanceFunc.SetResultToSaleflowForTot(planModel, itemInfoModel, 0);//购物车形式不需要设置优惠前后的折扣
                        allMoney += itemInfoModel.sale_money;
                        lineNo++;
                        // Gift lines go into listSaleFlow itself, so the tagging loop below also
                        // visits them.
                        listSaleFlow.Add(itemInfoModel);
                        isOptFI = true;
                    }
                }
            }
            // giveMoney is a budget read from T2. Lines in range are tagged with the plan and
            // their sale_money is deducted until the budget reaches zero. Example: a budget of 50
            // with lines of 30 and 40 tags both, leaving 20 and then 0, and the loop stops before
            // a third line.
            decimal giveMoney=0;
            if(isOptFI)
            {
                giveMoney=SIString.TryDec(planModel.DicParm["T2"]);//赠送金额
             // Runs only when at least one gift line was added. Lines are visited in list order,
             // so earlier lines claim the budget first.
             foreach (t_rm_saleflow saleflow in listSaleFlow)//捆绑费用专用
            {
                if(giveMoney<=0)
                {
                    break;
                }
                if (planModel != null)
                {
                    if (planModel.range_flag != "A")
                    {
                        if (planModel.range_flag == "B")
                        {
                            string brand = planModel.DicParm["BRAND1"];
                            string brand1 = saleflow.item_brand;
                            if (!RetailGlobal.OpenBrandOneLevel6bit)
                            {
                                // Without the one-level brand setting, the line's brand is passed
                                // through SIString.SubChar with the plan brand's length before it
                                // is compared.
                                brand1 = SIString.SubChar(saleflow.item_brand, brand.Length);
                            }
                            if (brand != brand1) continue;
                        }
                        else if (planModel.range_flag == "C")
                        {
                            string clsno = planModel.DicParm["CLS1"];
                            string clsno1 = saleflow.item_clsno;
                            // Class codes are compared on the shorter length. Plan 0102 matches
                            // line class 010203, and a line class 01 also matches because the plan
                            // code is cut to 01.
                            if (saleflow.item_clsno.Length > clsno.Length)
                            {
                                clsno1 = saleflow.item_clsno.Substring(0, clsno.Length);
                            }
                            else
                            {
                                clsno = clsno.Substring(0, saleflow.item_clsno.Length);
                            }
                            if (clsno != clsno1) continue;
                        }
                        else if (planModel.range_flag == "I")
                        {
                            if (planModel.DicParm == null || planModel.DicParm.Count <= 0) continue;
                            // Item plans list their items as values under keys that begin with
                            // ITEM; a line matches when its item_no equals any of them.
                            if (!planModel.DicParm.Any(p => p.Key.Length >= 4 && p.Key.Substring(0, 4).Equals("ITEM") && p.Value == saleflow.item_no))
                            {
                                continue;
                            }
                        }
                        else
                        {
                            continue;
                        }
                    }
                    t_rm_plan_master_extend rpme = new t_rm_plan_master_extend();
                    rpme.PlanModel = planModel;
                    // has_spe_price keeps the line's unit price, rounded to the number of places
                    // given by the second character of PosSalePrcPointF.
                    rpme.has_spe_price = Math.Round(saleflow.sale_price, Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));

                    // A line larger than the remaining budget is still tagged and the budget drops
                    // to zero, so the last tagged line can exceed what was left.
                    if (saleflow.sale_money <= giveMoney)
                    {
                        giveMoney -= saleflow.sale_money;
                    }
                    else
                    {
                        giveMoney = 0;
                    }
                    // BeforeSetNewPlan is called while CurPlan still holds the line's previous
                    // plan; only then does the new record become current and join TotPlan.
                    PubAssistanceFunc.BeforeSetNewPlan(saleflow, planModel);
                    saleflow.CurPlan = rpme;
                    saleflow.TotPlan.Add(rpme);
                }
            }

            }

            // True means the gift path ran, not that any line was added or tagged.
            return true;
        }

        /// <summary>
        /// 获取优惠次数
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="planModel"></param>
        /// <returns></returns>
        public static int GetTimes(List<t_rm_saleflow> listSaleFlow, t_rm_plan_master planModel)
        {
            // The result is at least 1. It is floor(in-range sales total / T2) only when some
            // DicParm key starts with D; otherwise it stays 1.
            int times = 1;
            if (planModel == null || planModel.DicParm == null) return times;
            decimal moneyTotal = 0;

            //波段次数
            string cls = string.Empty;
            //大分类次数
            string brand = string.Empty;
            //次数循环计数
            int j;
            bool isFlag = false;
            List<string> listExceptItem = new List<string>();
            List<string> listExceptCls = new List<string>();
            foreach (var item in planModel.ExcludeItem)
            {
                if (item.flag == "I") listExceptItem.Add(item.item_no);
                if (item.flag == "C") listExceptCls.Add(item.item_no);
            }
            // Each line that is not excluded and passes the range filter adds its sale_money.
            // Range A, and any flag not handled below, adds every such line.
            foreach (t_rm_saleflow saleflow in listSaleFlow)
            {
                // isFlag is reset for each line, so the W and O branches start with no match.
                isFlag = false;
                if (!listExceptItem.Contains(saleflow.item_no) && !listExceptCls.Contains(saleflow.item_clsno))
                {
                    if (planModel != null)
                    {
                        if (planModel.range_flag != "A")
                        {
                            if (planModel.range_flag == "B")
                            {
                                string brand1 = planModel.DicParm["BRAND1"];
                                string brand2 = saleflow.item_brand;
                                if (!RetailGlobal.OpenBrandOneLevel6bit)
                                {
                                    brand2 = SIString.SubChar(saleflow.item_brand, brand1.Length);
                                }
                                if (brand1 != brand2)
                                {
                                    continue;
                                }
                            }
                            else if (planModel.range_flag == "C")
                            {
                                string cls1 = planModel.DicParm["CLS1"];
                                string cls2 = saleflow.item_clsno;
                                if (saleflow.item_clsno.Length > cls1.Length)
                                {
                                    cls2 = saleflow.item_clsno.Substring(0, cls1.Length);
                                }
                                else
                                {
                                    cls1 = cls1.Substring(0, saleflow.item_clsno.Length);
                                }
                                if (cls1 != cls2)
                                {
                                    continue;
                                }
                            }
                            else if (planModel.range_flag == "I")
                            {
                                if (planModel.DicParm == null || planModel.DicParm.Count <= 0) continue;
                                if (!planModel.DicParm.Any(p => p.Key.Length >= 4 && p.Key.Substring(0, 4).Equals("ITEM") && p.Value == saleflow.item_no))
                                {
                                    continue;
                                }
                            }
                            else if (planModel.range_flag == "W")
                            {
                                // W needs CLS1 to match the line's class and then some BRANDj to
                                // match its brand. A missing CLS1 or no brand match leaves isFlag
                                // false and drops the line.
                                if (planModel.DicParm.ContainsKey("CLS1"))
                                {
                                    cls = SIString.TryStr(planModel.DicParm["CLS1"]);
                                    // j为总长度有可能为10位长
                                    j = cls.Length;
                                    if ((j < saleflow.item_clsno.Length && SIString.CheckString(cls, SIString.SubChar(saleflow.item_clsno, j))) //3位码计算
                                          || (j >= saleflow.item_clsno.Length && SIString.CheckString(saleflow.item_clsno, cls)))
                                    {
                                        // j runs up to the total number of parameters, which only
                                        // bounds the BRANDj keys; keys that are absent are
                                        // skipped.
                                        for (j = 1; j <= planModel.DicParm.Keys.ToList().Count; j++)
                                        {
                                            isFlag = false;
                                            brand = "BRAND" + j;
                                            if (planModel.DicParm.ContainsKey(brand))
                                            {
                                                cls = SIString.TryStr(planModel.DicParm[brand]);
                                                int tmpLen = cls.Length;
                                                if (RetailGlobal.OpenBrandOneLevel6bit)//开启品牌一级
                                                {
                                                    if (SIString.CheckString(saleflow.item_brand, cls))
                                                    {
                                                        isFlag = true;
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    if (SIString.CheckString(SIString.SubChar(saleflow.item_brand, tmpLen), cls))
                                                    {
                                                        isFlag = true;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                if (!isFlag) continue;
                            }
                            else if (planModel.range_flag == "O")
                            {
                                // O includes a line when, for any j, CLSj matches its class or
                                // BRANDj matches its brand; CLSj is checked before BRANDj for the
                                // same j.
                                for (j = 1; j <= planModel.DicParm.Keys.ToList().Count; j++)
                                {
                                    isFlag = false;
                                    cls = "CLS" + j;
                                    if (planModel.DicParm.ContainsKey(cls))
                                    {
                                        string tempVi = SIString.TryStr(planModel.DicParm[cls]);
                                        int cLength = tempVi.Length;
                                        // A plan class shorter than the line class is checked
                                        // against the line class cut by SubChar to the plan
                                        // length; otherwise the whole line class is checked
                                        // against the plan class.
                                        if (cLength < saleflow.item_clsno.Length)
                                        {
                                            if (SIString.CheckString(tempVi, SIString.SubChar(saleflow.item_clsno, cLength)))
                                            {
                                                isFlag = true;
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            if (SIString.CheckString(saleflow.item_clsno, tempVi))
                                            {
                                                isFlag = true;
                                                break;
                                            }
                                        }
                                    }
                                    brand = "BRAND" + j;
                                    if (planModel.DicParm.ContainsKey(brand))
                                    {
                                        cls = SIString.TryStr(planModel.DicParm[brand]);
                                        int tmpLen = cls.Length;
                                        if (RetailGlobal.OpenBrandOneLevel6bit)//开启品牌一级
                                        {
                                            if (SIString.CheckString(saleflow.item_brand, cls))
                                            {
                                                isFlag = true;
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            if (SIString.CheckString(SIString.SubChar(saleflow.item_brand, tmpLen), cls))
                                            {
                                                isFlag = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (!isFlag) continue;
                            }
                        }
                        moneyTotal += saleflow.sale_money;
                    }
                }
            }
            // Example: an in-range total of 250 with T2 100 gives floor(2.5) = 2, while a total of
            // 80 gives 0, which is raised to 1. Both outcomes break, so only the first D key
            // matters.
            foreach (string str in planModel.DicParm.Keys)
            {
                if (str.StartsWith("D"))
                {
                    times = (int)Math.Floor(moneyTotal / SIString.TryDec(planModel.DicParm["T2"]));
                    if (times > 0) break;
                    else
                    {
                        times = 1;
                        break;
                    }
                }
            }

            return times;
        }
    }
}
