/*
 * Totals sale flow lines for promotion rules and rewrites SQL text for study mode.
 * GetDataSumByGroupType filters lines using the plan master and price rules, and makes returns
 * negative. It adds each line's rounded amount and quantity into an overall total and into lists
 * keyed by class prefix, brand, item and main supplier. Which of these are filled depends on the
 * ItemGroupType. The Replace* extension methods change SQL text only when StudyPos is on and
 * StudyDate is not today. Then they swap in the configured plan, except-goods and DM table names
 * and replace SQLite 'now' expressions with the study timestamp. IsTodayProc is the shared check
 * behind that guard.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVMETOR.MODEL;
using PubPromotionFunc.Commen;


namespace PubPromotionFunc.V2
{
    public static class PubFuncAssister
    {

        /// <summary>
        /// Returns (total, classes, brands, items, suppliers) in that order. Lists for groupings
        /// the type does not select come back empty. limitItems is a comma-separated list of item
        /// numbers; when it is given, every matching line is pooled into a single item entry.
        /// </summary>
        public static Tuple<GroupModel, List<GroupModel>, List<GroupModel>, List<GroupModel>, List<GroupModel>> GetDataSumByGroupType(ItemGroupType type, List<t_rm_saleflow> listSaleFlow, bool isSource, bool isConSpec, t_rm_plan_master master=null, string limitItems = "")
        {
            // Split does no trimming, so a list like "A, B" yields " B", which will not match an
            // item_no.
            var limit_items = string.IsNullOrEmpty(limitItems) ? new List<string>() : limitItems.Split(',').ToList();
            var SumResult = new GroupModel();   //返回SUM值
            var listCls = new List<GroupModel>();     //商品分类
            var listBrand = new List<GroupModel>();   //商品品牌
            var listItem = new List<GroupModel>();    //商品货号
            var listSupcust = new List<GroupModel>();  //主供应商

            string clsNo = string.Empty;  //商品分类
            string brandNo = string.Empty;//商品品牌
            decimal tSum = 0;       //总金额
            decimal tQty = 0;       //总数量

            var isLimit = limit_items.Count > 0;

            // The single pooled entry is keyed by the whole limitItems string. It is added before
            // the loop, so it is returned even when no line matches or the type excludes items,
            // with Amt and Qty left at zero.
            if (isLimit)
            {
                listItem.Add(new GroupModel() { GroupNo = limitItems });
            }


  
            // Lines are dropped here if sell_way is 'C', sale_price is zero, Gift_type is "1", or
            // the year/season or promotion-item check against master fails.
            foreach (var saleflow in listSaleFlow)
            {
                //不参与金额统计的单据
                if (saleflow.sell_way == 'C'
                    || saleflow.sale_price == 0
                    || saleflow.Gift_type == "1"
                    || !PubAssistanceFunc.CheckProYearSeason(master, saleflow)

                    || !PubAssistanceFunc.CheckPromotionItem(master,saleflow))
                {
                    continue;
                }

                // Unless isConSpec is set, lines sold below a reference price are left out. The
                // reference is vip_price when SpecialPlanNoVipPrice is on and source_price
                // otherwise; for example, source 10 and sale 8 is skipped.
                if (!isConSpec)
                {
                    //特价扣减会限价不扣成本价
                    if (RetailGlobal.SpecialPlanNoVipPrice)
                    {
                        if (saleflow.sale_price < saleflow.vip_price)
                            continue;
                    }
                    else
                    {
                        if (saleflow.sale_price < saleflow.source_price) continue;
                    }                
                }



                // Returns subtract from every total, so selling 3 and then returning 1 nets a
                // quantity of 2.
                var isReturn = saleflow.sell_way == (char)PosSaleWay.Return;
                var nFlag = isReturn ? -1 : 1;

                /*商品货号统计*/
                if (ItemGroupType.Item == type || ItemGroupType.AllType == type)
                {
                    // && binds tighter than ||, so this reads as either unlimited or the item is
                    // in the limit list.
                    if (!isLimit || isLimit && limit_items.Contains(saleflow.item_no))
                    {
                        // When limited, all matching items go into the pooled entry instead of a
                        // per-item entry.
                        var clsItem = isLimit ? listItem[0] : listItem.Find(item => item.GroupNo == saleflow.item_no);
                        if (null == clsItem)
                        {
                            clsItem = new GroupModel();
                            clsItem.GroupNo = saleflow.item_no;
                            listItem.Add(clsItem);
                        }
                        // Decimal places come from the second character of PosSaleAmtPointF, so a
                        // value like "F2" rounds to 2 places. Only one digit is read. Each line is
                        // rounded with Math.Round's default to-even mode before it is summed.
                        // isSource sums source_money instead of sale_money.
                        clsItem.Amt += nFlag * Math.Round(isSource ? saleflow.source_money : saleflow.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        clsItem.Qty += nFlag * saleflow.sale_qnty;
                    }
                }

                /*商品主供应商统计*/
                if (ItemGroupType.Supcust == type || ItemGroupType.AllType == type)
                {
                    // Suppliers are grouped by exact main_supcust value; there is no prefix
                    // roll-up.
                    var clsSupcust = listSupcust.Find(o => o.GroupNo == saleflow.main_supcust);
                    if (null == clsSupcust)
                    {
                        clsSupcust = new GroupModel();
                        clsSupcust.GroupNo = saleflow.main_supcust;
                        listSupcust.Add(clsSupcust);
                    }
                    clsSupcust.Amt += nFlag * Math.Round(isSource ? saleflow.source_money : saleflow.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    clsSupcust.Qty += nFlag * saleflow.sale_qnty;
                }



                /*商品分类统计*/
                if (ItemGroupType.Cls == type || ItemGroupType.AllType == type)
                {
                    // Each line is credited to its own class and to every shorter prefix, dropping
                    // two characters at a time. For example, "010203" adds to "010203", "0102" and
                    // "01". An odd-length code like "01020" adds to "01020" and "010" only. An
                    // empty code adds to nothing.
                    clsNo = saleflow.item_clsno;
                    for (var j = clsNo.Length; j >= 2; j -= 2)
                    {
                        clsNo = clsNo.Substring(0, j);
                        var clsItem = listCls.Find(o => o.GroupNo == clsNo);
                        if (null == clsItem)
                        {
                            clsItem = new GroupModel();
                            clsItem.GroupNo = clsNo;
                            listCls.Add(clsItem);
                        }
                        clsItem.Amt += nFlag * Math.Round(isSource ? saleflow.source_money : saleflow.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        clsItem.Qty += nFlag * saleflow.sale_qnty;
                    }
                }

                /*商品品牌统计*/
                if (ItemGroupType.Brand == type || ItemGroupType.AllType == type)
                {
                    // Trim requires item_brand to be non-null.
                    brandNo = saleflow.item_brand.Trim();


                    // With the one-level switch off, brands roll up by two-character prefixes like
                    // classes. Only even-length codes are counted, and an odd-length brand is
                    // skipped entirely. The length is already even inside, so the loop's lower
                    // bound is always 2.
                    if (!RetailGlobal.OpenBrandOneLevel6bit)
                    {
                        if (brandNo.Length % 2 == 0)
                        {
                            for (var j = brandNo.Length; j >= (brandNo.Length % 2 == 0 ? 2 : 1); j -= 2)
                            {
                                brandNo = brandNo.Substring(0, j);
                                var clsItem = listBrand.Find(o => o.GroupNo == brandNo);
                                if (null == clsItem)
                                {
                                    clsItem = new GroupModel();
                                    clsItem.GroupNo = brandNo;
                                    listBrand.Add(clsItem);
                                }
                                clsItem.Amt += nFlag * Math.Round(isSource ? saleflow.source_money : saleflow.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                                clsItem.Qty += nFlag * saleflow.sale_qnty;
                            }
                        }
                    }
                    else
                    {
                        // With the switch on, each trimmed brand code is a single group with no
                        // prefix roll-up.
                        var clsItem = listBrand.Find(o => o.GroupNo == brandNo);
                        if (null == clsItem)
                        {
                            clsItem = new GroupModel();
                            clsItem.GroupNo = brandNo;
                            listBrand.Add(clsItem);
                        }
                        clsItem.Amt += nFlag * Math.Round(isSource ? saleflow.source_money : saleflow.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                        clsItem.Qty += nFlag * saleflow.sale_qnty;


                    }
                }

                /*商品总额总量统计*/
                if (ItemGroupType.ALL == type || ItemGroupType.AllType == type)
                {
                    // The overall total is accumulated only for ALL and AllType.
                    tSum += nFlag * Math.Round(isSource ? saleflow.source_money : saleflow.sale_money, Convert.ToInt32(RetailGlobal.PosSaleAmtPointF.Substring(1, 1)));
                    tQty += nFlag * saleflow.sale_qnty;
                }
            }

            // For other types SumResult comes back with zero Amt and Qty.
            SumResult.Amt = tSum;
            SumResult.Qty = tQty;
            return new Tuple<GroupModel, List<GroupModel>, List<GroupModel>, List<GroupModel>, List<GroupModel>>(SumResult, listCls, listBrand, listItem, listSupcust);
        }


        /// <summary>
        /// Forwards the plan and item numbers to RetailGlobal.Bll.IsExceptGoods and returns its
        /// answer.
        /// </summary>
        public static bool IsExceptGoods(string plan_no, string item_no)
        {
            return RetailGlobal.Bll.IsExceptGoods(plan_no, item_no);
        }

        /// <summary>
        /// Compares only the calendar day of the value with the local current date; the time of day
        /// is ignored.
        /// </summary>
        internal static bool IsTodayProc(this DateTime studyDate)
        {
            return studyDate.ToString("yyyy-MM-dd").CompareTo(DateTime.Now.ToString("yyyy-MM-dd")) == 0;
        }

        internal static string ReplacePlanTable(this string sqlStr)
        {
            // SQL is returned unchanged unless study mode is on and the study date is some day
            // other than today.
            if ((!RetailGlobal.StudyPos) || (RetailGlobal.StudyPos && IsTodayProc(RetailGlobal.StudyDate)))
            {
                return sqlStr;
            }
            // The negative lookahead skips names already followed by _study. There is no word
            // boundary, so the name is also matched as the start of a longer table name. Matching
            // ignores case, and a null setting replaces matches with an empty string.
            sqlStr = System.Text.RegularExpressions.Regex.Replace(sqlStr.ToString(), "(t_rm_plan_master)(?!_study)", RetailGlobal.PlanMaster ?? "", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Multiline);
            sqlStr = System.Text.RegularExpressions.Regex.Replace(sqlStr.ToString(), "(t_rm_plan_detail)(?!_study)", RetailGlobal.PlanDetail ?? "", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Multiline);

            return sqlStr;
        }

        internal static string ReplaceExceptGoodsTable(this string sqlstr)
        {
            if ((!RetailGlobal.StudyPos) || (RetailGlobal.StudyPos && IsTodayProc(RetailGlobal.StudyDate)))
            {
                return sqlstr;
            }
            // Same rewrite as the plan tables, but for the except-goods table name.
            sqlstr = System.Text.RegularExpressions.Regex.Replace(sqlstr.ToString(), "(t_rm_plan_exceptgoods)(?!_study)", RetailGlobal.PlanExceptGods ?? "", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Multiline);
            return sqlstr;
        }

        internal static string ReplaceDMTable(this string sqlStr)
        {
            if ((!RetailGlobal.StudyPos) || (RetailGlobal.StudyPos && IsTodayProc(RetailGlobal.StudyDate)))
            {
                return sqlStr;
            }
            // Same rewrite for the DM master and detail table names.
            sqlStr = System.Text.RegularExpressions.Regex.Replace(sqlStr.ToString(), "(t_dm_sheet_master)(?!_study)", RetailGlobal.DMMaster ?? "", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Multiline);
            sqlStr = System.Text.RegularExpressions.Regex.Replace(sqlStr.ToString(), "(t_dm_sheet_detail)(?!_study)", RetailGlobal.DMDetail ?? "", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Multiline);
            return sqlStr;
        }

        /// <summary>
        /// Replaces SQLite's local-now expressions with a literal study timestamp, so date, time
        /// and weekday queries see the study date. Matching is exact text, so any other spacing or
        /// spelling in the SQL is left as is.
        /// </summary>
        internal static string ReplaceNow(this string sqlStr)
        {
            if (
                (RetailGlobal.StudyPos != true) ||
                    (RetailGlobal.StudyPos && IsTodayProc(RetailGlobal.StudyDate))
                )
            {
                return sqlStr;
            }

            // StudyPos is always true past the guard, so the study-date branch of each conditional
            // is the one used.
            sqlStr = sqlStr.Replace("datetime('now','localtime')", RetailGlobal.StudyPos ? "datetime('" + RetailGlobal.StudyDate.ToString("yyyy-MM-dd HH:mm:ss") + "')" : "datetime('now','localtime')");
            sqlStr = sqlStr.Replace("date('now','localtime')", RetailGlobal.StudyPos ? "date('" + RetailGlobal.StudyDate.ToString("yyyy-MM-dd HH:mm:ss") + "')" : "date('now','localtime')");
            sqlStr = sqlStr.Replace("time('now','localtime')", RetailGlobal.StudyPos ? "time('" + RetailGlobal.StudyDate.ToString("yyyy-MM-dd HH:mm:ss") + "')" : "time('now','localtime')");
            // strftime('%w') yields the weekday number, Sunday being 0, taken here from the study
            // timestamp.
            sqlStr = sqlStr.Replace("strftime('%w', 'now','localtime')", RetailGlobal.StudyPos ? "strftime('%w', '" + RetailGlobal.StudyDate.ToString("yyyy-MM-dd HH:mm:ss") + "')" : "strftime('%w', 'now','localtime')");
            return sqlStr;
        }


    }




}
