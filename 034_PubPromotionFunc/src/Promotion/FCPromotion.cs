/*
 * Works out which gift certificates a plan grants and how many, then passes the result to the
 * ExecGiftCert callback, whose return value becomes the method's result. From the plan's DicParm
 * it builds param1, a comma-separated list of R values, and param2, the matching N values, each
 * written as N#L when an L limit exists. For the W and O ranges the highest threshold Tn is chosen
 * first; the other ranges read plain numbered keys and a single BRAND1, CLS1 or ITEM1 code. For
 * rules FC and FD, each N is then multiplied by the number of whole thresholds the matched
 * quantity covers and cut down to its L limit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PubPromotionFunc.Commen;
using EVMETOR.MODEL;

namespace PubPromotionFunc.Promotion
{
    public class FCPromotion
    {
        public static bool ExecResultOfTOTForFC(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand,
             GroupModel listItem, t_rm_plan_master planModel, t_rm_vip_info vipInfo, Func<string,string,t_rm_vip_info, t_rm_plan_master, bool> ExecGiftCert = null)
        {
            // The callback is required; a null callback throws before any parameter is read.
            if (ExecGiftCert == null)
                throw new ArgumentNullException("ExecGiftCert", "买满N个送礼券（倍数送）");

            string param1 = "";
            string param2 = "";
            string strNo = string.Empty; //取出编号

            // 计算宽度
            decimal amt = 0;
            // W range: the largest Tn wins, skipping any value equal to 9999999 and stopping at
            // the first missing Tn. Its gift entries use keys suffixed with that Tn, such as
            // R1_T2, N1_T2 and L1_T2.
            if (planModel.range_flag == "W")
            {
                // W：外关系
                int i = 1;
                bool isNext = true;
                decimal max = 0;
                while (isNext)
                {
                    string tKey = "T" + i.ToString();
                    if (planModel.DicParm.ContainsKey(tKey))
                    {
                        if (planModel.DicParm[tKey] == "9999999")
                        {
                            i++;
                            continue;
                        }

                        if (SIString.TryDec(planModel.DicParm[tKey]) > max)
                        {
                            max = SIString.TryDec(planModel.DicParm[tKey]);
                            amt = max;
                            // Both lists are cleared each time a larger threshold appears, so only
                            // the winning Tn's entries remain.
                            param1 = "";
                            param2 = "";
                            //循环 N1_Tn
                            int k = 1;
                            // k runs from 1 to DicParm.Count, so gaps in the numbering are skipped
                            // instead of ending the scan. Every Rk present needs its Nk, because
                            // Nk is read without a key check.
                            for (int j = 0; j < planModel.DicParm.Count; j++)
                            {
                                if (planModel.DicParm.ContainsKey("R" + k.ToString() + "_" + tKey))
                                {
                                    param1 = param1 + (param1 == "" ? "" : ",") + planModel.DicParm["R" + k.ToString() + "_" + tKey];

                                    if (planModel.DicParm.ContainsKey("L" + k.ToString() + "_" + tKey))
                                    {
                                        param2 = param2 + (param2 == "" ? "" : ",") + string.Format("{0}#{1}", planModel.DicParm["N" + k.ToString() + "_" + tKey], planModel.DicParm["L" + k.ToString() + "_" + tKey]);
                                    }
                                    else
                                    {
                                        param2 = param2 + (param2 == "" ? "" : ",") + planModel.DicParm["N" + k.ToString() + "_" + tKey];
                                    }
                                }
                                k++;
                            }
                        }
                        i++;
                        continue;
                    }
                    else
                    {
                        isNext = false;
                    }
                }
            }
            else if (planModel.range_flag == "O")
            {
                // O:或关系

                int i = 1;
                bool isNext = true;
                decimal max = 0;
                while (isNext)
                {
                    string tKey = "T" + i.ToString();
                    if (planModel.DicParm.ContainsKey(tKey))
                    {
                        if (planModel.DicParm[tKey] == "9999999")
                        {
                            i++;
                            continue;
                        }

                        // The O range picks the largest Tn the same way, but its entries use plain
                        // Rk, Nk and Lk keys, so the lists are the same whichever Tn wins; only
                        // amt changes.
                        if (SIString.TryDec(planModel.DicParm[tKey]) > max)
                        {
                            max = SIString.TryDec(planModel.DicParm[tKey]);
                            amt = max;
                            param1 = "";
                            param2 = "";
                            //循环 Nn
                            int k = 1;
                            for (int j = 0; j < planModel.DicParm.Count; j++)
                            {
                                if (planModel.DicParm.ContainsKey("R" + k.ToString()))
                                {
                                    param1 = param1 + (param1 == "" ? "" : ",") + planModel.DicParm["R" + k.ToString()];

                                    if (planModel.DicParm.ContainsKey("L" + k.ToString()))
                                    {
                                        param2 = param2 + (param2 == "" ? "" : ",") + string.Format("{0}#{1}", planModel.DicParm["N" + k.ToString()], planModel.DicParm["L" + k.ToString()]);
                                    }
                                    else
                                    {
                                        param2 = param2 + (param2 == "" ? "" : ",") + planModel.DicParm["N" + k.ToString()];
                                    }
                                }
                                k++;
                            }
                        }
                        i++;
                        continue;
                    }
                    else
                    {
                        isNext = false;
                    }
                }
            }
            else
            {
                int i = 1;
                for (int j = 0; j < planModel.DicParm.Count; j++)
                {
                    if (planModel.DicParm.ContainsKey("R" + i.ToString()))
                    {
                        param1 = param1 + (param1 == "" ? "" : ",") + planModel.DicParm["R" + i.ToString()];

                        if (planModel.DicParm.ContainsKey("L" + i.ToString()))
                        {
                            param2 = param2 + (param2 == "" ? "" : ",") + string.Format("{0}#{1}", planModel.DicParm["N" + i.ToString()], planModel.DicParm["L" + i.ToString()]);
                        }
                        else
                        {
                            param2 = param2 + (param2 == "" ? "" : ",") + planModel.DicParm["N" + i.ToString()];
                        }
                    }
                    i++;
                }

                // Without any R entry there is nothing to give, so the plan misses.
                if (param1 == "")
                    return false;
                if (planModel.range_flag == "B")
                {
                    if (planModel.DicParm.ContainsKey("BRAND1"))
                    {
                        strNo = SIString.TryStr(planModel.DicParm["BRAND1"]).Trim();
                    }
                }
                else if (planModel.range_flag == "C")
                {
                    if (planModel.DicParm.ContainsKey("CLS1"))
                    {
                        strNo = SIString.TryStr(planModel.DicParm["CLS1"]).Trim();
                    }
                }
                else if (planModel.range_flag == "I")
                {
                    if (planModel.DicParm.ContainsKey("ITEM1"))
                    {
                        strNo = SIString.TryStr(planModel.DicParm["ITEM1"]).Trim();
                    }
                }
                if (planModel.range_flag != "A" && strNo == string.Empty)
                    return false;
            }

            // Only rules FC and FD scale the quantities; the threshold is amt for W/O and T1
            // otherwise.
            if (planModel.rule_no == "FC" || planModel.rule_no == "FD")
            {
                decimal wdth = 0;
                int times = 0;
                if (planModel.range_flag == "O" || planModel.range_flag == "W")
                {
                    wdth = amt;
                }
                else if (planModel.DicParm.ContainsKey("T1"))
                {
                    wdth = SIString.TryDec(planModel.DicParm["T1"]);
                }
                // A missing or non-positive threshold makes the plan miss instead of throwing.
                if (wdth <= 0)
                {
                    return false;
                }
                if (planModel.range_flag == "A")
                {
                    times = (int)(allModel.Qty / wdth);
                }
                else if (planModel.range_flag == "B")
                {
                    // listBrand, and listCls below, must hold a group whose GroupNo equals strNo,
                    // because Find gives null when none matches.
                    GroupModel gmBrand = listBrand.Find(o => o.GroupNo == strNo);
                    times = (int)(gmBrand.Qty / wdth);
                }
                else if (planModel.range_flag == "C")
                {
                    GroupModel gmCls = listCls.Find(o => o.GroupNo == strNo);
                    times = (int)(gmCls.Qty / wdth);
                }
                else if (planModel.range_flag == "I")
                {
                    times = (int)(listItem.Qty / wdth);
                }
                else if (planModel.range_flag == "W" || planModel.range_flag == "O")
                {
                    times = (int)(PubAssistanceFunc.GetWOAmtQty(listSaleFlow, planModel) / wdth);
                }

                // times is at least 1, so each gift is granted once even when the matched quantity
                // is below one threshold.
                if (times <= 0)
                    times = 1;
                decimal retQty = 0;
                decimal tempQty = 0;
                int j1 = -1;
                String tempStr = "";
                // Each param2 entry becomes N multiplied by times, cut down to L when L is given
                // and smaller; an L of 0 means no cap. Example: 2#5 with times 3 gives 5, and a
                // plain 2 with times 3 gives 6.
                foreach (string str in param2.Split(','))
                {
                    tempQty = 0;
                    j1 = str.IndexOf('#');
                    if (j1 > 0)
                    {
                        tempQty = SIString.TryDec(str.Substring(j1 + 1));
                    }

                    if (j1 < 0)
                    {
                        retQty = SIString.TryDec(str) * times;
                    }
                    else
                    {
                        retQty = SIString.TryDec(str.Substring(0, j1)) * times;
                    }

                    //tempQty 等于0表示不限量，否则取两者中较小的数量
                    tempStr += (tempStr == "" ? "" : ",") + ((tempQty==0||tempQty>=retQty)? retQty.ToString() : tempQty.ToString());
                }
                param2 = tempStr;
            }
            // For rules other than FC and FD, param2 reaches the callback unscaled and still in
            // N#L form.
            return ExecGiftCert(param1, param2, vipInfo, planModel);
        }
    }
}
