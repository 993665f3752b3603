using System;
using System.Collections.Generic;
using PubPromotionFunc.Commen;
using EVMETOR.MODEL;

namespace PubPromotionFunc.Promotion
{
    public class FTPromotion
    {
        /// <summary>
        /// 买满N元送礼券（倍数送）买满N元送礼券
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="allModel"></param>
        /// <param name="planModel"></param>
        /// <param name="vipInfo"></param>
        /// <returns></returns>
        public static bool ExecResultOfTOTForFT(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, GroupModel listItem, t_rm_plan_master planModel, t_rm_vip_info vipInfo, Func<string, string, t_rm_vip_info, t_rm_plan_master, bool> ExecGiftCert = null)
        {
            if (ExecGiftCert == null)
            {
                throw new ArgumentNullException(nameof(ExecGiftCert), "买满N元送礼券（倍数送）买满N元送礼券");
            }
            string con1 = "";
            string con2 = "";
            string strNo = string.Empty;
            decimal iCondQty = 0;
            if (planModel.range_flag == "W")
            {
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
                        iCondQty = tcondQty;
                        con1 = "";
                        con2 = "";
                        int iR = 1;
                        for (int j = 0; j < planModel.DicParm.Count; j++)
                        {
                            if (planModel.DicParm.ContainsKey("R" + iR.ToString() + "_" + key))
                            {
                                con1 = con1 + (con1 == "" ? "" : ",") + planModel.DicParm["R" + iR.ToString() + "_" + key];
                                if (planModel.DicParm.ContainsKey("L" + iR.ToString() + "_" + key))
                                {
                                    con2 = con2 + (con2 == "" ? "" : ",") + string.Format("{0}#{1}", planModel.DicParm["N" + iR.ToString() + "_" + key], planModel.DicParm["L" + iR.ToString() + "_" + key]);
                                }
                                else
                                {
                                    con2 = con2 + (con2 == "" ? "" : ",") + planModel.DicParm["N" + iR.ToString() + "_" + key];
                                }
                            }
                            iR++;
                        }
                    }
                    iT++;
                }
            }
            else if (planModel.range_flag == "O")
            {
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
                        iCondQty = tcondQty;
                        con1 = "";
                        con2 = "";
                        int iR = 1;
                        for (int j = 0; j < planModel.DicParm.Count; j++)
                        {
                            if (planModel.DicParm.ContainsKey("R" + iR.ToString()))
                            {
                                con1 = con1 + (con1 == "" ? "" : ",") + planModel.DicParm["R" + iR.ToString()];
                                if (planModel.DicParm.ContainsKey("L" + iR.ToString()))
                                {
                                    con2 = con2 + (con2 == "" ? "" : ",") + string.Format("{0}#{1}", planModel.DicParm["N" + iR.ToString()], planModel.DicParm["L" + iR.ToString()]);
                                }
                                else
                                {
                                    con2 = con2 + (con2 == "" ? "" : ",") + planModel.DicParm["N" + iR.ToString()];
                                }
                            }
                            iR++;
                        }
                    }
                    iT++;
                }
            }
            else
            {
                int iR = 1;
                for (int j = 0; j < planModel.DicParm.Count; j++)
                {
                    if (planModel.DicParm.ContainsKey("R" + iR.ToString()))
                    {
                        con1 = con1 + (con1 == "" ? "" : ",") + planModel.DicParm["R" + iR.ToString()];
                        if (planModel.DicParm.ContainsKey("L" + iR.ToString()))
                        {
                            con2 = con2 + (con2 == "" ? "" : ",") + string.Format("{0}#{1}", planModel.DicParm["N" + iR.ToString()], planModel.DicParm["L" + iR.ToString()]);
                        }
                        else
                        {
                            con2 = con2 + (con2 == "" ? "" : ",") + planModel.DicParm["N" + iR.ToString()];
                        }
                    }
                    iR++;
                }
                if (con1 == "")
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
                    if (planModel.DicParm.ContainsKey("ITEM1"))
                    {
                        strNo = PubPromotionFunc.Commen.SIString.TryStr(planModel.DicParm["ITEM1"]).Trim();
                    }
                }

                if (planModel.range_flag != "A" && strNo == string.Empty)
                {
                    return false;
                }
            }

            if (planModel.rule_no == "FH")
            {
                decimal dAmt = 0;
                int n = 0;
                if (planModel.range_flag == "O" || planModel.range_flag == "W")
                {
                    dAmt = iCondQty;
                }
                else if (planModel.DicParm.ContainsKey("T1"))
                {
                    dAmt = PubPromotionFunc.Commen.SIString.TryDec(planModel.DicParm["T1"]);
                }

                if (dAmt <= 0)
                {
                    return false;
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
                    GroupModel model = listCls.Find(o => o.GroupNo == strNo);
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

                if (n <= 0)
                {
                    n = 1;
                }

                decimal dActAmt = 0;
                decimal dAmtLimit = 0;
                int iLIndexOf = -1;
                string con3 = "";
                foreach (string strCur in con2.Split(','))
                {
                    dAmtLimit = 0;
                    iLIndexOf = strCur.IndexOf('#');
                    if (iLIndexOf > 0)
                    {
                        dAmtLimit = PubPromotionFunc.Commen.SIString.TryDec(strCur.Substring(iLIndexOf + 1));
                    }
                    if (iLIndexOf < 0)
                    {
                        dActAmt = PubPromotionFunc.Commen.SIString.TryDec(strCur) * n;
                    }
                    else
                    {
                        dActAmt = PubPromotionFunc.Commen.SIString.TryDec(strCur.Substring(0, iLIndexOf)) * n;
                    }

                    con3 = con3 + (con3 == "" ? "" : ",") + (dAmtLimit == 0 || dAmtLimit >= dActAmt ? dActAmt.ToString() : dAmtLimit.ToString());
                }
                con2 = con3;
            }
            return ExecGiftCert(con1, con2, vipInfo, planModel);
        }
    }
}
