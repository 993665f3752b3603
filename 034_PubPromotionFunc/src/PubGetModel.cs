/*
 * Totals sale-flow rows into amount and quantity figures in several ways: as one total, for a
 * comma-separated set of item numbers, per item, per supplier, per class-code prefix or per
 * brand-code prefix. Every method first skips the same rows: those with sell_way 'C', a zero
 * sale_price or Gift_type "1", and those PubAssistanceFunc.CheckPromotionItem rejects for the
 * given master. Unless isConSpec is true, it also skips rows priced below the vip or source price,
 * chosen by RetailGlobal.SpecialPlanNoVipPrice. Kept rows with sell_way 'B' subtract from their
 * group and all others add, with isSource choosing source_money over sale_money, rounded per row.
 * Each call builds fresh results, and ChangeToString reduces a grouped list to its group numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVMETOR.MODEL;
using PubPromotionFunc.Commen;

namespace PubPromotionFunc
{
    public static class PubGetModel
    {
        /// <summary>
        /// Returns one GroupModel holding the net totals of every kept row, and never sets GroupNo.
        /// Because the totals start from local zeros, an empty or fully filtered list gives Amt 0
        /// and Qty 0. Example with isSource false and two decimals: a row of 3 units with
        /// sale_money 10.005 and a 'B' row of 1 unit with sale_money 4.00 give Amt 10.00 - 4.00 =
        /// 6.00 and Qty 3 - 1 = 2.
        /// </summary>
        public static GroupModel GetALLModel(List<t_rm_saleflow> listSaleFlow, bool isSource, bool isConSpec, t_rm_plan_master master = null)
        {
            GroupModel result = new GroupModel();

            decimal tmpSaleMoney = 0;
            decimal tmpSaleQnty = 0;

            foreach (t_rm_saleflow row in listSaleFlow)
            {
                // Rows with sell_way 'C' never count toward any total. This check and the ones
                // that follow are repeated in all six grouping methods, so the methods only stay
                // consistent if the filter is changed in every one of them.
                if (row.sell_way == 'C') continue;
                // A zero sale_price excludes the row even when its money fields are not zero.
                if (row.sale_price == 0) continue;
                if (row.Gift_type == "1") continue;
                // master is passed through unchanged, including the null default, so the rule
                // CheckPromotionItem applies to that value decides which rows stay.
                if (!PubAssistanceFunc.CheckPromotionItem(master, row)) continue;

                // With isConSpec false, a row is kept only if it is not sold below its reference
                // price: vip_price when SpecialPlanNoVipPrice is set, source_price otherwise. For
                // example, sale_price 8 against vip_price 9 drops the row under the first setting,
                // while a sale_price equal to the reference price keeps it. With isConSpec true,
                // no price comparison is made.
                if (!isConSpec)
                {
                    if (RetailGlobal.SpecialPlanNoVipPrice)
                    {
                        if (row.sale_price >= row.vip_price)
                        { }
                        else continue;
                    }
                    else
                    {
                        if (row.sale_price >= row.source_price) { }
                        else continue;
                    }
                }

                // Rows with sell_way 'B' are netted off, with both money and quantity subtracted,
                // so a total goes below zero when these rows outweigh the others.
                if (row.sell_way == 'B')
                {
                    if (isSource)
                    {
                        // The rounding digit count is the second character of PosSaleAmtPointF,
                        // parsed as an integer. A string shorter than two characters, or a
                        // non-digit in that position, makes the call throw. Math.Round on decimals
                        // rounds half to even, so with 2 digits 2.345 becomes 2.34 and 2.355
                        // becomes 2.36, and each row is rounded before it is added.
                        tmpSaleMoney -= Math.Round(row.source_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    } 
                    else 
                    {
                        tmpSaleMoney -= Math.Round(row.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    }
                    tmpSaleQnty -= row.sale_qnty;
                }
                else
                {
                    if (isSource)
                    {
                        tmpSaleMoney += Math.Round(row.source_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    } 
                    else 
                    {
                        tmpSaleMoney += Math.Round(row.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    }
                    tmpSaleQnty += row.sale_qnty;
                }
            }

            result.Amt = tmpSaleMoney;
            result.Qty = tmpSaleQnty;

            return result;
        }

        /// <summary>
        /// Sums only rows whose item_no matches one entry of the comma-separated itemNo, and
        /// returns a single model rather than one per item. Entries are not trimmed, so "A01, A02"
        /// matches item "A01" but not "A02", because that entry has a leading space. A null itemNo
        /// throws before any row is read.
        /// </summary>
        public static GroupModel GetItemModel(List<t_rm_saleflow> listSaleFlow, string itemNo, bool isSource, bool isConSpec, t_rm_plan_master master = null)
        {
            GroupModel result = new GroupModel();

            decimal tmpSaleMoney = 0;
            decimal tmpSaleQnty = 0;
             
            string[] arrItemNo = itemNo.Split(',');
            foreach (t_rm_saleflow row in listSaleFlow)
            {
                // Contains on the array is an exact, case-sensitive string comparison. A
                // duplicated entry in itemNo does not make a row count twice.
                if (!arrItemNo.Contains(row.item_no)) continue;
                if (row.sell_way == 'C') continue;
                if (row.sale_price == 0) continue;
                if (row.Gift_type == "1") continue;
                if (!PubAssistanceFunc.CheckPromotionItem(master, row)) continue;

                if (!isConSpec)
                {
                    if (RetailGlobal.SpecialPlanNoVipPrice)
                    {
                        if (row.sale_price >= row.vip_price) { }
                        else continue;
                    }
                    else
                    {
                        if (row.sale_price >= row.source_price) { }
                        else continue;
                    }
                }

                if (row.sell_way == 'B')
                {
                    if (isSource)
                    {
                        tmpSaleMoney -= Math.Round(row.source_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    } 
                    else 
                    {
                        tmpSaleMoney -= Math.Round(row.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    }
                    tmpSaleQnty -= row.sale_qnty;
                }
                else
                {
                    if (isSource)
                    {
                        tmpSaleMoney += Math.Round(row.source_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    } 
                    else 
                    {
                        tmpSaleMoney += Math.Round(row.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    }
                    tmpSaleQnty += row.sale_qnty;
                }
            }

            // GroupNo keeps the caller's whole list string, so the result does not show which of
            // the listed items actually contributed.
            result.GroupNo = itemNo;
            result.Amt = tmpSaleMoney;
            result.Qty = tmpSaleQnty;

            return result;
        }

        /// <summary>
        /// Credits each kept row to its full class code and to each prefix shorter by two
        /// characters, down to length 2, so parent classes carry the totals of their children. For
        /// example, item_clsno "010203" adds the row to "010203", "0102" and "01", while an odd
        /// code "01020" adds only to "01020" and "010". Groups appear in the order they are first
        /// met, and a code shorter than two characters adds to nothing.
        /// </summary>
        public static List<GroupModel> GetClsModel(List<t_rm_saleflow> listSaleFlow, bool isSource, bool isConSpec, t_rm_plan_master master = null)
        {
            List<GroupModel> result = new List<GroupModel>();

            string clsNo = String.Empty;

            foreach (t_rm_saleflow row in listSaleFlow)
            {
                if (row.sell_way == 'C') continue;
                if (row.sale_price == 0) continue;
                if (row.Gift_type == "1") continue;
                if (!PubAssistanceFunc.CheckPromotionItem(master, row)) continue;

                if (!isConSpec)
                {
                    if (RetailGlobal.SpecialPlanNoVipPrice)
                    {
                        if (row.sale_price >= row.vip_price) { }
                        else continue;
                    }
                    else
                    {
                        if (row.sale_price >= row.source_price) { }
                        else continue;
                    }
                }

                clsNo = row.item_clsno;
                // clsNo is shortened in place on each pass. This works because i only decreases,
                // so each Substring takes a prefix of the previous prefix.
                for (int i = clsNo.Length; i >= 2; i -= 2)
                {
                    clsNo = clsNo.Substring(0, i);
                    // Find scans the list linearly, and the lambda reads clsNo at call time, so it
                    // sees the current prefix. The result therefore holds at most one entry per
                    // distinct prefix.
                    var groupModel = result.Find(o => o.GroupNo == clsNo);
                    if (groupModel == null)
                    {
                        groupModel = new GroupModel();
                        groupModel.GroupNo = clsNo;

                        result.Add(groupModel);
                    }

                    // This runs inside the prefix loop, so a row with a three-level code changes
                    // three groups by the same amount and quantity. Adding up every group in the
                    // result therefore counts that sale more than once.
                    if (row.sell_way == 'B')
                    {
                        if (isSource)
                        {
                            groupModel.Amt -= Math.Round(row.source_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        } 
                        else 
                        {
                            groupModel.Amt -= Math.Round(row.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        }
                        groupModel.Qty -= row.sale_qnty;
                    }
                    else
                    {
                        if (isSource)
                        {
                            groupModel.Amt += Math.Round(row.source_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        } 
                        else 
                        {
                            groupModel.Amt += Math.Round(row.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        }
                        groupModel.Qty += row.sale_qnty;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Groups kept rows by trimmed item_brand. When OpenBrandOneLevel6bit is false, a brand is
        /// credited to itself and to its shorter prefixes in steps of two. Even lengths stop at two
        /// characters and odd lengths at one, so "1234" feeds "1234" and "12", while "12345" feeds
        /// "12345", "123" and "1". When the flag is true, each brand is a single group with no
        /// prefixes.
        /// </summary>
        public static List<GroupModel> GetBrandModel(List<t_rm_saleflow> listSaleFlow, bool isSource, bool isConSpec, t_rm_plan_master master = null)
        {
            List<GroupModel> result = new List<GroupModel>();

            string brandNo = String.Empty;

            foreach (t_rm_saleflow row in listSaleFlow)
            {
                if (row.sell_way == 'C') continue;
                if (row.sale_price == 0) continue;
                if (row.Gift_type == "1") continue;
                if (!PubAssistanceFunc.CheckPromotionItem(master, row)) continue;

                if (!isConSpec)
                {
                    if (RetailGlobal.SpecialPlanNoVipPrice)
                    {
                        if (row.sale_price >= row.vip_price) { }
                        else continue;
                    }
                    else
                    {
                        if (row.sale_price >= row.source_price) { }
                        else continue;
                    }
                }

                // Trimming lets codes that differ only by surrounding spaces share a group, and a
                // null item_brand throws here.
                brandNo = row.item_brand.Trim();
                if (!RetailGlobal.OpenBrandOneLevel6bit)
                {
                    // An empty brand has even length zero, so no loop runs and the row adds to no
                    // group in this mode.
                    if (brandNo.Length % 2 == 0)
                    {
                        for (int i = brandNo.Length; i >= 2; i -= 2)
                        {
                            brandNo = brandNo.Substring(0, i);
                            var groupModel = result.Find(o => o.GroupNo == brandNo);
                            if (groupModel == null)
                            {
                                groupModel = new GroupModel();
                                groupModel.GroupNo = brandNo;

                                result.Add(groupModel);
                            }

                            // As with class codes, one row updates every prefix group of its
                            // brand, so parent groups already include their children's figures.
                            if (row.sell_way == 'B')
                            {
                                if (isSource)
                                {
                                    groupModel.Amt -= Math.Round(row.source_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                                } 
                                else 
                                {
                                    groupModel.Amt -= Math.Round(row.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                                }
                                groupModel.Qty -= row.sale_qnty;
                            }
                            else
                            {
                                if (isSource)
                                {
                                    groupModel.Amt += Math.Round(row.source_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                                } 
                                else 
                                {
                                    groupModel.Amt += Math.Round(row.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                                }
                                groupModel.Qty += row.sale_qnty;
                            }
                        }
                    }

                    // This test only passes for codes that were odd to begin with. After the even
                    // loop, brandNo has length two, so an even code is never counted a second time
                    // here.
                    if (brandNo.Length % 2 > 0)
                    {
                        // Stepping down by two from an odd length always ends at 1, so the first
                        // character on its own becomes the top-level group.
                        for (int i = brandNo.Length; i >= 1; i -= 2)
                        {
                            brandNo = brandNo.Substring(0, i);
                            var groupModel = result.Find(o => o.GroupNo == brandNo);
                            if (groupModel == null)
                            {
                                groupModel = new GroupModel();
                                groupModel.GroupNo = brandNo;

                                result.Add(groupModel);
                            }

                            if (row.sell_way == 'B')
                            {
                                if (isSource)
                                {
                                    groupModel.Amt -= Math.Round(row.source_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                                } 
                                else 
                                {
                                    groupModel.Amt -= Math.Round(row.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                                }
                                groupModel.Qty -= row.sale_qnty;
                            }
                            else
                            {
                                if (isSource)
                                {
                                    groupModel.Amt += Math.Round(row.source_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                                } 
                                else 
                                {
                                    groupModel.Amt += Math.Round(row.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                                }
                                groupModel.Qty += row.sale_qnty;
                            }
                        }
                    }
                }
                else
                { 
                    // Here the whole trimmed code is the key, so an empty brand forms its own
                    // group with an empty GroupNo.
                    var groupModel = result.Find(o => o.GroupNo == brandNo);
                    if (groupModel == null)
                    {
                        groupModel = new GroupModel();
                        groupModel.GroupNo = brandNo;

                        result.Add(groupModel);
                    }

                    if (row.sell_way == 'B')
                    {
                        if (isSource)
                        {
                            groupModel.Amt -= Math.Round(row.source_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        } 
                        else 
                        {
                            groupModel.Amt -= Math.Round(row.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        }
                        groupModel.Qty -= row.sale_qnty;
                    }
                    else
                    {
                        if (isSource)
                        {
                            groupModel.Amt += Math.Round(row.source_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        } 
                        else 
                        {
                            groupModel.Amt += Math.Round(row.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        }
                        groupModel.Qty += row.sale_qnty;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Overload without itemNo. It keeps one group per distinct item_no among the kept rows, in
        /// first-seen order, each holding that item's net amount and quantity.
        /// </summary>
        public static List<GroupModel> GetItemModel(List<t_rm_saleflow> listSaleFlow, bool isSource, bool isConSpec, t_rm_plan_master master = null)
        {
            List<GroupModel> result = new List<GroupModel>();

            foreach (t_rm_saleflow saleflow in listSaleFlow)
            {
                if (saleflow.sell_way == 'C') continue;
                if (saleflow.sale_price == 0) continue;
                if (saleflow.Gift_type == "1") continue;
                if (!PubAssistanceFunc.CheckPromotionItem(master, saleflow)) continue;

                if (!isConSpec)
                {
                    if (RetailGlobal.SpecialPlanNoVipPrice)
                    {
                        if (saleflow.sale_price >= saleflow.vip_price) { }
                        else continue;
                    }
                    else
                    {
                        if (saleflow.sale_price >= saleflow.source_price) { }
                        else continue;
                    }
                }

                // Find is a linear search, so building the list takes time proportional to the
                // number of rows times the number of distinct items.
                var groupModel = result.Find(item => item.GroupNo == saleflow.item_no);
                if (groupModel == null)
                {
                    groupModel = new GroupModel();
                    groupModel.GroupNo = saleflow.item_no;

                    result.Add(groupModel);
                }

                if (saleflow.sell_way == 'B')
                {
                    if (isSource)
                    {
                        groupModel.Amt -= Math.Round(saleflow.source_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    } 
                    else 
                    {
                        groupModel.Amt -= Math.Round(saleflow.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    }
                    groupModel.Qty -= saleflow.sale_qnty;
                }
                else
                {
                    if (isSource)
                    {
                        groupModel.Amt += Math.Round(saleflow.source_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    }
                    else 
                    {
                        groupModel.Amt += Math.Round(saleflow.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    }

                    groupModel.Qty += saleflow.sale_qnty;
                }
            }

            return result;
        }

        /// <summary>
        /// Works like the per-item overload but keys groups by main_supcust, so rows for different
        /// items from the same supplier share one group.
        /// </summary>
        public static List<GroupModel> GetSupcustModel(List<t_rm_saleflow> listSaleFlow, bool isSource, bool isConSpec, t_rm_plan_master master = null)
        {
            List<GroupModel> result = new List<GroupModel>();

            foreach (t_rm_saleflow saleflow in listSaleFlow)
            {
                if (saleflow.sell_way == 'C') continue;
                if (saleflow.sale_price == 0) continue;
                if (saleflow.Gift_type == "1") continue;
                if (!PubAssistanceFunc.CheckPromotionItem(master, saleflow)) continue;

                if (!isConSpec)
                {
                    if (RetailGlobal.SpecialPlanNoVipPrice)
                    {
                        if (saleflow.sale_price >= saleflow.vip_price) { }
                        else continue;
                    }
                    else
                    {
                        if (saleflow.sale_price >= saleflow.source_price) { }
                        else continue;
                    }
                }

                // Matching is exact, so supplier codes that differ in spacing or case form
                // separate groups.
                var groupModel = result.Find(supcust => supcust.GroupNo == saleflow.main_supcust);
                if (groupModel == null)
                {
                    groupModel = new GroupModel();
                    groupModel.GroupNo = saleflow.main_supcust;

                    result.Add(groupModel);
                }

                if (saleflow.sell_way == 'B')
                {
                    if (isSource)
                    {
                        groupModel.Amt -= Math.Round(saleflow.source_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    } 
                    else 
                    {
                        groupModel.Amt -= Math.Round(saleflow.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    }
                    groupModel.Qty -= saleflow.sale_qnty;
                }
                else
                {
                    if (isSource)
                    {
                        groupModel.Amt += Math.Round(saleflow.source_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    }
                    else 
                    {
                        groupModel.Amt += Math.Round(saleflow.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    }

                    groupModel.Qty += saleflow.sale_qnty;
                }
            }

            return result;
        }


        /// <summary>
        /// Returns the GroupNo of each model in the same order. An empty list gives an empty
        /// result, and the grouping methods above never produce two entries with the same key, so
        /// the result holds no repeats when it comes from them.
        /// </summary>
        public static List<string> ChangeToString(List<GroupModel> listItem)
        {
            List<string> result = new List<string>();
            foreach (var smodel in listItem)
            {
                result.Add(smodel.GroupNo);
            }

            return result;
        }
    }
}
