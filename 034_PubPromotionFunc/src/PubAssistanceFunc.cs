/*
 * Static helpers for a point-of-sale promotion engine: they decide which promotion plans apply to
 * sale lines, write the resulting prices onto those lines, and undo or re-pair earlier results. A
 * caller first wraps each candidate plan with AddMaster, which stores a comparison price and a
 * condition code, and then passes the list to GetBestPromotion, which groups plans by rule and
 * scope and reduces each group to the plans it keeps. RollBackLast, SetResultToSaleflow and
 * SetResultToSaleflowForTot change a sale line's CurPlan, ListPlan and prices, and
 * BeforeSetNewPlan has to run while the old CurPlan is still set. Paired DE/DF/PE lines are linked
 * through MatchItemGuid and are unbound before their prices are rewritten. Rounding takes its
 * digit count from the second character of RetailGlobal's price and amount settings, and further
 * helpers cover member prices, class discounts, excluded items and fresh-barcode quantities.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using EVMETOR.MODEL;
using System.Data;
using System.Linq;
using PubPromotionFunc.Commen;
using PubPromotionFunc.BLL;


namespace PubPromotionFunc
{
    /// <summary>
    /// Holds no fields of its own; every method works only on its arguments and on the settings and
    /// business layer exposed through RetailGlobal, so results depend on those global settings at
    /// the moment of the call.
    /// </summary>
    public static class PubAssistanceFunc
    {
        #region 通用方法

        /// <summary>
        /// 小数点后保留两位
        /// </summary>
        /// <param name="decSource"></param>
        /// <returns></returns>
        public static decimal GetMathRound(decimal decSource)
        {
            // Math.Round on a decimal with no mode argument rounds midpoints to the even digit, so
            // 2.345 becomes 2.34 while 2.355 becomes 2.36.
            return Math.Round(decSource, 2);
        }

        /// <summary>
        /// 判断指定促销是否已经存在
        /// </summary>
        /// <param name="listMaster"></param>
        /// <param name="planModel"></param>
        /// <returns>存在，返回索引，不存在返回-1</returns>
        public static int PlanExist(List<t_rm_plan_master_extend> listMaster, t_rm_plan_master_extend planModel)
        {
            // A null list or a null probe is reported as "not found" rather than raising an error.
            if (listMaster == null || planModel == null) { return -1; }
            for (int i = 0; i < listMaster.Count; i++)
            {
                t_rm_plan_master_extend p = listMaster[i];
                // A match needs the same plan_no and either the same row_id or a probe row_id of
                // -1, which acts as a wildcard; for example, a probe with plan_no P and row_id -1
                // returns the index of the first entry with plan_no P, whatever that entry's
                // row_id is.
                if (p.PlanModel.plan_no == planModel.PlanModel.plan_no)
                {
                    if (p.PlanModel.row_id == planModel.PlanModel.row_id
                        || planModel.PlanModel.row_id == -1)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }
        public static int PlanExist(List<t_rm_plan_master> listMaster, t_rm_plan_master planModel)
        {
            if (listMaster == null || planModel == null) { return -1; }
            for (int i = 0; i < listMaster.Count; i++)
            {
                t_rm_plan_master p = listMaster[i];
                // Unlike the extended overload, this one has no wildcard: plan_no and row_id must
                // both be equal, and the first such entry's index is returned.
                if (p.plan_no == planModel.plan_no
                    && p.row_id == planModel.row_id)
                {
                    return i;
                }
            }
            return -1;
        }

        #endregion

        #region 促销按特价从优, 第二字符是A, 第一个数字, 不按特价优惠, 第二字符是F
        /// <summary>
        /// 促销按特价从优
        /// </summary>
        /// <param name="a1"></param>
        /// <param name="a2"></param>
        /// <returns></returns>
        public static int PlanSort(t_rm_plan_master_extend a1, t_rm_plan_master_extend a2)
        {
            // Orders plans by has_spe_price ascending; RollBackLast uses it, so a plan priced 8 is
            // tried before one priced 10.
            return a1.has_spe_price.CompareTo(a2.has_spe_price);
        }

        /// <summary>
        /// 满就送-第一个数字
        /// </summary>
        /// <param name="a1"></param>
        /// <param name="a2"></param>
        /// <returns></returns>
        public static int PlanSortFI(t_rm_plan_master_extend a1,
            t_rm_plan_master_extend a2)
        {
            // DicParm holds string values, so T2 and then T1 are compared as text: "100" sorts
            // before "90". A plan without a T2 or T1 key makes the indexer throw
            // KeyNotFoundException during the sort.
            int a = a1.PlanModel.DicParm["T2"].CompareTo(a2.PlanModel.DicParm["T2"]);
            if (a != 0)
            {
                return a;
            }
            return a1.PlanModel.DicParm["T1"].CompareTo(a2.PlanModel.DicParm["T1"]);
        }

        public static int SortSalePrice(t_rm_saleflow a1, t_rm_saleflow a2)
        {
            // Ascending by sale_price; equal prices return 0, so their relative order is left to
            // List.Sort, which is not a stable sort.
            int rst = a1.sale_price.CompareTo(a2.sale_price);
            if (0 != rst)
            {
                return rst;
            }
            return a1.sale_price.CompareTo(a2.sale_price);
        }

        public static int SortSourcePrice(t_rm_saleflow a1, t_rm_saleflow a2)
        {
            // Same shape as SortSalePrice but keyed on source_price, ascending.
            int rst = a1.source_price.CompareTo(a2.source_price);
            if (0 != rst)
            {
                return rst;
            }
            return a1.source_price.CompareTo(a2.source_price);
        }



        /// <summary>
        /// Sorts sale lines in place by the decimal value of a property named at runtime, read
        /// through reflection on each comparison.
        /// </summary>
        public static void ListSort(List<t_rm_saleflow> listField, string value, string rule)
        {
            // Any non-empty rule gets past this test; inside the comparer "asc" in any letter case
            // gives ascending order and every other non-empty value gives descending order, while
            // a null or empty rule leaves the list untouched.
            if (!string.IsNullOrEmpty(rule) && (!rule.ToLower().Equals("desc") || !rule.ToLower().Equals("asc")))
            {
                try
                {
                    listField.Sort((info1, info2) =>
                    {
                        Type t1 = info1.GetType();
                        Type t2 = info2.GetType();
                        // GetProperty returns null for an unknown property name and
                        // Convert.ToDecimal throws on a value it cannot convert; List.Sort reports
                        // a comparer failure as InvalidOperationException, which the catch below
                        // only writes to the console.
                        var value1 = Convert.ToDecimal(t1.GetProperty(value).GetValue(info1, null));

                        var value2 = Convert.ToDecimal(t2.GetProperty(value).GetValue(info2, null));

                        return rule.ToLower().Equals("asc") ? value1.CompareTo(value2) : value2.CompareTo(value1);
                    });

                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// 满减-第一个金额
        /// </summary>
        /// <param name="a1"></param>
        /// <param name="a2"></param>
        /// <returns></returns>
        public static int PlanSortFG(t_rm_plan_master_extend a1,
            t_rm_plan_master_extend a2)
        {
            // FG plans are ordered only by their T1 text, ascending, so their first threshold
            // decides the order in which GetBestPromotion walks them.
            return a1.PlanModel.DicParm["T1"].CompareTo(a2.PlanModel.DicParm["T1"]);
        }

        /// <summary>
        /// 满送-第一个金额
        /// </summary>
        /// <param name="a1"></param>
        /// <param name="a2"></param>
        /// <returns></returns>
        private static int PlanSortFK(t_rm_plan_master_extend a1,
            t_rm_plan_master_extend a2)
        {
            // Used for FK groups; same T2-then-T1 text order as PlanSortFI.
            int a = a1.PlanModel.DicParm["T2"].CompareTo(a2.PlanModel.DicParm["T2"]);
            if (a != 0)
            {
                return a;
            }
            return a1.PlanModel.DicParm["T1"].CompareTo(a2.PlanModel.DicParm["T1"]);
        }

        /// <summary>
        /// 跨次数-最晚确认时间
        /// </summary>
        /// <param name="a1"></param>
        /// <param name="a2"></param>
        /// <returns></returns>
        private static int PlanSortFO(t_rm_plan_master_extend a1,
            t_rm_plan_master_extend a2)
        {
            // Orders FO plans by confirm_date ascending, so the most recently confirmed plan is
            // visited last.
            if (a1.PlanModel.confirm_date.CompareTo(a2.PlanModel.confirm_date) > 0)
            {
                return 1;
            }

            if (a1.PlanModel.confirm_date.CompareTo(a2.PlanModel.confirm_date) < 0)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Returns the position of the first plan whose trimmed plan_no equals planNo, or -1 when
        /// none does.
        /// </summary>
        public static int FindPromoteList(List<t_rm_plan_master_extend> listPromote, string planNo)
        {
            int num = -1;
            foreach (t_rm_plan_master_extend _plan in listPromote)
            {
                // The counter moves before the test, so entries with a null PlanModel still take
                // up a position and the returned value stays a true list index. Only the stored
                // plan_no is trimmed; planNo is compared as given.
                num++;
                if ((_plan.PlanModel != null) && (_plan.PlanModel.plan_no.Trim() == planNo))
                {
                    return num;
                }
            }
            return -1;
        }

        #endregion

        #region 控制流程

        public static string GetConditionNo(t_rm_plan_master master)
        {
            try
            {
                // Range "A" covers all goods, so no code is needed and an empty string is
                // returned.
                if (master.range_flag == "A")
                {
                    return string.Empty;
                }
                if (master.range_flag == "B"
                    && SIString.TryStr(master.rule_condition).ToUpper().Contains("BRAND1"))
                {
                    return master.DicParm["BRAND1"];
                }
                if (master.range_flag == "C" && SIString.TryStr(master.rule_condition).ToUpper().Contains("CLS1"))
                {
                    return master.DicParm["CLS1"];
                }
                if (master.range_flag == "I")
                {
                    if (SIString.TryStr(master.rule_condition).ToUpper().Contains("ITEM1"))
                    {
                        return master.DicParm["ITEM1"];
                    }
                    if (SIString.TryStr(master.rule_condition).ToUpper().Contains("ITEMN"))
                    {
                        var index = 1;
                        var list = new List<string>();
                        // Walks as many steps as DicParm has keys, moving index forward when ITEMn
                        // exists or when some ITEM key sorts after it. With keys ITEM1, ITEM3 and
                        // T1, step 0 takes ITEM1, step 1 finds ITEM2 missing but ITEM3 greater and
                        // skips ahead, and step 2 takes ITEM3, giving "v1,v3".
                        for (int i = 0; i < master.DicParm.Keys.Count; i++)
                        {
                            var key = "ITEM" + index;
                            if (master.DicParm.ContainsKey(key))
                            {
                                list.Add(master.DicParm[key]);
                                index++;
                            }
                            else if (master.DicParm.Keys.Any(x => x.StartsWith("ITEM") && string.Compare(x, key) > 0))
                            {
                                index++;
                            }
                        }
                        if (list.Count > 0)
                        {
                            return string.Join(",", list);
                        }
                    }
                }
                // A W-scope MA plan uses its CLS1 value as the code; a missing CLS1 key throws,
                // and the empty catch turns that into the marker below.
                if (master.range_flag == "W" && master.rule_no == "MA")
                {
                    return master.DicParm["CLS1"];
                }
            }
            catch { }
            // Reached when no branch returned or any exception was swallowed; callers get the
            // fixed marker string "+-*%" instead of a code.
            return "+-*%";
        }

        /// <summary>
        /// 检验所有促销活动计划数据, 传入详单过来(控制方法, 不评估方法)
        /// </summary>
        /// <param name="listMaster">用于计算，要进行排序</param>
        /// <param name="master">要解析的数据</param>
        /// <param name="allModel">所有商品信息()</param> 
        /// <param name="listCls">每个商品的分类信息</param>
        /// <param name="listBrand">每个商品的品牌信息</param>
        /// <param name="itemModel">每个商品信息</param>
        /// <returns></returns>
        public static bool AddMaster(List<t_rm_plan_master_extend> listMaster, t_rm_plan_master master,
            GroupModel allModel = null, List<GroupModel> listCls = null, List<GroupModel> listBrand = null,
            List<GroupModel> listItem = null, GroupModel itemModel = null)
        {
            // decT becomes has_spe_price, the value PlanSort and RollBackLast compare; it stays 0
            // when the expected parameter is absent, and RollBackLast skips plans priced 0.
            decimal decT = 0;
            var strUnit = string.Empty;
            t_rm_plan_master_extend info = null;
            info = new t_rm_plan_master_extend();
            if (master.rule_no.ToUpper() == "FI")//满就送
            {
                // FI plans take their comparison value from T2; a T2 that SIString.TryDec cannot
                // parse yields whatever that helper returns for bad text.
                if (master.DicParm.ContainsKey("T2"))
                {
                    decT = SIString.TryDec(master.DicParm["T2"]);
                }
                else
                {
                    decT = 0;
                }
            }
            else if (master.rule_no.ToUpper() == "FB")//满立减
            {
                int index = 1;
                var dicKeys = new List<string>(master.DicParm.Keys);
                // Walks T1, T2, ... while the keys run without a gap and keeps the last one found;
                // with T1=100 and T2=200 the result is 200. If T1 is missing, index never moves
                // and decT stays 0.
                for (int i = 0; i < dicKeys.Count; i++)
                {
                    var key = "T" + index;
                    if (master.DicParm.ContainsKey(key))
                    {
                        decT = SIString.TryDec(master.DicParm[key]);
                        index++;
                    }
                }
            }
            else if (master.DicParm.ContainsKey("T1"))
            {
                // Every other rule uses T1 as its comparison value.
                decT = SIString.TryDec(master.DicParm["T1"]);
            }
            else
            {
                decT = 0;
            }
            info.PlanModel = master;
            info.has_spe_price = decT;
            // our_no receives GetConditionNo's code, or its marker string when no code could be
            // derived.
            info.our_no = GetConditionNo(master);
            // The group models are only stored here; AddMaster does no matching against them.
            info.AllModel = allModel;
            info.ListCls = listCls;
            info.ListBrand = listBrand;
            info.ListItem = listItem;
            info.ItemModel = itemModel;

            if (info != null)
            {
                listMaster.Add(info);
            }
            // Always reports success; the plan is appended even when no comparison value was
            // found.
            return true;
        }

        /// <summary>
        /// Builds the grouping key for O and W scope plans as four "|"-joined, sorted lists (CLS,
        /// BRAND, T, R) separated by "&amp;"; for example CLS1=02, CLS2=01, BRAND1=B1 and T1=100
        /// give "01|02&amp;B1&amp;100&amp;".
        /// </summary>
        public static string GetClsBrandOWStr(Dictionary<string, string> dicParm)
        {
            string s1 = "";
            string s2 = "";
            string s3 = "";
            string s4 = "";
            string s5 = "";

            ArrayList arrlstCLS = new ArrayList();
            ArrayList arrlstBRAND = new ArrayList();
            ArrayList arrlstT = new ArrayList();
            ArrayList arrlstR = new ArrayList();

            int i = 1;
            // Each loop reads CLS1, CLS2, ... and stops at the first missing number, so with CLS1
            // and CLS3 only CLS1 is taken. Key names are matched exactly, upper case.
            while (true)
            {
                string key = "CLS" + i.ToString();
                if (!dicParm.ContainsKey(key)) { break; }
                arrlstCLS.Add(dicParm[key].ToString());
                i++;
            }

            // Sorting makes the key independent of parameter numbering, so plans listing the same
            // classes in a different order produce the same string and land in one group.
            arrlstCLS.Sort();
            foreach (string str in arrlstCLS)
            {
                s2 = s2 + (s2 == "" ? "" : "|") + str.ToString();
            }

            i = 1;
            while (true)
            {
                string key = "BRAND" + i.ToString();
                if (!dicParm.ContainsKey(key)) { break; }
                arrlstBRAND.Add(dicParm[key].ToString());
                i++;
            }

            arrlstBRAND.Sort();
            foreach (string str in arrlstBRAND)
            {
                s3 = s3 + (s3 == "" ? "" : "|") + str.ToString();
            }

            i = 1;
            while (true)
            {
                string key = "T" + i.ToString();
                if (!dicParm.ContainsKey(key)) { break; }
                arrlstT.Add(dicParm[key].ToString());
                i++;
            }

            arrlstT.Sort();
            foreach (string str in arrlstT)
            {
                s4 = s4 + (s4 == "" ? "" : "|") + str.ToString();
            }

            i = 1;
            while (true)
            {
                string key = "R" + i.ToString();
                if (!dicParm.ContainsKey(key)) { break; }
                arrlstR.Add(dicParm[key].ToString());
                i++;
            }

            arrlstR.Sort();
            foreach (string str in arrlstR)
            {
                s5 = s5 + (s5 == "" ? "" : "|") + str.ToString();
            }

            // Empty parts keep their separators, so a plan with only T values gives "&&100&".
            s1 = s2 + "&" + s3 + "&" + s4 + "&" + s5;
            return s1;
        }

        /// <summary>
        /// 获得供控制流程需要的促销活动计划数据
        /// 执行前提: 通过AddMaster方法获得一个全集
        /// </summary>
        /// <param name="master">用于计算，要进行排序</param>
        /// <returns></returns>
        public static List<t_rm_plan_master_extend> GetBestPromotion(List<t_rm_plan_master_extend> listMasterEx, Func<string, bool> errShow)
        {
            // Groups the wrapped plans, visits each group once, and collects the plans to keep
            // into listPromote, in the order the groups are first met.
            List<t_rm_plan_master_extend> listPromote = new List<t_rm_plan_master_extend>();
            // Each group key is recorded here so later plans with the same key are not processed a
            // second time.
            List<string> listKey = new List<string>();
            foreach (var planMaster in listMasterEx)
            {
                var key = string.Empty;
                try
                {
                    //检验后的Key值: 单据号,促销范围,范围第一个号
                    //未检验的Key值: 单据号(如FT),货号, 品类号, 品牌号
                    if (planMaster.PlanModel.range_flag.Equals("A"))
                    {
                        key = string.Format("{0},{1},ALL", planMaster.PlanModel.rule_no, planMaster.PlanModel.range_flag);
                    }
                    else if (planMaster.PlanModel.range_flag.Equals("B"))
                    {
                        key = string.Format("{0},{1},{2}", planMaster.PlanModel.rule_no, planMaster.PlanModel.range_flag,
                            GetFirstValue("BRAND", planMaster.PlanModel.DicParm));
                    }
                    else if (planMaster.PlanModel.range_flag.Equals("C"))
                    {
                        key = string.Format("{0},{1},{2}", planMaster.PlanModel.rule_no, planMaster.PlanModel.range_flag,
                            GetFirstValue("CLS", planMaster.PlanModel.DicParm));
                    }
                    else if (planMaster.PlanModel.range_flag.Equals("I"))
                    {
                        key = string.Format("{0},{1},{2}", planMaster.PlanModel.rule_no, planMaster.PlanModel.range_flag,
                            GetFirstValue("ITEM", planMaster.PlanModel.DicParm));
                    }
                    else if (planMaster.PlanModel.range_flag.Equals("O")
                        || planMaster.PlanModel.range_flag.Equals("W"))
                    {
                        //KEY例子 CLS01&CLS02|CLS03&BRAND01&BRAND02
                        key = GetClsBrandOWStr(planMaster.PlanModel.DicParm);
                    }
                }
                catch (Exception ex)
                {
                    //同一个单据ID判定多次,会造成error太多影响用户体验
                    string message = string.Format("促销单据【{0}】不能使用。错误,{1}", planMaster.PlanModel.plan_no, ex.Message);
                    // A key that cannot be built (for example GetFirstValue finding no matching
                    // parameter) is logged, reported through errShow, and that plan is skipped
                    // while the other plans go on.
                    Gfunc.WriteErrorLog(string.Format("{0};{1}", message, ex.StackTrace));
                    errShow(message);
                    continue;
                }
                // Only the first plan with a given key triggers grouping; the group it builds
                // already contains the later plans with that key.
                if (!listKey.Contains(key))
                {
                    listKey.Add(key);
                    List<t_rm_plan_master_extend> listSame = null;
                    if (planMaster.PlanModel.range_flag.Equals("A"))
                    {
                        // For all-goods scope every plan with the same rule and scope belongs to
                        // the group.
                        listSame = listMasterEx.FindAll(a =>
                        {
                            return a.PlanModel.rule_no == planMaster.PlanModel.rule_no
                                && a.PlanModel.range_flag == planMaster.PlanModel.range_flag;
                        });
                    }
                    else if (planMaster.PlanModel.range_flag.Equals("B"))
                    {
                        listSame = listMasterEx.FindAll(a =>
                        {
                            return a.PlanModel.rule_no == planMaster.PlanModel.rule_no
                                && a.PlanModel.range_flag == planMaster.PlanModel.range_flag
                                && a.PlanModel.DicParm.Keys.Any(k => k.ToUpper().StartsWith("BRAND"))
                                && GetFirstValue("BRAND", a.PlanModel.DicParm) == GetFirstValue("BRAND", planMaster.PlanModel.DicParm);
                        });
                    }
                    else if (planMaster.PlanModel.range_flag.Equals("C"))
                    {
                        listSame = listMasterEx.FindAll(a =>
                        {
                            return a.PlanModel.rule_no == planMaster.PlanModel.rule_no
                                && a.PlanModel.range_flag == planMaster.PlanModel.range_flag
                                && a.PlanModel.DicParm.Keys.Any(k => k.ToUpper().StartsWith("CLS"))
                                && GetFirstValue("CLS", a.PlanModel.DicParm) == GetFirstValue("CLS", planMaster.PlanModel.DicParm);
                        });
                    }
                    else if (planMaster.PlanModel.range_flag.Equals("I"))
                    {
                        listSame = listMasterEx.FindAll(a =>
                        {
                            return a.PlanModel.rule_no == planMaster.PlanModel.rule_no
                                && a.PlanModel.range_flag == planMaster.PlanModel.range_flag
                                && a.PlanModel.DicParm.Keys.Any(k => k.ToUpper().StartsWith("ITEM"))
                                && GetFirstValue("ITEM", a.PlanModel.DicParm) == GetFirstValue("ITEM", planMaster.PlanModel.DicParm);
                        });
                    }
                    else if (planMaster.PlanModel.range_flag.Equals("O")
                        || planMaster.PlanModel.range_flag.Equals("W"))
                    {
                        // The scan covers the whole input, including planMaster itself, and
                        // compares the rebuilt string key; listSame is created only when a match
                        // is found.
                        foreach (var da in listMasterEx)
                        {
                            var strDicKey = string.Empty;
                            if (da.PlanModel.range_flag.Equals("O")
                                || da.PlanModel.range_flag.Equals("W"))
                            {
                                //要对字典里面的Key值进行检验，否则相同特定不可能比较出结果
                                strDicKey = GetClsBrandOWStr(da.PlanModel.DicParm);

                                if (strDicKey == key)
                                {
                                    if (listSame == null)
                                    {
                                        listSame = new List<t_rm_plan_master_extend>();
                                    }
                                    listSame.Add(da);
                                }
                            }

                        }
                    }

                    // -1 marks "no amount chosen yet" and the 1900 start time is earlier than any
                    // real confirm_date, so the first plan in a group always wins the time test.
                    decimal decMoney = -1, decQnty = -1, decNumT3 = -1;
                    string strDate = "1900-01-01", strAllT2 = "", strAllR2 = "";
                    DateTime time = DateTime.UtcNow;
                    DateTime timeYB = Convert.ToDateTime(strDate);
                    // The sort is chosen by the rule of the plan that opened the group; rules
                    // other than FI, FG, FK and FO are walked in input order.
                    if (planMaster.PlanModel.rule_no == "FI")
                    {
                        listSame.Sort(PlanSortFI);
                    }
                    else if (planMaster.PlanModel.rule_no == "FG")
                    {
                        listSame.Sort(PlanSortFG);
                    }
                    else if (planMaster.PlanModel.rule_no == "FK")
                    {
                        listSame.Sort(PlanSortFK);
                    }
                    else if (planMaster.PlanModel.rule_no == "FO")
                    {
                        listSame.Sort(PlanSortFO);
                    }
                    // tempPlan holds the current candidate; branches below either replace it
                    // silently, dropping the previous one, or first push it into listPromote and
                    // then replace it.
                    t_rm_plan_master_extend tempPlan = null;
                    foreach (var itemMaster in listSame)
                    {
                        #region 提取相应活动的促销活动指先级设定指
                        decimal decCRZ = 0;//参考值
                        time = itemMaster.PlanModel.confirm_date;
                        // For MA only the most recently confirmed plan is kept; an equal or
                        // earlier time never replaces it.
                        if (itemMaster.PlanModel.rule_no == RuleNo.MA.ToString())//MA:单品换购
                        {
                            if (time.CompareTo(timeYB) > 0)
                            {
                                tempPlan = itemMaster;
                                timeYB = time;
                            }
                        }
                        else
                        {
                            // decCRZ is the threshold compared between plans: T2 for FI, FO and
                            // FK, T1 for every other rule except DE and DF, which keep 0. These
                            // lookups are outside the try, so a missing key throws to the caller.
                            if (itemMaster.PlanModel.rule_no == "FI"
                                || itemMaster.PlanModel.rule_no == "FO")//满就送
                            {
                                decCRZ = SIString.TryDec(itemMaster.PlanModel.DicParm["T2"]);
                            }
                            else if (itemMaster.PlanModel.rule_no == "FK") //满送
                            {
                                decCRZ = SIString.TryDec(itemMaster.PlanModel.DicParm["T2"]);
                            }
                            else if (itemMaster.PlanModel.rule_no != "DE"
                                && itemMaster.PlanModel.rule_no != "DF")
                            {
                                decCRZ = SIString.TryDec(itemMaster.PlanModel.DicParm["T1"]);
                            }
                            //对于FK,FR,MS,MP,DE,DF, 重复处理时要对, R的情况做分析
                            if (itemMaster.PlanModel.rule_no == "FS"
                                || itemMaster.PlanModel.rule_no == "FR"
                                || itemMaster.PlanModel.rule_no == "MS"
                                || itemMaster.PlanModel.rule_no == "DE"
                                || itemMaster.PlanModel.rule_no == "DF"
                                || itemMaster.PlanModel.rule_no == "FV")
                            {
                                // decQnty carries the R1 value used as a tie-breaker; rules that
                                // set neither R1 nor T1 here keep the value left by the previous
                                // plan.
                                decQnty = SIString.TryDec(itemMaster.PlanModel.DicParm["R1"]);
                            }
                            //使用数量1来比较
                            if (planMaster.PlanModel.rule_no == "FI")
                            {
                                // In FI groups the T1 value replaces R1 as the quantity remembered
                                // with the candidate.
                                decQnty = SIString.TryDec(itemMaster.PlanModel.DicParm["T1"]);
                            }
                            #endregion

                            // For FG, FI, FK and FO groups, after the first plan is taken each
                            // later plan pushes the held one and takes its place, so the whole
                            // sorted group ends up in the result; FG plans with T1 of 100, 200 and
                            // 300 come out in that order.
                            if (planMaster.PlanModel.rule_no == "FG")//满就减第一个金额10000, 9900(处理大小)
                            {
                                if (decMoney == -1)
                                {
                                    if (time.CompareTo(timeYB) > 0)
                                    {
                                        tempPlan = itemMaster;
                                        decMoney = decCRZ;
                                        timeYB = time;
                                    }
                                }
                                else
                                {
                                    // Pushes the previous candidate before replacing it, which is
                                    // why nothing is lost in these threshold-ladder rules.
                                    listPromote.Add(tempPlan);
                                    tempPlan = itemMaster;
                                    decMoney = decCRZ;
                                    timeYB = time;
                                    decNumT3 = decQnty;
                                }
                            }
                            else if (planMaster.PlanModel.rule_no == "FI")//满就送,第一个金额
                            {
                                if (decMoney == -1)
                                {
                                    if (time.CompareTo(timeYB) > 0)
                                    {
                                        tempPlan = itemMaster;
                                        decMoney = decCRZ;
                                        timeYB = time;
                                        decNumT3 = decQnty;
                                    }
                                }
                                else
                                {
                                    listPromote.Add(tempPlan);
                                    tempPlan = itemMaster;
                                    decMoney = decCRZ;
                                    timeYB = time;
                                    decNumT3 = decQnty;
                                }
                            }
                            else if (planMaster.PlanModel.rule_no == "FK")//满送,第一个金额
                            {
                                // Same ladder behaviour as FI, driven by the PlanSortFK order.
                                if (decMoney == -1)
                                {
                                    if (time.CompareTo(timeYB) > 0)
                                    {
                                        tempPlan = itemMaster;
                                        decMoney = decCRZ;
                                        timeYB = time;
                                        decNumT3 = decQnty;
                                    }
                                }
                                else
                                {
                                    listPromote.Add(tempPlan);
                                    tempPlan = itemMaster;
                                    decMoney = decCRZ;
                                    timeYB = time;
                                    decNumT3 = decQnty;
                                }
                            }
                            else if (planMaster.PlanModel.rule_no == "FO")//跨次数, 第一个金额+消费时间
                            {
                                // FO plans are ordered by confirm_date, so the ladder yields them
                                // oldest first.
                                if (decMoney == -1)
                                {
                                    if (time.CompareTo(timeYB) > 0)
                                    {
                                        tempPlan = itemMaster;
                                        decMoney = decCRZ;
                                        timeYB = time;
                                        decNumT3 = decQnty;
                                    }
                                }
                                else
                                {
                                    listPromote.Add(tempPlan);
                                    tempPlan = itemMaster;
                                    decMoney = decCRZ;
                                    timeYB = time;
                                    decNumT3 = decQnty;
                                }
                            }
                            else if (itemMaster.PlanModel.rule_no == "FS")//取消的因素.+指定数量第一个金额
                            {
                                // FS groups are not sorted: a later time drops the held plan
                                // silently, an earlier or equal time keeps it. With confirm times
                                // 1, 3, 2 the result is the plans at 3 and 2.
                                if (time.CompareTo(timeYB) > 0)
                                {
                                    tempPlan = itemMaster;
                                    decMoney = decCRZ;
                                    timeYB = time;
                                    decNumT3 = decQnty;
                                }
                                else
                                {
                                    listPromote.Add(tempPlan);
                                    tempPlan = itemMaster;
                                    decMoney = decCRZ;
                                    timeYB = time;
                                    decNumT3 = decQnty;
                                }
                            }
                            else if (itemMaster.PlanModel.rule_no == "MS")//MS:换购. 指定数量第一个金额
                            {
                                // MS never pushes: a later plan wins; otherwise a higher threshold
                                // wins; so one MS plan remains per group.
                                if (time.CompareTo(timeYB) > 0)
                                {
                                    tempPlan = itemMaster;
                                    decMoney = decCRZ;
                                    timeYB = time;
                                }
                                else if (decCRZ > decMoney)//最高QP1会被替换
                                {
                                    tempPlan = itemMaster;
                                    decMoney = decCRZ;
                                    decNumT3 = decQnty;
                                }
                            }
                            else if (itemMaster.PlanModel.rule_no == "FT" || itemMaster.PlanModel.rule_no == "FH")//加价购. 
                            {
                                // FT and FH compare plans by their reward set: R1, R2, ... are
                                // read until the first gap and joined in sorted order.
                                int keyR = 1;//指定促销,FT,FH
                                bool bolR = true;
                                ArrayList arrR = new ArrayList();
                                string strR = "";

                                while (bolR)//对R1, R2, R3进行整合,并排序
                                {
                                    if (itemMaster.PlanModel.DicParm.ContainsKey("R" + keyR))
                                    {
                                        arrR.Add(itemMaster.PlanModel.DicParm["R" + keyR]);
                                    }
                                    else
                                    {
                                        bolR = false;
                                        break;
                                    }
                                    keyR++;
                                }

                                if (arrR.Count > 0)
                                {
                                    // ArrayList.Sort uses the default comparer on the strings, so
                                    // R1=5 and R2=3 give "3,5" no matter how they are numbered.
                                    arrR.Sort();
                                    for (int i = 0; i < arrR.Count; i++)
                                    {
                                        strR = strR + (strR == "" ? "" : ",") + arrR[i].ToString();
                                    }
                                }
                                else
                                {
                                    strR = "";
                                }

                                var newR = strR;//R值按从小到大排列

                                // The first FT/FH plan with a later time is taken only while no
                                // reward string has been recorded yet.
                                if (time.CompareTo(timeYB) > 0 && strAllR2 == "")
                                {
                                    tempPlan = itemMaster;
                                    decMoney = decCRZ;
                                    timeYB = time;
                                    strAllR2 = newR;
                                }
                                else if (strAllR2 == newR)
                                {
                                    //加上一个大小判定, 时间大, 价格大与规则判同
                                    if (time.CompareTo(timeYB) > 0)
                                    {
                                        // With the same reward set, a later plan replaces the held
                                        // one only if its threshold is also larger.
                                        if (decCRZ > decMoney)//从时间一样出发,las大还需判断条件金额大小
                                        {
                                            tempPlan = itemMaster;
                                            decMoney = decCRZ;
                                            timeYB = time;
                                            strAllR2 = newR;
                                        }
                                    }
                                    //如果规则一样,时间一样,计算出来的第一个TI数据一样时,存储方案会出现问题
                                    else if (time.CompareTo(timeYB) == 0)
                                    {
                                        // Same reward set and same time: the held plan is pushed
                                        // once and the new one takes over, so both survive; the
                                        // Exists check prevents pushing the same object twice.
                                        if (!listPromote.Exists(c => c == tempPlan))//相同规则时间,条件金额相同,会出现这种情况
                                        {
                                            listPromote.Add(tempPlan);
                                            tempPlan = itemMaster;
                                            decMoney = decCRZ;
                                            timeYB = time;
                                            strAllR2 = newR;
                                        }
                                    }
                                    else if (decCRZ > decMoney)
                                    {
                                        tempPlan = itemMaster;
                                        decMoney = decCRZ;
                                        timeYB = time;
                                        strAllR2 = newR;
                                    }
                                }
                                else
                                {
                                    // A different reward set pushes the held plan and starts a new
                                    // candidate, so plans with "3,5" and "4" are both kept.
                                    listPromote.Add(tempPlan);
                                    tempPlan = itemMaster;
                                    decMoney = decCRZ;
                                    timeYB = time;
                                    strAllR2 = newR;
                                }
                            }
                            else if (itemMaster.PlanModel.rule_no == "FN")//换购. 指定数量第一个金额+R1
                            {
                                // FN follows the same push-or-replace pattern as FS, keyed only on
                                // confirm time.
                                if (time.CompareTo(timeYB) > 0)
                                {
                                    tempPlan = itemMaster;
                                    decMoney = decCRZ;
                                    timeYB = time;
                                    decNumT3 = decQnty;
                                }
                                else
                                {
                                    listPromote.Add(tempPlan);
                                    tempPlan = itemMaster;
                                    decMoney = decCRZ;
                                    timeYB = time;
                                    decNumT3 = decQnty;
                                }
                            }
                            #region 时间在前的处理,只关心金额
                            else if (time.CompareTo(timeYB) > 0)//开始时间, 这个会把剩余部分给新活动. 能容纳新活动
                            {
                                // For every remaining rule a later confirm time wins outright and
                                // the threshold comparison is not made.
                                tempPlan = itemMaster;
                                decMoney = decCRZ;
                                timeYB = time;
                            }
                            #endregion
                            else if (decCRZ > decMoney)//不覆盖反而减掉后会产生SALECD不一样问题, 部分覆盖, 数量不会增加
                            {
                                // An earlier or equal time can still win with a larger threshold,
                                // e.g. 200 over a held 150.
                                tempPlan = itemMaster;
                                decMoney = decCRZ;
                                decNumT3 = decQnty;
                            }
                            #region 实现核心级别控制,在金额相同的情况下控制优化方案
                            //相同金额的形成, 筛选到FG类. MA--对性能有损耗
                            else if (decCRZ == decMoney)
                            {
                                if (itemMaster.PlanModel.rule_no == "FR"
                                    || itemMaster.PlanModel.rule_no == "FT"
                                    || itemMaster.PlanModel.rule_no == "FH"
                                    || itemMaster.PlanModel.rule_no == "FU"
                                    || itemMaster.PlanModel.rule_no == "FV")
                                {
                                    // With equal thresholds only FR, FT, FH, FU and FV fall back
                                    // to the quantity, so a plan with R1=3 replaces one with R1=2.
                                    if (decQnty > decNumT3)
                                    {
                                        tempPlan = itemMaster;
                                        decMoney = decCRZ;
                                        decNumT3 = decQnty;
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                    // The last candidate of each group is always added here; if no plan in the
                    // group was ever taken, a null entry is added.
                    listPromote.Add(tempPlan);
                }
            }
            // The result can hold several plans per group and follows group order, not an overall
            // ranking.
            return listPromote;
        }

        #endregion

        #region 还原原有促销设定


        /// <summary>
        /// 还原上一次促销计划
        /// </summary>
        /// <param name="listSaleFlow">消费详单</param>
        /// <param name="allModel">当前交易所有商品</param>
        /// <param name="listCls">当前交易商品类别</param>
        /// <param name="listBrand">当前交易品牌包括TOP</param>
        /// <param name="listSupcust">当前交易供应商</param>
        /// <param name="itemModel">当前商品</param>
        /// <param name="curSale">当前商品详单</param>
        /// <param name="isCurrentCheck">是否移除当前促销</param>
        /// <returns></returns>
        public static bool RollBackLast(List<t_rm_saleflow> listSaleFlow, GroupModel allModel,
            List<GroupModel> listCls, List<GroupModel> listBrand, List<GroupModel> listSupcust,
            GroupModel itemModel, t_rm_saleflow curSale, bool isCurrentCheck)
        {
            // First optionally removes the line's current plan and restores its original price,
            // then looks through the remaining ListPlan for the next plan whose conditions still
            // hold.
            int index;
            if (isCurrentCheck)
            {
                // The current plan is found with PlanExist, so a CurPlan carrying row_id -1
                // matches any row of the same plan.
                index = PlanExist(curSale.ListPlan, curSale.CurPlan);
                if (index >= 0)
                {
                    #region 完全移除指定的的判断
                    // Pair unbinding must come before CurPlan is cleared: IsEvenPromotionEven
                    // reads CurPlan, and GetMatchItem needs this line's MatchItemGuid to be
                    // non-empty.
                    if (listSaleFlow != null && IsEvenPromotionEven(curSale))
                    {
                        t_rm_saleflow matchItem = GetMatchItem(listSaleFlow, curSale);
                        if (matchItem != null)
                        {
                            matchItem.MatchItemGuid = Guid.Empty;
                            matchItem.isOddNumber = false;
                            matchItem.isOuShuDisJiShu = false;
                        }
                        curSale.MatchItemGuid = Guid.Empty;
                    }
                    #endregion

                    // After removal the price returns to source_price, the discount amount goes to
                    // zero and the state saved before a DE plan is cleared.
                    curSale.ListPlan.RemoveAt(index);
                    curSale.CurPlan = null;
                    // The second character of PosSaleAmtPointF is parsed as the number of decimal
                    // places; a setting whose second character is 2 gives prices such as 12.35.
                    curSale.sale_price = Math.Round(curSale.source_price, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    curSale.sale_money = Math.Round(curSale.sale_price * curSale.sale_qnty, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    curSale.pref_amt = new decimal(0);
                    curSale.BeforeDEPlan = null;
                    curSale.before_de_price = 0;
                }
            }

            //所有都检验一次,优化品牌,物料都一样的数据发布促销活动
            curSale.ListPlan.Sort(PlanSort);//分数最大促销
            // ListPlan was sorted with PlanSort just before, so the plan with the lowest
            // has_spe_price is tried first.
            int flag = 0;
            while (flag < curSale.ListPlan.Count)
            {
                t_rm_plan_master_extend _extend = curSale.ListPlan[flag];
                // Plans with no special price, no model, no result text or no parameters are
                // skipped but stay in ListPlan, which is why flag moves on.
                if (_extend.has_spe_price == new decimal(0))
                {
                    flag++;
                    continue;
                }
                if (_extend.PlanModel == null)
                {
                    flag++;
                    continue;
                }
                if (string.IsNullOrEmpty(_extend.PlanModel.rule_result))
                {
                    flag++;
                    continue;
                }
                if (_extend.PlanModel.DicParm == null)
                {
                    flag++;
                    continue;
                }

                // PubConditionJudge.JudgeCondition decides whether the plan's conditions still
                // hold for this line within the whole sale.
                if (PubConditionJudge.JudgeCondition(listSaleFlow, allModel, listCls, listBrand, listSupcust, itemModel,
                    curSale, _extend.PlanModel.rule_condition, _extend.PlanModel.DicParm, _extend.PlanModel))
                {
                    // Only sale_price and CurPlan are set on success; sale_money is left as it
                    // was.
                    curSale.sale_price = Math.Round(_extend.has_spe_price, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    curSale.CurPlan = _extend;
                    return true;
                }
                else
                {
                    // A failing plan is removed and flag is not advanced, because RemoveAt shifts
                    // the next plan into the same position.
                    curSale.ListPlan.RemoveAt(flag);
                }
            }
            // false means no remaining plan applies; the line keeps whatever price the earlier
            // block set.
            return false;
        }
        #endregion

        #region 填写促销信息

        /// <summary>
        /// 设置促销的结果
        /// </summary>
        /// <param name="master">要产生结果的</param>
        /// <param name="saleflow">要修改的SALEFLOW</param>
        /// <param name="specPrice">计算出来的特价(MSVDMSBBOMBRPDS)</param>
        /// <param name="listSaleFlow">可能会往次要修改SALEFLOW</param>
        public static bool SetResultToSaleflow(t_rm_plan_master planModel, t_rm_saleflow saleflow, decimal specPrice, List<t_rm_saleflow> listSaleFlow = null)
        {
            #region 完全移除指定的的判断
            // A line already paired under DE, DF or PE is unbound from its partner first, since
            // the new plan replaces the paired price.
            if (listSaleFlow != null && IsEvenPromotionEven(saleflow))
            {
                t_rm_saleflow matchItem = GetMatchItem(listSaleFlow, saleflow);
                if (matchItem != null)
                {
                    matchItem.MatchItemGuid = Guid.Empty;
                    matchItem.isOddNumber = false;
                    matchItem.isOuShuDisJiShu = false;
                }
                saleflow.MatchItemGuid = Guid.Empty;
            }
            #endregion

            t_rm_plan_master_extend _extend = new t_rm_plan_master_extend();
            _extend.PlanModel = planModel;
            _extend.has_spe_price = specPrice;
            // The plan is added to ListPlan only if no entry with the same plan_no and row_id is
            // there; a row_id of -1 matches any entry of that plan.
            if (PlanExist(saleflow.ListPlan, _extend) < 0)
            {
                saleflow.ListPlan.Add(_extend);
            }
            saleflow.spec_flag = string.Empty;
            // The price uses the price-digit setting and the amounts use the amount-digit setting;
            // a price of 12.345 at two places becomes 12.34 (midpoint to even), and with three
            // units sale_money is 37.02.
            saleflow.sale_price = Math.Round(_extend.has_spe_price, Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));
            saleflow.sale_money = Math.Round(saleflow.sale_price * saleflow.sale_qnty, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
            saleflow.source_money = Math.Round(saleflow.source_price * saleflow.sale_qnty, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
            // Must run before CurPlan is overwritten below, because it inspects the previous plan.
            BeforeSetNewPlan(saleflow, planModel);
            saleflow.CurPlan = _extend;
            saleflow.giftcert_no = "";
            return true;
        }

        /// <summary>
        /// 设置促销的结果（赠送：特价为0）
        /// </summary>
        /// <param name="planModel">要产生结果的</param>
        /// <param name="saleflow">要修改的SALEFLOW</param>
        public static bool SetResultToSaleflow(t_rm_plan_master planModel, t_rm_saleflow saleflow)
        {
            // A special price of 0 makes the line free, as for a gift.
            return SetResultToSaleflow(planModel, saleflow, 0);
        }

        /// <summary>
        /// 设置促销的结果
        /// </summary>
        /// <param name="planModel">要产生结果的</param>
        /// <param name="saleflow">要修改的SALEFLOW</param>
        /// <param name="specMoney">计算出来的减少金额</param>
        public static void SetResultToSaleflowForTot(t_rm_plan_master planModel, t_rm_saleflow saleflow, decimal specMoney)
        {
            // Applies a whole-order discount amount to one line and derives the unit price from
            // the new amount.
            var baseSaleMoney = new decimal(0);
            // Only when both source-price settings are on do FA, FS and FR reduce source_money;
            // every other case reduces the current sale_money.
            if (RetailGlobal.IsPromotionBySource && RetailGlobal.IsPromotionSettleBySource)
            {
                if (planModel.rule_no.Equals(RuleNo.FA.ToString())
                    || planModel.rule_no.Equals(RuleNo.FS.ToString())
                    || planModel.rule_no.Equals(RuleNo.FR.ToString()))  //   满就打
                {
                    baseSaleMoney = saleflow.source_money;
                }
                else
                {
                    baseSaleMoney = saleflow.sale_money;
                }
            }
            else
            {
                baseSaleMoney = saleflow.sale_money;
            }
            // With a base of 100, specMoney 15 and two units, sale_money becomes 85 and sale_price
            // 42.5; a sale_qnty of 0 makes the decimal division throw DivideByZeroException.
            saleflow.sale_money = Math.Round(baseSaleMoney - specMoney, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
            saleflow.sale_price = Math.Round(saleflow.sale_money / saleflow.sale_qnty, Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));
            saleflow.source_money = Math.Round(saleflow.source_price * saleflow.sale_qnty, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
            t_rm_plan_master_extend extend = new t_rm_plan_master_extend();
            extend.PlanModel = planModel;
            extend.has_spe_price = Math.Round(saleflow.sale_price, Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)));

            // The lookup runs against ListPlan while the new entry goes into TotPlan, so a plan
            // already present in ListPlan is not added to TotPlan.
            if (PlanExist(saleflow.ListPlan, extend) < 0)
            {
                saleflow.TotPlan.Add(extend);
            }

            // Called before CurPlan is replaced so the previous plan number can still be saved
            // into record_no.
            BeforeSetNewPlan(saleflow, planModel);

            saleflow.CurPlan = extend;
        }

        /// <summary>
        /// 是否要重新处理DE促销折扣应该, 如果是DD的话要重设价格
        /// </summary>
        /// <param name="saleflow"></param>
        /// <param name="planModel"></param>
        public static void BeforeSetNewPlan(t_rm_saleflow saleflow, t_rm_plan_master planModel)
        {
            // Rule codes listed here are the protected types; the Contains test is a substring
            // search on this slash-joined text.
            string _bgPlanNo = "DD/MD/DE/DF/DM/DQ/MS/PE/PG/PQ/PS/PV";//保护活动类型不能覆盖
            if (saleflow.CurPlan != null && saleflow.CurPlan.PlanModel != null && !string.IsNullOrEmpty(saleflow.CurPlan.PlanModel.rule_no)
                && _bgPlanNo.Contains(saleflow.CurPlan.PlanModel.rule_no)
                && planModel != null && !string.IsNullOrEmpty(planModel.rule_no) && !_bgPlanNo.Contains(planModel.rule_no))
            {
                // When a protected plan gives way to an unprotected one, the old plan number is
                // kept in record_no so it can be saved with the sale.
                saleflow.record_no = saleflow.CurPlan.PlanModel.plan_no;//把上次活动的活动编码存下来，要在销售的时候保存。
            }
        }
        #endregion

        #region 手轮赠OW的应用

        /// <summary>
        /// 获得OW档次的赠送金额和赠送件数
        /// </summary>
        /// <param name="listSaleFlow">销售详单</param>
        /// <param name="planModel">活动</param>
        /// <returns></returns>
        public static decimal GetWOAmtQty(List<t_rm_saleflow> listSaleFlow, t_rm_plan_master planModel)
        {
            decimal decTotal = 0;
            if (planModel.range_flag == "W" || planModel.range_flag == "O" || planModel.range_flag == "I")
            {
                ArrayList arrlstITEM = new ArrayList();
                ArrayList arrlstCLS = new ArrayList();
                ArrayList arrlstBRAND = new ArrayList();
                // ITEM lists are collected only for MP and FB, so for other rules the I-scope
                // branch below never matches any line.
                if (planModel.rule_no == RuleNo.MP.ToString() || planModel.rule_no == RuleNo.FB.ToString())
                {
                    int i = 1;
                    while (true)
                    {
                        string key = "ITEM" + i.ToString();
                        if (!planModel.DicParm.ContainsKey(key)) { break; }
                        arrlstITEM.Add(planModel.DicParm[key]);
                        i++;
                    }
                }
                int j = 1;
                while (true)
                {
                    string key = "CLS" + j.ToString();
                    if (!planModel.DicParm.ContainsKey(key)) { break; }
                    arrlstCLS.Add(planModel.DicParm[key]);
                    j++;
                }
                int k = 1;
                while (true)
                {
                    string key = "BRAND" + k.ToString();
                    if (!planModel.DicParm.ContainsKey(key)) { break; }
                    // Brand codes are stored in upper case, while class codes and the line's
                    // item_brand are compared as given.
                    arrlstBRAND.Add(planModel.DicParm[key].ToUpper());
                    k++;
                }

                foreach (var saleflow in listSaleFlow)
                {
                    #region 促销寄存说明换货，作为销售的额也是寄存传来的，已经与活动无关了。所以排除处理
                    // Lines carrying the exchange marker in memo with sell_way 'B' come from a
                    // deposit exchange and are not counted toward the plan.
                    if (!string.IsNullOrEmpty(saleflow.memo) && saleflow.sell_way == 'B' && saleflow.memo.Contains("寄存换货"))
                    {
                        continue;
                    }
                    #endregion

                    // Lines flagged "N", outside the plan's year or season, or on the plan's
                    // exclusion list are skipped.
                    if (CheckPromotionItem(planModel, saleflow) == false)
                    {
                        continue;
                    }
                    // For FS and FR, unless special-priced goods may join, a line already below
                    // its member price (or below source_price, depending on SpecialPlanNoVipPrice)
                    // is left out of the total.
                    if (planModel.rule_no == "FS" || planModel.rule_no == "FR")
                    {
                        if (!RetailGlobal.IsSpePriceJoinFull)
                        {
                            if (RetailGlobal.SpecialPlanNoVipPrice)
                            {
                                if (saleflow.sale_price < saleflow.vip_price)
                                {
                                    continue;
                                }
                            }
                            else if (saleflow.sale_price < saleflow.source_price)
                            {
                                continue;
                            }
                        }
                    }
                    bool blClsDef = false;
                    bool blBrandDef = false;
                    // Class codes are matched by two-character levels: a line class "010203" is
                    // tested as "01", "0102" and "010203", and any hit counts.
                    for (int i = 1; i <= saleflow.item_clsno.Length / 2; i++)
                    {
                        if (arrlstCLS.Contains(saleflow.item_clsno.Substring(0, 2 * i)))
                        {
                            blClsDef = true;
                            break;
                        }
                    }
                    if (!RetailGlobal.OpenBrandOneLevel6bit)
                    {
                        for (int i = 1; i <= saleflow.item_brand.Length / 2; i++)
                        {
                            if (arrlstBRAND.Contains(saleflow.item_brand.Substring(0, 2 * i)))
                            {
                                blBrandDef = true;
                                break;
                            }
                        }
                        // For an odd-length brand such as "ABC", after "AB" fails the odd prefixes
                        // "A" and "ABC" are tested.
                        if (!blBrandDef && (saleflow.item_brand.Length % 2) > 0)
                        {
                            for (int i = 1; i <= ((saleflow.item_brand.Length / 2) + 1); i++)
                            {
                                if (arrlstBRAND.Contains(saleflow.item_brand.Substring(0, 2 * i - 1)))
                                {
                                    blBrandDef = true;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // With the one-level six-character brand setting on, only an exact brand
                        // match counts.
                        if (arrlstBRAND.Contains(saleflow.item_brand))
                        {
                            blBrandDef = true;
                        }
                    }
                    // The item number is upper-cased before lookup; the rule_condition text
                    // decides whether money or quantity is added, and AMT is checked before QTY.
                    if (planModel.range_flag == "I" && arrlstITEM.Contains(saleflow.item_no.ToUpper()))
                    {
                        if (planModel.rule_condition.Contains("AMT"))
                        {
                            decTotal += RetailGlobal.IsPromotionBySource ? saleflow.source_money : saleflow.sale_money;
                        }
                        else if (planModel.rule_condition.Contains("QTY"))
                        {
                            decTotal += saleflow.sale_qnty;
                        }
                    }
                    // O scope counts a line matching either the class list or the brand list.
                    if (planModel.range_flag == "O")
                    {
                        if (blClsDef || blBrandDef)
                        {
                            if (planModel.rule_condition.Contains("AMT"))
                            {
                                decTotal += RetailGlobal.IsPromotionBySource ? saleflow.source_money : saleflow.sale_money;
                            }
                            else if (planModel.rule_condition.Contains("QTY"))
                            {
                                decTotal += saleflow.sale_qnty;
                            }
                        }
                    }
                    // W scope needs both a class and a brand match.
                    if (planModel.range_flag == "W")
                    {
                        if (blClsDef)
                        {
                            if (blBrandDef)
                            {
                                if (planModel.rule_condition.Contains("AMT"))
                                {
                                    decTotal += RetailGlobal.IsPromotionBySource ? saleflow.source_money : saleflow.sale_money;
                                }
                                else if (planModel.rule_condition.Contains("QTY"))
                                {
                                    decTotal += saleflow.sale_qnty;
                                }
                            }
                        }
                    }
                }
            }
            // Money totals use source_money when IsPromotionBySource is set, otherwise sale_money.
            return decTotal;
        }
        #endregion

        public static void ShowMessage(string Message)
        {
            return;
        }

        #region 设置会员信息
        /// <summary>
        /// 获得并设置会员价信息
        /// </summary>
        /// <param name="_VipInfo">VIP信息</param>
        /// <returns></returns>
        public static decimal GetVipPriceInfo(t_rm_vip_info _vipInfo, t_rm_saleflow saleflow, List<t_rm_vip_cls_discount> VipTypeClsDiscount)
        {
            // Returns the member price for one line, or 0 when there is no member, the line is a
            // weighed barcode, or discounting is not allowed for the line.
            decimal decNowPrice = 0;
            decimal decResl = 0;

            if (_vipInfo != null && saleflow.BarcodeType != EnumBarcodeType.Weight)
            {
                #region 收银
                if (_vipInfo.sale_way == "1")
                {
                    if (saleflow.allowDiscount == "1" || RetailGlobal.VipDctItem)
                    {
                        // price_type picks one of five member price columns; "0", "1" and unknown
                        // types use vip_price.
                        switch (_vipInfo.price_type)
                        {
                            case "0":
                            case "1":
                                decNowPrice = saleflow.vip_price; break;
                            case "2":
                                decNowPrice = saleflow.vip_price2; break;
                            case "3":
                                decNowPrice = saleflow.vip_price3; break;
                            case "4":
                                decNowPrice = saleflow.vip_price4; break;
                            case "5":
                                decNowPrice = saleflow.vip_price5; break;
                            default: decNowPrice = saleflow.vip_price; break;
                        }
                        // A missing tier price falls back to vip_price, then to sale_price; e.g.
                        // vip_price2 of 0 with vip_price 8 gives 8.
                        if (decNowPrice <= 0)
                        {
                            if (saleflow.vip_price <= 0)
                            {
                                decNowPrice = saleflow.sale_price;
                            }
                            else
                            {
                                decNowPrice = saleflow.vip_price;
                            }
                        }
                        decResl = decNowPrice;
                    }
                }
                else if (_vipInfo.sale_way == "2")
                {
                    if (saleflow.allowDiscount == "1" || RetailGlobal.VipDctItem)
                    {
                        // For sale_way "2" the chosen price is multiplied by the class discount,
                        // so 8 at 0.9 gives 7.2.
                        decimal clsDiscount = GetClsDiscount(_vipInfo.discount, saleflow.item_clsno, VipTypeClsDiscount);
                        switch (_vipInfo.price_type)
                        {
                            case "0":
                            case "1":
                                decNowPrice = saleflow.vip_price; break;
                            case "2":
                                decNowPrice = saleflow.vip_price2; break;
                            case "3":
                                decNowPrice = saleflow.vip_price3; break;
                            case "4":
                                decNowPrice = saleflow.vip_price4; break;
                            case "5":
                                decNowPrice = saleflow.vip_price5; break;
                            default: decNowPrice = saleflow.vip_price; break;
                        }
                        if (decNowPrice <= 0)
                        {
                            if (saleflow.vip_price <= 0)
                            {
                                decNowPrice = saleflow.sale_price;
                            }
                            else
                            {
                                decNowPrice = saleflow.vip_price;
                            }
                        }
                        decResl = decNowPrice * clsDiscount;
                    }
                }
                else
                {
                    if (saleflow.allowDiscount == "1" || RetailGlobal.VipDctItem)
                    {
                        decimal clsDiscount = GetClsDiscount(_vipInfo.discount, saleflow.item_clsno, VipTypeClsDiscount);
                        // Any other sale_way ignores the member prices and discounts source_price
                        // directly.
                        decResl = saleflow.source_price * clsDiscount;
                    }
                }
                #endregion
            }

            return decResl;
        }

        /// <summary>
        ///     计算每个品类的折扣
        /// </summary>
        /// <param name="defaultDiscount"></param>
        /// <param name="clsNo"></param>
        /// <param name="VipTypeClsDiscount"></param>
        /// <returns></returns>
        public static decimal GetClsDiscount(decimal defaultDiscount, string clsNo, List<t_rm_vip_cls_discount> VipTypeClsDiscount)
        {
            // A negative result from the lookup means no class matched, and the member's default
            // discount is used instead.
            var dis = GetClsDiscount(VipTypeClsDiscount, clsNo);
            return dis < 0 ? defaultDiscount : dis;
        }

        /// <summary>
        ///     获得对应某品类的折扣，如果比对法找不到，则返回-1
        /// </summary>
        /// <param name="lstClsDis"></param>
        /// <param name="clsNo"></param>
        private static decimal GetClsDiscount(List<t_rm_vip_cls_discount> lstClsDis, string clsNo)
        {
            // Tries the full class code, then drops two characters at a time: "010203" is tested
            // as "010203", "0102" and "01", returning -1 after "01" misses.
            if (lstClsDis.Exists(x => x.cls_no == clsNo))
            {
                var selectedDiscountItem = lstClsDis.Find(x => x.cls_no == clsNo);
                if (selectedDiscountItem != null)
                {
                    return selectedDiscountItem.discount;
                }
            }
            // Only even-length codes stop at length 2; an odd-length code shrinks to one character
            // and the next Substring call throws ArgumentOutOfRangeException.
            if (clsNo.Length == 2)
            {
                return -1;
            }
            var clsNoMin = clsNo.Substring(0, clsNo.Length - 2);
            return GetClsDiscount(lstClsDis, clsNoMin);
        }
        #endregion

        #region 当前单据是否有特定商品不能使用

        /// <summary>
        /// 年份季节
        /// </summary>
        /// <param name="master"></param>
        /// <param name="saleflow"></param>
        /// <returns></returns>
        public static bool CheckProYearSeason(t_rm_plan_master master, t_rm_saleflow saleflow)
        {
            // A plan with neither year nor season set places no restriction.
            if (master == null || (string.IsNullOrEmpty(master.year_no) && string.IsNullOrEmpty(master.season_id)))
            {
                return true;
            }
            // The line's pro_code8 is looked up by code_name in the base-code list and its code_id
            // compared with the plan's year; an unknown name gives an empty id and therefore a
            // mismatch.
            if (!string.IsNullOrEmpty(master.year_no)
                && master.year_no != GetBaseCode(RetailGlobal.BaseCodeS8, saleflow.pro_code8))
            {
                return false;
            }
            if (!string.IsNullOrEmpty(master.season_id)
                && master.season_id != GetBaseCode(RetailGlobal.BaseCodeS9, saleflow.pro_code9))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 是否可以使用该活动规则,考虑年份季节和排除商品
        /// </summary>
        /// <param name="master"></param>
        /// <param name="saleflow"></param>
        /// <returns></returns>
        public static bool CheckPromotionItem(t_rm_plan_master master, t_rm_saleflow saleflow)
        {
            // promote_flag "N" keeps a line out of all promotions before any other check.
            if (!string.IsNullOrEmpty(saleflow.promote_flag) && saleflow.promote_flag.Equals("N"))
            {
                return false;
            }

            #region 年份季节
            if (!CheckProYearSeason(master, saleflow))
            {
                return false;
            }
            #endregion

            if (!CheckExcludeItem(master, saleflow))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 允许打折
        /// </summary>
        /// <param name="saleflow"></param>
        /// <returns></returns>
        public static bool CheckAllowDiscount(this t_rm_saleflow saleflow)
        {
            // EYBABY6 products always allow discounts; other products need the line's own flag or
            // one of the two global discount settings.
            var productType = RetailGlobal.ProductType;

            if (productType == ProductType.EYBABY6)
            {
                return true; // 宝贝行为允许打折控制促销的范围, 默认开放.
            }
            else
            {
                return saleflow.allowDiscount == "1" || RetailGlobal.AllowPlanDis || RetailGlobal.DiscountByCuxiao;
            }
        }

        #endregion

        #region 排除商品 获取对应的Code

        private static string GetBaseCode(List<t_bd_base_code> list, string item)
        {
            // Returns an empty string for a missing list or a blank name, and for a name not in
            // the list.
            if (list == null || list.Count == 0 || string.IsNullOrWhiteSpace(item))
            {
                return string.Empty;
            }
            foreach (t_bd_base_code baseCode in list)
            {
                if (baseCode.code_name == item)
                {
                    return baseCode.code_id;
                }
            }
            return string.Empty;
        }

        public static void getMasterExcludeItem(t_rm_plan_master master)
        {
            // Loads the exclusion list once per plan and keeps it on the plan, so later checks do
            // not query again unless the query returned null.
            if (master != null && master.ExcludeItem == null && !string.IsNullOrEmpty(master.plan_no))
            {
                PosBll m_uploadBll = new PosBll();
                master.ExcludeItem = m_uploadBll.GetExceptGoodsitem(master.plan_no);
            }
        }

        /// <summary>
        /// 排除执行该促销的商品
        /// </summary>
        /// <param name="master"></param>
        /// <param name="saleflow"></param>
        /// <returns></returns>
        public static bool CheckExcludeItem(t_rm_plan_master master, t_rm_saleflow saleflow)
        {
            return CheckExcludeItem(master, saleflow.item_no, saleflow);
        }

        /// <summary>
        /// 排除执行该促销的商品
        /// </summary>
        /// <param name="master"></param>
        /// <param name="item_no"></param>
        /// <returns></returns>
        public static bool CheckExcludeItem(t_rm_plan_master master, string item_no, t_rm_saleflow saleflow = null)
        {
            getMasterExcludeItem(master);
            if (master != null && master.ExcludeItem != null && master.ExcludeItem.Count > 0)
            {
                // Flag "I" rows exclude an exact item number.
                if (master.ExcludeItem.Exists(p => "I".Equals(p.flag) && p.item_no.Equals(item_no)))
                {
                    return false;
                }
                // Flag "C" rows exclude a class and all classes whose code starts with it; this
                // check needs the sale line, so the string-only call skips it.
                if (saleflow != null && master.ExcludeItem.Exists(p => "C".Equals(p.flag) && saleflow.item_clsno.StartsWith(p.item_no)))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 兄弟号匹配 DE DF 节约专用
        /// <summary>
        /// 查找匹配的兄弟号商品
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="saleflow"></param>
        /// <returns></returns>
        public static t_rm_saleflow GetMatchItem(this List<t_rm_saleflow> listSaleFlow, t_rm_saleflow saleflow)
        {
            // Returns the first line pointing back to this one, or null when none does.
            List<t_rm_saleflow> matchItem = GetMatchItemList(listSaleFlow, saleflow);
            if (matchItem != null && matchItem.Count > 0)
            {
                return matchItem.FirstOrDefault();
            }
            return null;
        }

        /// <summary>
        /// 查找匹配的兄弟号商品集合
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="saleflow"></param>
        /// <returns></returns>
        public static List<t_rm_saleflow> GetMatchItemList(this List<t_rm_saleflow> listSaleFlow, t_rm_saleflow saleflow)
        {
            // A line with an empty MatchItemGuid has no partner, so no search is made.
            if (listSaleFlow == null || listSaleFlow.Count == 0
                || saleflow == null || saleflow.MatchItemGuid == Guid.Empty)
            {
                return null;
            }
            // Partners are found through their own MatchItemGuid equal to this line's Guid, not by
            // this line's MatchItemGuid.
            var query = from t in listSaleFlow
                        where t.MatchItemGuid == saleflow.Guid
                        select t;
            return query.ToList();
        }

        /// <summary>
        /// 解绑兄弟及恢复价格
        /// </summary>
        /// <param name="saleflow"></param>
        public static void UnbindAndRestorePrice(this t_rm_saleflow saleflow)
        {
            if (saleflow == null)
            {
                return;
            }
            // Only lines under DE, DF or PE get their price reset; sale_price takes source_price
            // unrounded and CurPlan is cleared.
            if (IsEvenPromotionEven(saleflow))
            {
                saleflow.sale_price = saleflow.source_price; // (DE/DF/PE)
                saleflow.sale_money = Math.Round(saleflow.sale_qnty * saleflow.sale_price, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1,1)));
                saleflow.CurPlan = null;
            }
            // Pairing fields are cleared for every line, whatever its plan.
            saleflow.MatchItemGuid = Guid.Empty;
            saleflow.isOddNumber = false;
            saleflow.isOuShuDisJiShu = false;
        }

        /// <summary>
        /// 查找解绑重新匹配集合
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="planModel"></param>
        /// <param name="replacePlanList"></param>
        /// <param name="rematchList"></param>
        public static void UnbindRematchSaleFlow(List<t_rm_saleflow> listSaleFlow, t_rm_plan_master planModel,
            List<t_rm_plan_master> replacePlanList,
            List<t_rm_saleflow> rematchList)
        {
            // For each line waiting to be re-matched that still has a partner, the side carrying a
            // DE/DF/PE plan has that plan queued for re-execution and both lines are unbound.
            if (rematchList.Count > 0)
            {
                foreach (t_rm_saleflow rematchItem in rematchList)
                {
                    t_rm_saleflow matchItem = GetMatchItem(listSaleFlow, rematchItem);
                    if (matchItem != null)
                    {
                        if (IsEvenPromotionEven(rematchItem))
                        {
                            // The plan is queued only if it is not the plan being applied, not
                            // already in replacePlanList, and not already in that line's
                            // ListReExecutePlan.
                            if (rematchItem.CurPlan.PlanModel.plan_no != planModel.plan_no
                                && !replacePlanList.Any(x => x.plan_no == rematchItem.CurPlan.PlanModel.plan_no)
                                && !rematchItem.ListReExecutePlan.Any(x => x.PlanModel.plan_no == rematchItem.CurPlan.PlanModel.plan_no))
                            {
                                replacePlanList.Add(rematchItem.CurPlan.PlanModel);
                                rematchItem.ListReExecutePlan.Add(rematchItem.CurPlan);
                            }
                            // Both lines are restored whether or not the plan was queued; pairs
                            // where neither side has an even-type plan are left bound.
                            UnbindAndRestorePrice(matchItem);
                            UnbindAndRestorePrice(rematchItem);
                        }
                        else if (IsEvenPromotionEven(matchItem))
                        {
                            if (matchItem.CurPlan.PlanModel.plan_no != planModel.plan_no
                                && !replacePlanList.Any(x => x.plan_no == matchItem.CurPlan.PlanModel.plan_no)
                                && !matchItem.ListReExecutePlan.Any(x => x.PlanModel.plan_no == matchItem.CurPlan.PlanModel.plan_no))
                            {
                                replacePlanList.Add(matchItem.CurPlan.PlanModel);
                                matchItem.ListReExecutePlan.Add(matchItem.CurPlan);
                            }
                            UnbindAndRestorePrice(matchItem);
                            UnbindAndRestorePrice(rematchItem);
                        }
                    }
                }
                // The list is cleared so the same lines are not processed again.
                rematchList.Clear();
            }
        }

        /// <summary>
        /// 是否是兄弟活动DE、DF、PE类型
        /// </summary>
        /// <param name="saleflow"></param>
        /// <returns></returns>
        public static bool IsEvenPromotionEven(this t_rm_saleflow saleflow)
        {
            // Requires a current plan whose rule code occurs in the text "DE/DF/PE"; the test is a
            // substring search.
            return (saleflow.CurPlan != null)
                && (saleflow.CurPlan.PlanModel != null)
                && (!string.IsNullOrEmpty(saleflow.CurPlan.PlanModel.rule_no))
                && ("DE/DF/PE".Contains(saleflow.CurPlan.PlanModel.rule_no));
        }
        #endregion

        #region 查找不与可能参加的活动类型
        /// <summary>
        /// 查询可能参与的活动类型
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="itemNo"></param>
        /// <param name="bestPromotion"></param>
        /// <returns></returns>
        public static Dictionary<string, decimal> GetBestPromotionType(string branchNo, string itemNo, string vipType, ref RuleNo bestPromotion)
        {
            // The ref value is reset first, so it never carries over from an earlier call.
            bestPromotion = RuleNo.NONE;//要覆盖成NONE
            //VIP带入为空的情况
            Dictionary<string, decimal> promotionPrices = new Dictionary<string, decimal>(); //初始化
            string dmNo = string.Empty;
            decimal decPsPrice = 0;     //个性化基础价
            decimal decVsPrice = 0;     //VIP价格
            decimal decDmPrice = 0;     //试销价格
            decimal decDmType = 0;
            try
            {
                // The personal price, the VS sheet prices and the DM price come from the business
                // layer; a failure in any call ends the queries and is logged below.
                decPsPrice = RetailGlobal.Bll.GetPSPrice(branchNo, itemNo, vipType);
                DataTable dtVs = RetailGlobal.Bll.GetVSSheetData(vipType, new List<string> { itemNo });

                if (dtVs != null && dtVs.Rows.Count > 0)
                {
                    // Keeps the lowest VS price: rows 9, 7 and 8 give 7. A zero price is replaced
                    // by the next one read, so rows 0 and 5 give 5.
                    for (int i = 0; i < dtVs.Rows.Count; i++)
                    {
                        var dr = dtVs.Rows[i];
                        if (dtVs.Columns.Contains("sale_price"))
                        {
                            decimal price = 0;
                            decimal.TryParse(dr["sale_price"].ToString(), out price);
                            if (decVsPrice == 0)
                            {
                                decVsPrice = price;
                            }
                            if (price < decVsPrice)
                            {
                                decVsPrice = price;
                            }
                        }
                    }
                }

                RetailGlobal.Bll.GetDMSheetData(itemNo, vipType, ref decDmPrice, ref decDmType, ref dmNo);
                // Only positive prices are added, so the dictionary holds between zero and three
                // entries.
                if (decPsPrice > 0 || decVsPrice > 0 || decDmPrice > 0)
                {
                    if (decPsPrice > 0)
                    {
                        promotionPrices.Add("PS", decPsPrice);
                    }
                    if (decVsPrice > 0)
                    {
                        promotionPrices.Add("VS", decVsPrice);
                    }
                    if (decDmPrice > 0)
                    {
                        promotionPrices.Add("DM", decDmPrice);
                    }
                }

            }
            catch (Exception ex)
            {//日志记录异常信息
                // Errors are logged and not rethrown; the caller gets whatever prices were
                // collected before the failure.
                Gfunc.WriteErrorLog(ex.ToString());
            }
            finally
            {
                // Runs in finally so bestPromotion is set even after an exception, from the
                // partial dictionary.
                bestPromotion = GetBestPromotionType(promotionPrices);
            }
            return promotionPrices;
        }

        /// <summary>
        /// 根据当前循环到的活动类型取得下一个活动类型
        /// </summary>
        /// <param name="prices">返回混合条件的类型</param>
        /// <param name="bestPromotion"></param>
        /// <returns></returns>
        public static RuleNo GetBestPromotionType(Dictionary<string, decimal> prices, RuleNo bestPromotion = RuleNo.NONE)
        {
            // Picks the type with the lowest price, skipping the key whose name equals
            // bestPromotion; with PS 10, VS 8 and DM 9 the result is VS, and when VS is skipped it
            // is DM.
            RuleNo curRule = RuleNo.NONE;
            if (prices != null && prices.Count > 0)
            {
                decimal curMinPrice = 0;
                string curMinType = string.Empty;
                foreach (KeyValuePair<string, decimal> kvp in prices)
                {
                    if (bestPromotion.ToString().Equals(kvp.Key))
                    {
                        continue;
                    }
                    // The first price read becomes the starting minimum; a zero price lets the
                    // next entry replace it.
                    if (curMinPrice == 0)
                    {
                        curMinPrice = kvp.Value;
                        curMinType = kvp.Key;
                        continue;
                    }
                    if (curMinPrice > kvp.Value)
                    {
                        curMinPrice = kvp.Value;
                        curMinType = kvp.Key;
                    }
                }
                //匹配查询到的活动类型
                if (!string.IsNullOrEmpty(curMinType))
                {
                    // The key "DM" maps to RuleNo.DMS, unlike PS and VS, which map to enum members
                    // of the same name.
                    switch (curMinType)
                    {
                        case "PS":
                            curRule = RuleNo.PS;
                            break;
                        case "VS":
                            curRule = RuleNo.VS;
                            break;
                        case "DM":
                            curRule = RuleNo.DMS;
                            break;
                    }
                }
            }
            return curRule;
        }

        /// <summary>
        /// 单商品获取参与最优活动最终价格
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="itemNo"></param>
        /// <returns></returns>
        public static decimal GetBestPrice(string branchNo, string itemNo)
        {
            // Both overloads pass straight to the business layer, one for a single item and one
            // for a batch.
            return RetailGlobal.Bll.GetBestPrice(branchNo, itemNo);
        }

        public static Dictionary<string, decimal> GetBestPrice(string branchNo, List<string> itemNos)
        {
            return RetailGlobal.Bll.GetBestPrice(branchNo, itemNos);
        }

        public static void ResetSalePrice(t_rm_saleflow saleflow)
        {
            // Prices of split-sale lines (PD or PC) and of weight or amount barcode lines without
            // a FreshGuid are left as they are.
            var flag = true;
            //拆零特殊处理
            if (saleflow.spec_flag.ToLower() == SpecialFlag.PD.ToString().ToLower()
                || saleflow.spec_flag.ToLower() == SpecialFlag.PC.ToString().ToLower())
            {
                flag = false;
            }
            if (string.IsNullOrEmpty(saleflow.FreshGuid))
            {
                if (saleflow.BarcodeType == EnumBarcodeType.Weight || saleflow.BarcodeType == EnumBarcodeType.Amt)
                {
                    flag = false;
                }
            }
            if (flag)
            {
                // Here rounding is away from zero, so 2.345 becomes 2.35; the member and special
                // flags and the discount amount are cleared with it.
                saleflow.sale_price = Math.Round(saleflow.source_price, Convert.ToInt32(RetailGlobal.PosSalePrcPointF.Substring(1, 1)), MidpointRounding.AwayFromZero);
                saleflow.sale_money = Math.Round(saleflow.sale_price * saleflow.sale_qnty, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)), MidpointRounding.AwayFromZero);
                saleflow.IsVipSale = false;
                saleflow.is_saleprice = false;
                saleflow.spec_flag = string.Empty;
                saleflow.pref_amt = new decimal(0);
            }
        }

        public static void ResetFreshSalePrice(t_rm_saleflow saleflow, bool isCFSaleflow, bool isVipSale,
            ref Dictionary<string, decimal> specPrice)
        {
            // Recomputes a fresh-barcode line's price, quantity and amounts from the barcode
            // values, each barcode type in its own way.
            switch (saleflow.BarcodeType)
            {
                case EnumBarcodeType.Amt:
                    {
                        // Amount barcodes either take the barcode amount as the price or only cap
                        // a higher price at it; sale_money here is not rounded.
                        if (RetailGlobal.PosPlu18ApplyBarcodePrice)
                        {
                            saleflow.sale_price = saleflow.BarcodeAmt;
                        }
                        else if (saleflow.sale_price > saleflow.BarcodeAmt)
                        {
                            saleflow.sale_price = saleflow.BarcodeAmt;
                        }
                        saleflow.sale_money = saleflow.sale_price * saleflow.sale_qnty;
                        saleflow.source_money = Math.Round(saleflow.sale_qnty * saleflow.source_price,
                            Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        break;
                    }
                case EnumBarcodeType.Weight:
                    {
                        // Weight barcodes take their quantity from the barcode unless the line is
                        // fresh-grouped or CF; the barcode price is the amount divided by the
                        // weight.
                        if (string.IsNullOrEmpty(saleflow.FreshGuid) && !isCFSaleflow)
                        {
                            saleflow.sale_qnty = saleflow.BarcodeQty;
                        }
                        if (RetailGlobal.PosPlu18ApplyBarcodePrice)
                        {
                            saleflow.sale_price = saleflow.BarcodeAmt / saleflow.BarcodeQty;
                        }
                        saleflow.sale_money = saleflow.sale_price * saleflow.sale_qnty;
                        saleflow.source_money =
                            Math.Round(saleflow.sale_qnty * saleflow.source_price,
                            Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        break;
                    }
                case EnumBarcodeType.Quantity:
                    {
                        if (string.IsNullOrEmpty(saleflow.FreshGuid) && !isCFSaleflow)
                        {
                            saleflow.sale_qnty = saleflow.BarcodeQty;
                        }
                        saleflow.sale_money = saleflow.sale_qnty * saleflow.sale_price;
                        saleflow.source_money = Math.Round(saleflow.sale_qnty * saleflow.source_price,
                            Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        break;
                    }
                default:
                    {
                        // Split-sale lines keep their own sale_money instead of the barcode
                        // amount.
                        var specialPrice = (saleflow.spec_flag.ToLower() == SpecialFlag.PD.ToString().ToLower()
                            || saleflow.spec_flag.ToLower() == SpecialFlag.PC.ToString().ToLower());
                        if (string.IsNullOrEmpty(saleflow.FreshGuid) && !isCFSaleflow && !specialPrice)
                        {
                            saleflow.sale_money = saleflow.BarcodeAmt;
                        }
                        var isCalc = false;
                        // Lines under DD, DQ or PQ are treated like member sales: quantity is
                        // solved from amount and the best price.
                        if (saleflow.CurPlan != null && saleflow.CurPlan.PlanModel != null
                            && saleflow.CurPlan.PlanModel.rule_no != null && "DD/DQ/PQ".IndexOf(saleflow.CurPlan.PlanModel.rule_no) != -1)
                        {
                            isCalc = true;
                        }
                        if (isVipSale || isCalc)
                        {
                            if (string.IsNullOrEmpty(saleflow.FreshGuid) && !isCFSaleflow && !specialPrice)
                            {
                                decimal perPrice = 0;
                                // specPrice caches best prices per item across calls; it is passed
                                // by ref so a dictionary created here reaches the caller.
                                if (specPrice != null && specPrice.ContainsKey(saleflow.item_no))
                                {
                                    decimal price;
                                    if (specPrice.TryGetValue(saleflow.item_no, out price))
                                    {
                                        perPrice = price;
                                    }
                                    else
                                    {
                                        perPrice = saleflow.source_price;
                                    }
                                }
                                else
                                {
                                    // On a cache miss the best price is queried and stored; a
                                    // duplicate item key cannot reach Add because of the
                                    // ContainsKey test.
                                    perPrice = GetBestPrice(RetailGlobal.BranchNo, saleflow.item_no);
                                    if (specPrice == null)
                                    {
                                        specPrice = new Dictionary<string, decimal>();
                                    }
                                    specPrice.Add(saleflow.item_no, perPrice);
                                }
                                // A non-positive best price falls back to source_price, or to 1
                                // when that is zero, so the division below cannot be by zero.
                                if (perPrice <= 0)
                                {
                                    perPrice = saleflow.source_price == 0 ? 1 : saleflow.source_price;
                                }
                                // Quantity is solved from money: an amount of 12 at a price of 4
                                // gives 3 units.
                                saleflow.sale_qnty = saleflow.sale_money / perPrice;
                            }
                        }
                        else
                        {
                            // Without member pricing, quantity is money divided by sale_price, or
                            // by source_price when sale_price is not positive, with 1 used in
                            // place of a zero divisor.
                            if (saleflow.sale_price <= 0)
                            {
                                saleflow.sale_qnty = saleflow.sale_money / (saleflow.source_price == 0 ? 1 : saleflow.source_price);
                            }
                            else
                            {
                                saleflow.sale_qnty = saleflow.sale_money / (saleflow.sale_price == 0 ? 1 : saleflow.sale_price);
                            }
                        }
                        // Money is rebuilt from the solved quantity and the current sale_price, so
                        // with 3 units at 3.5 it becomes 10.5.
                        saleflow.sale_money = saleflow.sale_qnty * saleflow.sale_price;
                        saleflow.source_money = Math.Round(saleflow.sale_qnty * saleflow.source_price,
                            Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        break;
                    }
            }
        }

        public static void ResetFreshBarcodePrice(t_rm_saleflow saleflow, decimal itemAmt, decimal itemQnty)
        {
            // In unified fresh mode the price is always the barcode amount over its quantity: 10
            // over 4 gives 2.5. A zero quantity throws DivideByZeroException.
            if (RetailGlobal.PosFreshRuleMode)//生鲜统一按条码金额和数量的情况。
            {
                saleflow.sale_price = itemAmt / itemQnty;
            }
            else
            {
                if (RetailGlobal.PosPlu18ApplyBarcodePrice) // plu18已经进行了价格的自动计算
                {
                    if (saleflow.BarcodeType == EnumBarcodeType.Amt)
                    {
                        //条码金额直接使用(已经经过plu18的处理)
                        saleflow.sale_price = itemAmt;
                    }
                    else
                    {
                        //每一个数量的价格即为平均到每一个个数的价格
                        saleflow.sale_price = itemAmt / itemQnty;
                    }
                }
                else
                {
                    // Otherwise the line keeps the lower of its current positive price and the
                    // barcode average; a price of 3 with average 2.5 becomes 2.5.
                    decimal averPrice = itemAmt / itemQnty;
                    if (saleflow.sale_price > 0)
                    {
                        if (saleflow.sale_price > averPrice)
                        {
                            saleflow.sale_price = averPrice;
                        }
                    }
                    else
                    {
                        saleflow.sale_price = averPrice;
                    }
                }
            }
        }
        #endregion

        internal static int GetMaxFlowId(IList<t_rm_saleflow> lstSaleFlow)
        {
            if (lstSaleFlow == null || lstSaleFlow.Count == 0)
            {
                return 1;
            }
            // The next flow id is one above the largest present; an empty or null list starts at
            // 1.
            return lstSaleFlow.Max(c => c.flow_id) + 1;
        }

        /// <summary>
        /// 是否为倍增类型促销
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool IsTimes(t_rm_plan_master_extend master)
        {
            if (master == null)
            {
                return false;
            }
            // A null wrapper counts as not multiplying.
            return IsTimes(master.PlanModel);
        }

        /// <summary>
        /// 是否为倍增类型促销
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool IsTimes(t_rm_plan_master planModel)
        {
            if (planModel == null || planModel.DicParm == null)
            {
                return false;
            }
            foreach (var key in planModel.DicParm.Keys)
            {
                // Any parameter key starting with an upper-case "D" marks the plan as multiplying;
                // the test is case-sensitive.
                if (key.StartsWith("D"))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 取指定前缀的参数中按Key排序后的第一个值
        /// </summary>
        /// <param name="requestType"></param>
        /// <param name="DicParm"></param>
        /// <returns></returns>
        public static string GetFirstValue(string requestType, Dictionary<string, string> DicParm)
        {
            // Keys are matched in upper case against requestType, so "brand2" counts for "BRAND";
            // requestType itself must be upper case to match.
            Dictionary<string, string> info = new Dictionary<string, string>();
            foreach (var item in DicParm)
            {
                //KEY大小写不一致
                if (item.Key.ToUpper().StartsWith(requestType))
                {
                    info.Add(item.Key, item.Value);
                }
            }
            if (info.Count > 0)
            {
                // OrderBy on the string keys sorts by text, so BRAND10 comes before BRAND2. When
                // no key matches, the lookup of requestType plus "1" that follows finds nothing
                // either and throws KeyNotFoundException.
                info = info.OrderBy(p => p.Key).ToDictionary(o => o.Key, o => o.Value);
                return info.First().Value;
            }
            //keyvalue缺失
            return DicParm[requestType + "1"];
        }
    }
}
