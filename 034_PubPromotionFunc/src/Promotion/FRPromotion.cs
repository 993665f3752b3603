using PubPromotionFunc.Commen;
using EVMETOR.MODEL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PubPromotionFunc.Promotion
{
    public static class FRPromotion
    {
        /// <summary>
        /// 执行买满N元立减规则，按金额比例把立减金额分摊到参与促销的商品
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="allModel"></param>
        /// <param name="planModel"></param>
        /// <returns></returns>
        public static bool ExecResultOfTOTForFR(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, GroupModel listItem, t_rm_plan_master planModel)
        {
            string strNo = string.Empty;
            List<string> listPlanColumn = new List<string>(planModel.DicParm.Keys);
            ArrayList lstClsNo = new ArrayList();
            ArrayList lstBrandNo = new ArrayList();
            List<string> lstItemNo = new List<string>();
            int i, j;
            decimal iQty = 0;
            decimal dAmt = 0;
            decimal dFavorable = 0;
            decimal dCondAmt = 0;

            if (planModel.range_flag == "O" || planModel.range_flag == "W")
            {
                i = 1;
                while (true)
                {
                    string curClsNo = "CLS" + i.ToString();
                    if (planModel.DicParm.ContainsKey(curClsNo))
                    {
                        lstClsNo.Add(planModel.DicParm[curClsNo]);
                        i++;
                    }
                    else
                        break;
                }
                j = 1;
                while (true)
                {
                    string curBrandNo = "BRAND" + j.ToString();
                    if (planModel.DicParm.ContainsKey(curBrandNo))
                    {
                        lstBrandNo.Add(planModel.DicParm[curBrandNo].ToUpper());
                        j++;
                    }
                    else
                        break;
                }
                //OR/WH找出较高的规则
                bool blFindT = true;
                int iT = 1;
                decimal tcondQty = 0;
                while (blFindT)
                {
                    string key = "T" + iT.ToString();
                    if (planModel.DicParm.ContainsKey(key))
                    {
                        if (planModel.DicParm[key] == "9999999")
                        {
                            iT++;
                            continue;
                        }
                    }
                    else
                    {
                        blFindT = false;
                        break;
                    }

                    if (PubPromotionFunc.Commen.SIString.TryDec(planModel.DicParm[key]) > tcondQty)
                    {
                        tcondQty = PubPromotionFunc.Commen.SIString.TryDec(planModel.DicParm[key]);
                        dCondAmt = tcondQty;
                        if (planModel.DicParm.ContainsKey("R" + iT.ToString()))
                        {
                            dFavorable = PubPromotionFunc.Commen.SIString.TryDec(planModel.DicParm["R" + iT.ToString()]);
                        }
                        else
                        {
                            dFavorable = 0;
                        }
                    }

                    iT++;
                }
            }
            else
            {
                if (planModel.DicParm.ContainsKey("R1"))
                {
                    if (planModel.rule_no == "FV" || planModel.rule_no == "FX" || planModel.rule_no == "FY")
                    {
                        //OR/WH找出较高的规则
                        bool blFindT = true;
                        int iT = 1;
                        decimal tconQty = 0;
                        decimal tfavorable = 0;
                        while (blFindT)
                        {
                            string key = "T" + iT.ToString();
                            if (planModel.DicParm.ContainsKey(key))
                            {
                                if (planModel.DicParm[key] == "9999999")
                                {
                                    iT++;
                                    continue;
                                }
                            }
                            else
                            {
                                blFindT = false;
                                break;
                            }

                            if (PubPromotionFunc.Commen.SIString.TryDec(planModel.DicParm[key]) > tconQty)
                            {
                                tconQty = PubPromotionFunc.Commen.SIString.TryDec(planModel.DicParm[key]);
                                if (planModel.DicParm.ContainsKey("R" + iT.ToString()))
                                {
                                    tfavorable = PubPromotionFunc.Commen.SIString.TryDec(planModel.DicParm["R" + iT.ToString()]);
                                }
                                else
                                {
                                    tfavorable = 0;
                                }
                                if (tfavorable > dFavorable)
                                {
                                    dFavorable = tfavorable;
                                }
                            }

                            iT++;
                        }
                    }
                    else
                    {
                        dFavorable = PubPromotionFunc.Commen.SIString.TryDec(planModel.DicParm["R1"]);
                    }
                }

                if (dFavorable <= 0)
                {
                    return false;
                }
                if (planModel.range_flag == "B")
                {
                    if (planModel.DicParm.ContainsKey("BRAND1"))
                    {
                        strNo = PubPromotionFunc.Commen.SIString.TryStr(planModel.DicParm["BRAND1"]).Trim();
                    }
                }
                else if (planModel.range_flag == "C")
                {
                    if (planModel.DicParm.ContainsKey("CLS1"))
                    {
                        strNo = PubPromotionFunc.Commen.SIString.TryStr(planModel.DicParm["CLS1"]).Trim();
                    }
                }
                else if (planModel.range_flag == "I")
                {
                    if (planModel.rule_no == "FX" || planModel.rule_no == "FY")
                    {
                        int itemCount = 1;
                        for (i = 0; i < planModel.DicParm.Keys.Count; i++)
                        {
                            var key = "ITEM" + itemCount;
                            if (planModel.DicParm.ContainsKey(key))
                            {
                                lstItemNo.Add(planModel.DicParm[key]);
                                itemCount++;
                            }
                            else if (planModel.DicParm.Keys.Any(x => x.StartsWith("ITEM") && String.Compare(x, key) > 0))
                            {
                                itemCount++;
                            }
                        }
                    }
                    else
                    {
                        if (planModel.DicParm.ContainsKey("ITEM1"))
                        {
                            if (planModel.rule_no == "FV")
                            {
                                for (j = 0; j < listPlanColumn.Count; j++)
                                {
                                    if (listPlanColumn[j].Contains("ITEM"))
                                    {
                                        lstItemNo.Add(planModel.DicParm[listPlanColumn[j]]);
                                    }
                                }
                            }
                            else
                            {
                                strNo = PubPromotionFunc.Commen.SIString.TryStr(planModel.DicParm["ITEM1"]).Trim();
                            }
                        }
                    }
                }

                if (planModel.range_flag != "A" && strNo == string.Empty && lstItemNo.Count == 0)
                {
                    return false;
                }
            }

            if (planModel.rule_no == "FS" || planModel.rule_no == "FY")
            {
                dAmt = 0; int n = 0;
                if (planModel.range_flag == "O" || planModel.range_flag == "W")
                {
                    dAmt = dCondAmt;
                }
                else
                {
                    if (planModel.rule_no == "FY")
                    {
                        //OR/WH找出较高的规则
                        bool blFindT = true;
                        int iT = 1;
                        decimal tconQty = 0;
                        decimal tfavorable = 0;
                        decimal dMax = 0;
                        while (blFindT)
                        {
                            string key = "T" + iT.ToString();
                            if (planModel.DicParm.ContainsKey(key))
                            {
                                if (planModel.DicParm[key] == "9999999")
                                {
                                    iT++;
                                    continue;
                                }
                            }
                            else
                            {
                                blFindT = false;
                                break;
                            }

                            if (PubPromotionFunc.Commen.SIString.TryDec(planModel.DicParm[key]) > tconQty)
                            {
                                tconQty = PubPromotionFunc.Commen.SIString.TryDec(planModel.DicParm[key]);
                                if (planModel.DicParm.ContainsKey("R" + iT.ToString()))
                                {
                                    tfavorable = PubPromotionFunc.Commen.SIString.TryDec(planModel.DicParm["R" + iT.ToString()]);
                                }
                                else
                                {
                                    tfavorable = 0;
                                }
                                if (tfavorable > dMax)
                                {
                                    dMax = tfavorable;
                                    dAmt = tconQty;
                                }
                            }
                            iT++;
                        }
                    }
                    else if (planModel.DicParm.ContainsKey("T1"))
                    {
                        dAmt = PubPromotionFunc.Commen.SIString.TryDec(planModel.DicParm["T1"]);
                    }
                }

                if (dAmt <= 0)
                {
                    throw new Exception(string.Format("促销方案：{0}，存在异常数据，请到软件后台重新设置。", planModel.plan_no));
                }
                if (planModel.range_flag == "A")
                {
                    n = (int)(allModel.Amt / dAmt);
                }
                else if (planModel.range_flag == "B")
                {
                    var model = listBrand.Find(o => o.GroupNo == strNo);
                    n = (int)(model.Amt / dAmt);
                }
                else if (planModel.range_flag == "C")
                {
                    var model = listCls.Find(o => o.GroupNo == strNo);
                    n = (int)(model.Amt / dAmt);
                }
                else if (planModel.range_flag == "I")
                {
                    n = (int)(listItem.Amt / dAmt);
                }
                else if (planModel.range_flag == "W" || planModel.range_flag == "O")
                {
                    n = (int)(PubAssistanceFunc.GetWOAmtQty(listSaleFlow, planModel) / dAmt);
                }

                if (n > 0)
                {
                    dFavorable = dFavorable * n;
                }
            }

            decimal dTargetAmt = 0;
            if (planModel.range_flag == "A")
            {
                dTargetAmt = allModel.Amt;
            }
            else if (planModel.range_flag == "B")
            {
                var model = listBrand.Find(o => o.GroupNo == strNo);
                dTargetAmt = model.Amt;
            }
            else if (planModel.range_flag == "C")
            {
                var model = listCls.Find(o => o.GroupNo == strNo);
                dTargetAmt = model.Amt;
            }
            else if (planModel.range_flag == "I")
            {
                dTargetAmt = listItem.Amt;
            }
            else if (planModel.range_flag == "W" || planModel.range_flag == "O")
            {
                dTargetAmt = PubAssistanceFunc.GetWOAmtQty(listSaleFlow, planModel);
            }

            int itemCount2 = listSaleFlow.Count;

            int iItem = 0;
            int ipCountItem = 0;
            decimal dAmt2 = 0;
            foreach (t_rm_saleflow saleModel in listSaleFlow)
            {
                if (saleModel.sale_price == 0 || saleModel.Gift_type == "1" || saleModel.sell_way == 'C')
                {
                    continue;
                }

                if(PubPromotionFunc.Commen.RetailGlobal.IsPromotionBySource && PubPromotionFunc.Commen.RetailGlobal.IsPromotionSettleBySource)
                {
                    if(planModel.rule_no.Equals("FA") || planModel.rule_no.Equals("FS") || planModel.rule_no.Equals("FR")
                        || planModel.rule_no.Equals("FX") || planModel.rule_no.Equals("FY"))
                    {
                        iQty += saleModel.sale_money;
                        dAmt2 = saleModel.source_money;
                    }
                    else
                    {
                        iQty += saleModel.sale_money;
                        dAmt2 = saleModel.sale_money;
                    }
                }
                else
                {
                    iQty += saleModel.sale_money;
                    dAmt2 = saleModel.sale_money;
                }

                iItem++;

                if (dTargetAmt == 0)
                {
                    continue;
                }
                if (PubAssistanceFunc.CheckPromotionItem(planModel, saleModel) == false)
                {
                    continue;
                }
                if (!RetailGlobal.IsSpePriceJoinFull)
                {
                    if (RetailGlobal.SpecialPlanNoVipPrice)
                    {
                        if (saleModel.sale_price < saleModel.vip_price)
                            continue;
                    }
                    else if (saleModel.sale_price < saleModel.source_price)
                    {
                        continue;
                    }
                }

                if (dFavorable <= 0)
                {
                    return false;
                }

                decimal dAmt4 = 0;
                bool checkRange = false;
                if (planModel.range_flag == "A")
                {
                    checkRange = true;
                }
                else if (planModel.range_flag == "B")
                {
                    for (i = 1; ; i++)
                    {
                        string key = "BRAND" + i;
                        if (planModel.DicParm.ContainsKey(key))
                        {
                            lstBrandNo.Add(planModel.DicParm[key].ToUpper());
                        }
                        else
                            break;
                    }

                    bool blBrand = false;
                    if (!RetailGlobal.OpenBrandOneLevel6bit)
                    {
                        for (i = 1; i <= saleModel.item_brand.Length / 2; i++)
                        {
                            if (lstBrandNo.Contains(saleModel.item_brand.Substring(0, 2 * i)))
                            {
                                blBrand = true;
                            }
                        }
                        if (!blBrand && saleModel.item_brand.Length % 2 > 0)
                        {
                            for (i = 1; i <= (saleModel.item_brand.Length / 2 + 1); i++)
                            {
                                if (lstBrandNo.Contains(saleModel.item_brand.Substring(0, 2 * i - 1)))
                                {
                                    blBrand = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (lstBrandNo.Contains(saleModel.item_brand.ToUpper()))
                        {
                            blBrand = true;
                        }
                    }
                    if (blBrand)
                    {
                        checkRange = true;
                    }
                }
                else if (planModel.range_flag == "C")
                {
                    if (PubPromotionFunc.Commen.SIString.CheckString(PubPromotionFunc.Commen.SIString.SubChar(saleModel.item_clsno, strNo.Length), strNo))
                    {
                        checkRange = true;
                    }
                }
                else if (planModel.range_flag == "I")
                {
                    if (planModel.rule_no == "FV" || planModel.rule_no == "FX" || planModel.rule_no == "FY")
                    {
                        if (lstItemNo.Contains(saleModel.item_no.Trim()))
                        {
                            checkRange = true;
                        }
                    }
                    else
                    {
                        if (PubPromotionFunc.Commen.SIString.CheckString(saleModel.item_no, strNo))
                        {
                            checkRange = true;
                        }
                    }
                }
                else if (planModel.range_flag == "W" || planModel.range_flag == "O")
                {
                    bool blCls = false;
                    bool blBrand = false;
                    for (i = 1; i <= saleModel.item_clsno.Length / 2; i++)
                    {
                        if (lstClsNo.Contains(saleModel.item_clsno.Substring(0, 2 * i)))
                        {
                            blCls = true;
                        }
                    }

                    if (!RetailGlobal.OpenBrandOneLevel6bit)
                    {
                        for (i = 1; i <= saleModel.item_brand.Length / 2; i++)
                        {
                            if (lstBrandNo.Contains(saleModel.item_brand.Substring(0, 2 * i)))
                            {
                                blBrand = true;
                            }
                        }
                        if (!blBrand && saleModel.item_brand.Length % 2 > 0)
                        {
                            for (i = 1; i <= (saleModel.item_brand.Length / 2 + 1); i++)
                            {
                                if (lstBrandNo.Contains(saleModel.item_brand.Substring(0, 2 * i - 1)))
                                {
                                    blBrand = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (lstBrandNo.Contains(saleModel.item_brand.ToUpper()))
                        {
                            blBrand = true;
                        }
                    }

                    if (planModel.range_flag == "W")
                    {
                        if (blCls && blBrand)
                        {
                            checkRange = true;
                        }
                    }
                    else if (planModel.range_flag == "O")
                    {
                        if (blCls || blBrand)
                        {
                            checkRange = true;
                        }
                    }
                }
                if (!checkRange)
                {
                    continue;
                }

                ipCountItem = iItem;
                if (dTargetAmt != 0)
                {
                    var t1 = dAmt2 / dTargetAmt;
                }
                else
                {
                    if (dTargetAmt == 0)
                    {
                        throw new Exception(string.Format("促销方案：{0}，存在异常数据，请到软件后台重新设置。", planModel.plan_no));
                    }
                }
                decimal dAmtSa = Math.Round(dFavorable * (dAmt2 / dTargetAmt), Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                // A promoted line counts in iQty with the amount its share is taken from.
                iQty -= saleModel.sale_money;
                PubAssistanceFunc.SetResultToSaleflowForTot(planModel, saleModel, dAmtSa);
                iQty += saleModel.sale_money + dAmtSa;
            }

            if (dFavorable <= 0)
            {
                return true;
            }

            decimal dTempAmt2 = 0;
            iItem = 0;
            foreach (t_rm_saleflow saleModel in listSaleFlow)
            {
                if (saleModel.sale_price == 0 || saleModel.Gift_type == "1" || saleModel.sell_way == 'C')
                {
                    continue;
                }

                iItem++;

                if (ipCountItem != iItem)
                {
                    continue;
                }

                int ip2CountItem = 0;
                foreach (t_rm_saleflow cur2sale in listSaleFlow)
                {
                    if (cur2sale.sale_price == 0 || cur2sale.Gift_type == "1" || cur2sale.sell_way == 'C')
                    {
                        continue;
                    }

                    ip2CountItem++;

                    if (ipCountItem == ip2CountItem)
                    {
                        continue;
                    }

                    dTempAmt2 += cur2sale.sale_money;
                }

                saleModel.sale_money = Math.Round(iQty - dFavorable - dTempAmt2, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                saleModel.sale_price = Math.Round(saleModel.sale_money / saleModel.sale_qnty, Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));
                saleModel.source_money = Math.Round(saleModel.source_price * saleModel.sale_qnty, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));

                t_rm_plan_master_extend planExt = new t_rm_plan_master_extend();
                planExt.PlanModel = planModel;
                planExt.has_spe_price = Math.Round(saleModel.sale_price, Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));

                if (PubAssistanceFunc.PlanExist(saleModel.ListPlan, planExt) < 0)
                {
                    saleModel.TotPlan.Add(planExt);
                }
                PubAssistanceFunc.BeforeSetNewPlan(saleModel, planModel);
                saleModel.CurPlan = planExt;
                return true;
            }

            return true;
        }
    }
}
