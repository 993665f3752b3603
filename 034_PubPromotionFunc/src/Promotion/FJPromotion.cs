/*
 * Builds the reward lists for a threshold-based gift plan and hands them to the caller's
 * ExecGiftCert delegate; it changes no sale lines itself. For ranges W and O it walks thresholds
 * T1, T2 and so on, keeping the R/N values of the highest one. Other ranges collect R1..Rn and
 * N1..Nn, require a target code from BRAND1, CLS1 or ITEM1 unless the range is A, and use T1 as
 * the threshold. Each N value may carry a "#" cap, which is resolved to one number before the
 * call. listSaleFlow and the group arguments are not read, and the result is false when no reward
 * or threshold exists, otherwise whatever the delegate returns.
 */
using System;
using System.Collections.Generic;
using EVMETOR.MODEL;
using PubPromotionFunc.Commen;

namespace PubPromotionFunc.Promotion
{
    public class FJPromotion
    {
        public static bool ExecResultOfTOTForFJ(List<t_rm_saleflow> listSaleFlow, 
            GroupModel allModel, 
            List<GroupModel> listCls, 
            List<GroupModel> listBrand, 
            GroupModel listItem, 
            t_rm_plan_master planModel, 
            t_rm_vip_info vipInfo, 
            Func<string, string, t_rm_vip_info, t_rm_plan_master, bool> ExecGiftCert = null)
        {
            // The delegate defaults to null in the signature but is required here, so a missing
            // delegate fails before any plan parameter is read.
            if (ExecGiftCert == null)
                throw new ArgumentNullException("ExecGiftCert", "买满随机送券");
            string strR = "";
            string strN = "";
            string strNo = string.Empty;
            // Holds the highest threshold found by the W or O walk; it later becomes dcmT.
            Decimal dcmFlag = 0;
            //设置随机挡位
            if (planModel.range_flag == "W")
            {
                bool bolFlag = true;
                int i = 1;
                Decimal dcmAmt = 0;
                // Reads T1, T2 and so on until the first missing key. An entry equal to "9999999"
                // is skipped without being compared. A threshold replaces the kept rewards only
                // when it is greater than the best so far. Example: T1=100, T2=300 and T3=200 keep
                // T2's rewards.
                while (bolFlag)
                {
                    string strT = "T" + i.ToString();
                    if (planModel.DicParm.ContainsKey(strT))
                    {
                        if (planModel.DicParm[strT] == "9999999")
                        {
                            i++;
                            continue;
                        }
                    }
                    else
                    {
                        bolFlag = false;
                        break;
                    }
                    if (SIString.TryDec(planModel.DicParm[strT]) > dcmAmt)
                    {
                        dcmAmt = SIString.TryDec(planModel.DicParm[strT]);
                        dcmFlag = dcmAmt;
                        strR = "";
                        strN = "";
                        int j = 1;
                        // For W, reward keys carry the threshold key as a suffix, such as R1_T2
                        // and N1_T2. The scan runs j from 1 to DicParm.Count, so a gap in
                        // numbering is skipped rather than ending the scan.
                        for (int k = 0; k < planModel.DicParm.Count; k++)
                        {
                            if (planModel.DicParm.ContainsKey("R" + j.ToString() + "_" + strT))
                            {
                                // Values are joined by commas, and N is read at the same index as
                                // R, so each R key needs a matching N key and the two lists stay
                                // aligned by position.
                                strR = strR + (strR == "" ? "" : ",") + planModel.DicParm["R" + j.ToString() + "_" + strT];
                                strN = strN + (strN == "" ? "" : ",") + planModel.DicParm["N" + j.ToString() + "_" + strT];
                            }
                            j++;
                        }
                    }
                    i++;
                }
            }
            //设置随机挡位
            else if (planModel.range_flag == "O")
            {
                bool bolFlag = true;
                int i = 1;
                Decimal dcmAmt = 0;
                while (bolFlag)
                {
                    string strT = "T" + i.ToString();
                    if (planModel.DicParm.ContainsKey(strT))
                    {
                        if (planModel.DicParm[strT] == "9999999")
                        {
                            i++;
                            continue;
                        }
                    }
                    else
                    {
                        bolFlag = false;
                        break;
                    }
                    if (SIString.TryDec(planModel.DicParm[strT]) > dcmAmt)
                    {
                        dcmAmt = SIString.TryDec(planModel.DicParm[strT]);
                        dcmFlag = dcmAmt;
                        strR = "";
                        strN = "";
                        int j = 1;
                        // Unlike W, the O walk reads unsuffixed R and N keys, so every accepted
                        // threshold rebuilds the same lists; only dcmFlag changes between
                        // thresholds.
                        for (int k = 0; k < planModel.DicParm.Count; k++)
                        {
                            if (planModel.DicParm.ContainsKey("R" + j.ToString()))
                            {
                                strR = strR + (strR == "" ? "" : ",") + planModel.DicParm["R" + j.ToString()];
                                strN = strN + (strN == "" ? "" : ",") + planModel.DicParm["N" + j.ToString()];
                            }
                            j++;
                        }
                    }
                    i++;
                }
            }
            else
            {
                int i = 1;
                // Ranges other than W and O collect R1..Rn and N1..Nn with the same count-bounded
                // scan as above.
                for (int k = 0; k < planModel.DicParm.Count; k++)
                {
                    if (planModel.DicParm.ContainsKey("R" + i.ToString()))
                    {
                        strR = strR + (strR == "" ? "" : ",") + planModel.DicParm["R" + i.ToString()];
                        strN = strN + (strN == "" ? "" : ",") + planModel.DicParm["N" + i.ToString()];
                    }
                    i++;
                }
                // Without any R key there is nothing to grant.
                if (strR == "") return false;
                if (planModel.range_flag == "B") //指定品牌
                {
                    if (planModel.DicParm.ContainsKey("BRAND1"))
                    {
                        strNo = (SIString.TryStr(planModel.DicParm["BRAND1"])).Trim();
                    }
                }
                else if (planModel.range_flag == "C") //指定类别
                {
                    if (planModel.DicParm.ContainsKey("CLS1"))
                    {
                        strNo = (SIString.TryStr(planModel.DicParm["CLS1"])).Trim();
                    }
                }
                else if (planModel.range_flag == "I") //指定商品
                {
                    if (planModel.DicParm.ContainsKey("ITEM1"))
                    {
                        strNo = (SIString.TryStr(planModel.DicParm["ITEM1"])).Trim();
                    }
                }
                // Any range except A needs a non-empty target code. A flag outside A, B, C, I, W
                // and O also leaves strNo empty and ends here with false.
                if ((planModel.range_flag != "A") && (strNo == string.Empty)) return false;
            }

            Decimal dcmT = 0;
            int n = 0;
            // W and O use the highest threshold from the walk; the other ranges use T1, which
            // stays 0 when absent.
            if ((planModel.range_flag == "O") || (planModel.range_flag == "W"))
            {
                dcmT = dcmFlag;
            }
            else
            {
                if (planModel.DicParm.ContainsKey("T1"))
                {
                    dcmT = SIString.TryDec(planModel.DicParm["T1"]);
                }
            }
            // 当促销计划‘买满X件’的标记X=0时，则认为计划无效
            if (dcmT <= 0) return false;


            // n is still 0 here, so the multiplier applied to each N value is 1.
            if (n <= 0) n = 1;
            Decimal dcmN = 0;
            Decimal dcmTemp = 0;
            int intPos = -1;
            string newN = "";
            // Each N entry is either "count" or "count#cap". The cap replaces the count only when
            // it is non-zero and smaller: "5#3" gives 3, "5#8" gives 5, and "5" gives 5.
            foreach (string s in strN.Split(','))
            {
                dcmTemp = 0;
                intPos = s.IndexOf('#');
                if (intPos > 0)
                {
                    dcmTemp = SIString.TryDec(s.Substring(intPos + 1));
                }
                if (intPos < 0)
                {
                    dcmN = SIString.TryDec(s) * n;
                }
                else
                {
                    dcmN = SIString.TryDec(s.Substring(0, intPos)) * n;
                }
                newN = newN + (newN == "" ? "" : ",") + ((dcmTemp == 0) || (dcmTemp >= dcmN) ? dcmN.ToString() : dcmTemp.ToString());
            }
            // strR and strN keep matching positions, so the delegate receives paired lists such as
            // "A,B" and "5,3".
            strN = newN;
            //处理买满优惠
            return ExecGiftCert(strR, strN, vipInfo, planModel);
        }
    }
}
