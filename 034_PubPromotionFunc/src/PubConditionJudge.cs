/*
 * Decides whether a sale's lines meet a promotion condition expression, in several variants that
 * differ in which lines count and which branches exist. Each variant gets LogicalExpression items
 * from PubRuleExpression.GetList. It totals amount or quantity over matching t_rm_saleflow lines,
 * or asks GetParamData/GetParamDataMI for the value, and compares that with a threshold from
 * GetResult according to LogicaFlag. Item results are folded using IsAnd and a count of failed
 * non-AND items. Many branches walk tier keys T1, T2, … in dicPram and overwrite failed tiers with
 * "9999999", so the caller's dictionary changes and later reads of it see those values.
 */
using PubPromotionFunc.Commen;
using EVMETOR.MODEL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PubPromotionFunc
{
    //判断促销条件是对应档数及类型方法类
    public static class PubConditionJudge
    {
        #region 判断促销条件（其他类）
        /// <summary>
        /// 判断促销条件（其他类）
        /// </summary>
        /// <param name="expression">表达式</param>
        /// <param name="dicPram">参数字典</param>
        /// <param name="ruleNo">政策类型</param>
        /// <returns>表达式运算结果</returns>
        public static bool JudgeConditionOthers(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, 
            GroupModel itemModel, t_rm_saleflow curSale, string expression, Dictionary<string, string> dicPram, string ruleNo, t_rm_plan_master master = null)
        {
            // A null or empty expression means there is no condition, so the method reports
            // success without looking at the sale lines.
            if (string.IsNullOrEmpty(expression))
            {
                return true;
            }

            // GetList turns the expression text into ordered LogicalExpression items. An
            // expression that yields no items is treated as a failed condition, not as an absent
            // one.
            List<LogicalExpression> list = PubRuleExpression.GetList(expression);

            if (list.Count == 0)
            {
                return false;
            }

            // result carries the running outcome. leftBrace counts failed non-AND items since the
            // last passing AND item. count counts only items that reach the combining step at the
            // end of the loop body, not those skipped by continue. Together they decide the return
            // value after the loop.
            bool result = true;
            int leftBrace = 0;
            int count = 0;

            // prama holds the total measured from the sale for the current item, parma the tier
            // value, and x the value prama is compared with. parmb is never assigned in this
            // method, so GetResult always receives 0 for it here.
            decimal x = 0;
            decimal parma = 0;
            decimal parmb = 0;
            decimal prama = 0;

            foreach (LogicalExpression express in list)
            {
                // prama restarts at 0 for every item, so totals from one expression item never
                // leak into the next.
                prama = 0;
                // Once an AND item has failed, result stays false and evaluation stops here.
                // Failed non-AND items never arrive here as false, because they reset result to
                // true below.
                if (!result)
                {
                    break;
                }

                // ADD, LIMIT and DOUBLE items, and items without a Result, carry no comparison.
                // They are skipped without being counted.
                if (express.CommandName == "ADD" || express.CommandName == "LIMIT" || express.CommandName == "DOUBLE" || express.Result == null)
                {
                    continue;
                }

                // Every dicPram entry whose key starts with ITEM, CLS or BRAND becomes a candidate
                // code, and the lists are rebuilt for each expression item. Brand codes are
                // upper-cased; item numbers and class codes are kept as given.
                ArrayList nCls = new ArrayList();
                ArrayList nBrand = new ArrayList();
                ArrayList nItem = new ArrayList();

                nItem.AddRange(dicPram.Where(a => a.Key.StartsWith("ITEM")).Select(e => e.Value).ToArray());
                nCls.AddRange(dicPram.Where(a => a.Key.StartsWith("CLS")).Select(e => e.Value).ToArray());
                nBrand.AddRange(dicPram.Where(a => a.Key.StartsWith("BRAND")).Select(e => e.Value.ToUpper()).ToArray());
                foreach (var item in listSaleFlow)
                {
                    // Lines with sell_way 'B' are left out, and
                    // PubAssistanceFunc.CheckPromotionItem decides per line whether it takes part.
                    // master is handed on unchanged and may be the null default.
                    if (item.sell_way != 'B' && PubAssistanceFunc.CheckPromotionItem(master, item))
                    {
                        bool sameCls = false;
                        bool sameBrand = false;
                        bool sameItem = false;

                        // Lookup uses the upper-cased item number against the ITEM codes exactly
                        // as they are stored in dicPram.
                        sameItem = nItem.Contains(item.item_no.ToUpper());

                        // Class codes are treated as nested two-character levels. For "010203" the
                        // prefixes "01", "0102" and "010203" are tried, and a match at any level
                        // marks the line. A trailing odd character is never part of a tried
                        // prefix, so "01020" only tries "01" and "0102".
                        for (int i = 1; i <= item.item_clsno.Length / 2; i++)
                        {
                            if (nCls.Contains(item.item_clsno.Substring(0, 2 * i)))
                            {
                                sameCls = true;
                            }
                        }

                        // With OpenBrandOneLevel6bit off, brands are matched by two-character
                        // level prefixes, like classes. With it on, only the whole brand code is
                        // compared.
                        if (!Commen.RetailGlobal.OpenBrandOneLevel6bit)
                        {
                            for (int i = 1; i <= item.item_brand.Length / 2; i++)
                            {
                                if (nBrand.Contains(item.item_brand.Substring(0, 2 * i)))
                                {
                                    sameBrand = true;
                                }
                            }

                            // An odd-length brand that matched no even prefix gets a second pass
                            // over odd-length prefixes up to the full code. For "ABC", the first
                            // pass tries "AB" and this pass tries "A" and "ABC".
                            if (!sameBrand && item.item_brand.Length % 2 > 0)
                            {
                                for (int i = 1; i <= item.item_brand.Length / 2 + 1; i++)
                                {
                                    if (nBrand.Contains(item.item_brand.Substring(0, 2 * i - 1)))
                                    {
                                        sameBrand = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (nBrand.Contains(item.item_brand))
                            {
                                sameBrand = true;
                            }
                        }

                        // A single match by class, brand or item number is enough for the line to
                        // count. An item that is neither amount nor quantity adds nothing.
                        if (sameCls || sameBrand || sameItem)
                        {
                            if (express.Result.IsAmt)
                            {
                                // Amount items in this method sum source_money;
                                // RetailGlobal.IsPromotionBySource is not consulted here.
                                prama = prama + item.source_money;
                            }
                            else if (express.Result.IsQty)
                            {
                                prama = prama + item.sale_qnty;
                            }
                        }
                    }
                }

                // Tier scan: T1, T2, … are read from dicPram in order until the first missing
                // number, so T1 and T3 without T2 checks only T1. result starts false, so an item
                // without a T1 key fails.
                bool moreParm = true;
                int t_Times = 1;

                result = false;
                while (moreParm)
                {
                    string parm = "T" + t_Times.ToString();

                    if (dicPram.ContainsKey(parm))
                    {
                        // TryDec turns the stored string into the tier value. After a failed tier
                        // has been rewritten, a later call reads "9999999" from the same key.
                        parma = dicPram[parm].TryDec();
                    }
                    else
                    {
                        parma = 0;
                        moreParm = false;
                        break;
                    }

                    // x is the value prama is compared with. GetResult receives the operator, the
                    // tier value and parmb, which is 0 in this method.
                    x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                    bool tag = false;

                    // An unknown LogicaFlag makes the tier fail.
                    switch (express.LogicaFlag)
                    {
                        case ">":
                            tag = prama > x;
                            break;
                        case ">=":
                            tag = prama >= x;
                            break;
                        case "=":
                            tag = prama == x;
                            break;
                        case "<":
                            tag = prama < x;
                            break;
                        case "<=":
                            tag = prama <= x;
                            break;
                        default:
                            tag = false;
                            break;
                    }

                    // The item passes if any tier passes, and each failing tier is overwritten in
                    // the caller's dicPram. Example: T1=100, T2=200, flag >=, prama=150, and
                    // suppose x equals each tier value. T1 passes, T2 fails and becomes "9999999",
                    // and result is true.
                    if (tag)
                    {
                        result = true;
                    }
                    else
                    {
                        //符合条件得档数替换（例T1,T2有T1符合，强制把T2等于非常大的数）
                        dicPram[parm] = "9999999";
                    }

                    // Every tier up to the first gap is checked even after one has passed, so
                    // every failing tier is rewritten.
                    t_Times++;
                }

                // A failed non-AND item does not stop evaluation. It is tallied in leftBrace and
                // result is reset, so the next item is still judged.
                if (!express.IsAnd && !result)
                {
                    leftBrace++;
                    result = true;
                }

                // A passing AND item clears the tally, so earlier failed non-AND items no longer
                // decide the outcome. A failing AND item leaves result false, and the next pass of
                // the loop breaks.
                if (express.IsAnd)
                {
                    if (result)
                    {
                        leftBrace = 0;
                    }
                }

                // Only items that got this far are counted; skipped items leave count unchanged.
                count++;
            }

            // If every counted item was a failed non-AND item, nothing passed, so the method
            // fails. Example: items A and B, both non-AND and both failing, give count 2 and
            // leftBrace 2, and the method returns false. If B were an AND item that passed,
            // leftBrace would drop to 0 and true would be returned.
            if (count == leftBrace && count != 0)
            {
                return false;
            }

            // In this method, a false result here traces back to an AND item that failed its tier
            // scan.
            return result;
        }
        #endregion

        #region 判断促销条件（减价）
        /// <summary>
        /// 判断促销条件（减价）
        /// </summary>
        /// <param name="expression">表达式</param>
        /// <param name="dicPram">参数字典</param>
        /// <returns>表达式运算结果</returns>
        public static bool JudgeCondition(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, 
            List<GroupModel> listSupcust, GroupModel itemModel, t_rm_saleflow curSale, string expression, Dictionary<string, string> dicPram, t_rm_plan_master master = null)
        {
            // Same entry rule as JudgeConditionOthers: an empty expression passes and an
            // expression with no items fails. This variant picks a branch by Result.TypeNo or
            // Result.CodeNo and filters lines by price.
            if (string.IsNullOrEmpty(expression))
            {
                return true;
            }

            List<LogicalExpression> list = PubRuleExpression.GetList(expression);

            if (list.Count == 0)
            {
                return false;
            }

            bool result = true;
            int leftBrace = 0;
            int count = 0;

            decimal x = 0;
            decimal parma = 0;
            decimal parmb = 0;
            decimal prama = 0;

            foreach (LogicalExpression express in list)
            {
                // As in JudgeConditionOthers, prama restarts at 0. A false result, whether from a
                // failed AND item or from the current-line gate below, ends the loop.
                prama = 0;
                if (!result)
                {
                    break;
                }

                if (express.CommandName == "ADD" || express.CommandName == "LIMIT" || express.CommandName == "DOUBLE" || express.Result == null)
                {
                    continue;
                }

                // WBCLS and OBCLS items total lines matched by class and brand. OBCLS counts a
                // line that matches either, and WBCLS counts only a line that matches both.
                if (express.Result.TypeNo == "WBCLS" || express.Result.TypeNo == "OBCLS")
                {
                    // Both code lists are built for either TypeNo; which of them must match is
                    // decided per line further down.
                    ArrayList nCls = new ArrayList();
                    ArrayList nBrand = new ArrayList();
                    nCls.AddRange(dicPram.Where(a => a.Key.StartsWith("CLS")).Select(e => e.Value).ToArray());
                    nBrand.AddRange(dicPram.Where(a => a.Key.StartsWith("BRAND")).Select(e => e.Value.ToUpper()).ToArray());

                    // When a current line is given, the item first checks it against the
                    // configured classes and brands. If neither matches, the whole call fails
                    // without summing.
                    if (curSale != null) //N多少限于多少的这种情况，只生成当这行NDS在在BD明细中时
                    {
                        string curcls = string.Empty;
                        // If Result.TypeNo equals Result.CodeNo, the codes come from curSale.
                        // Otherwise dicPram[CodeNo] supplies one string that is used as both class
                        // and brand, and a missing key throws KeyNotFoundException.
                        if (express.Result.TypeNo == express.Result.CodeNo)
                        {
                            curcls = curSale.item_clsno.Trim();
                        }
                        else
                        {
                            curcls = dicPram[express.Result.CodeNo];
                        }

                        string curBrand = string.Empty;
                        if (express.Result.TypeNo == express.Result.CodeNo)
                        {
                            curBrand = curSale.item_brand.Trim();
                        }
                        else
                        {
                            curBrand = dicPram[express.Result.CodeNo];
                        }

                        bool flag1 = false;
                        bool flag2 = false;
                        // The class test uses the same two-character level prefixes as the line
                        // loop further down.
                        for (int i = 1; i <= curcls.Length / 2; i++)
                        {
                            if (nCls.Contains(curcls.Substring(0, 2 * i)))
                            {
                                flag1 = true;
                            }
                        }

                        // Brand matching for the current line follows the same two passes, or the
                        // whole-code test when OpenBrandOneLevel6bit is set.
                        if (!Commen.RetailGlobal.OpenBrandOneLevel6bit)
                        {
                            for (int i = 1; i <= curBrand.Length / 2; i++)
                            {
                                if (nBrand.Contains(curBrand.Substring(0, 2 * i)))
                                {
                                    flag2 = true;
                                }
                            }

                            if (!flag2 && curBrand.Length % 2 > 0)
                            {
                                for (int i = 1; i <= curBrand.Length / 2 + 1; i++)
                                {
                                    if (nBrand.Contains(curBrand.Substring(0, 2 * i - 1)))
                                    {
                                        flag2 = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (nBrand.Contains(curBrand))
                            {
                                flag2 = true;
                            }
                        }
                        // Setting result to false and continuing skips the counting step. The next
                        // pass breaks on the false result, so the method returns false whatever
                        // items follow.
                        if (!flag1 && !flag2)
                        {
                            result = false;
                            continue; //直接下一行逻辑判断
                        }
                    }

                    // The line scan runs over the whole of listSaleFlow; curSale only decides
                    // whether the scan happens at all.
                    foreach (var item in listSaleFlow)
                    {
                        // A sale line counts only if sell_way is neither 'C' nor 'B', sale_price
                        // is non-zero, Gift_type is not "1" and CheckPromotionItem accepts it.
                        if (item.sell_way != 'C' && item.sell_way != 'B' && item.sale_price != 0 && item.Gift_type != "1" && PubAssistanceFunc.CheckPromotionItem(master, item))
                        {
                            // The price filter applies unless master.rule_no occurs as a substring
                            // of "DD/MD/DQ/MQ/PE/DE/DF" or RetailGlobal.IsSpePriceJoinFull is set.
                            // master must be non-null on this path because rule_no is read from
                            // it. When the filter applies, a line priced below vip_price (with
                            // SpecialPlanNoVipPrice) or below source_price is left out.
                            if (!"DD/MD/DQ/MQ/PE/DE/DF".Contains(master.rule_no) && !RetailGlobal.IsSpePriceJoinFull)
                            {
                                if (RetailGlobal.SpecialPlanNoVipPrice)
                                {
                                    //键入金额小于会员价
                                    if (item.sale_price < item.vip_price)
                                    {
                                        // continue moves on to the next sale line, so this line
                                        // adds nothing to prama.
                                        continue;
                                    }
                                }
                                else
                                {
                                    //键入金额小于原价
                                    if (item.sale_price < item.source_price)
                                    {
                                        continue;
                                    }
                                }
                            }

                            bool sameCls = false;
                            bool sameBrand = false;

                            // Class and brand matching repeat the prefix rules of
                            // JudgeConditionOthers. The line's brand is compared as stored against
                            // upper-cased codes.
                            for (int i = 1; i <= item.item_clsno.Length / 2; i++)
                            {
                                if (nCls.Contains(item.item_clsno.Substring(0, 2 * i)))
                                {
                                    sameCls = true;
                                }
                            }

                            if (!Commen.RetailGlobal.OpenBrandOneLevel6bit)
                            {
                                for (int i = 1; i <= item.item_brand.Length / 2; i++)
                                {
                                    if (nBrand.Contains(item.item_brand.Substring(0, 2 * i))) //只要有一个品牌查不到，全部算它没满足
                                    {
                                        sameBrand = true;
                                    }
                                }

                                if (!sameBrand && item.item_brand.Length % 2 > 0)
                                {
                                    for (int i = 1; i <= item.item_brand.Length / 2 + 1; i++)
                                    {
                                        if (nBrand.Contains(item.item_brand.Substring(0, 2 * i - 1))) //只要有一个品牌查不到，全部算它没满足
                                        {
                                            sameBrand = true;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (nBrand.Contains(item.item_brand))
                                {
                                    sameBrand = true;
                                }
                            }

                            // For OBCLS, a class or brand match is enough. Amount totals use
                            // source_money when RetailGlobal.IsPromotionBySource is set and
                            // sale_money otherwise. Quantity totals use sale_qnty.
                            if (express.Result.TypeNo == "OBCLS") //"或者"品类组合
                            {
                                if (sameCls || sameBrand)
                                {
                                    if (express.Result.IsAmt)
                                    {
                                        // 参加促销的商品总额以优惠后（合买算法,批零混合促销算法新增处理所有明细能否按新零售商品原售价+原价）或者真实支出金额
                                        if (RetailGlobal.IsPromotionBySource)
                                        {
                                            prama = prama + item.source_money;
                                        }
                                        else
                                        {
                                            prama = prama + item.sale_money;
                                        }
                                    }
                                    else if (express.Result.IsQty)
                                    {
                                        prama = prama + item.sale_qnty;
                                    }
                                }
                            }

                            // For WBCLS, the line must match both a class and a brand. The amount
                            // and quantity rules are those of OBCLS above.
                            if (express.Result.TypeNo == "WBCLS") //"而且"品类组合
                            {
                                if (sameCls)
                                {
                                    if (sameBrand)
                                    {
                                        if (express.Result.IsAmt)
                                        {
                                            // 参加促销的商品总额以优惠后（合买算法,批零混合促销算法新增处理所有明细能否按新零售商品原售价+原价）或者真实支出金额
                                            if (RetailGlobal.IsPromotionBySource)
                                            {
                                                prama = prama + item.source_money;
                                            }
                                            else
                                            {
                                                prama = prama + item.sale_money;
                                            }
                                        }
                                        else if (express.Result.IsQty)
                                        {
                                            prama = prama + item.sale_qnty;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The tier scan is the same as in JudgeConditionOthers. parmb is 0 here unless
                    // an earlier item in the list went through the GetParamData branch at the end
                    // and set it.
                    bool moreParm = true;
                    int t_Times = 1;

                    result = false;
                    while (moreParm)
                    {
                        string parm = "T" + t_Times.ToString();

                        if (dicPram.ContainsKey(parm))
                        {
                            parma = dicPram[parm].TryDec();
                        }
                        else
                        {
                            parma = 0;
                            moreParm = false;
                            break;
                        }

                        x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                        bool tag = false;

                        switch (express.LogicaFlag)
                        {
                            case ">":
                                tag = prama > x;
                                break;
                            case ">=":
                                tag = prama >= x;
                                break;
                            case "=":
                                tag = prama == x;
                                break;
                            case "<":
                                tag = prama < x;
                                break;
                            case "<=":
                                tag = prama <= x;
                                break;
                            default:
                                tag = false;
                                break;
                        }

                        // Any passing tier makes the item pass; each failing tier is rewritten to
                        // "9999999" in dicPram.
                        if (tag)
                        {
                            result = true;
                        }
                        else
                        {
                            //符合条件得档数替换（例T1,T2有T1符合，强制把T2等于非常大的数）
                            dicPram[parm] = "9999999";
                        }

                        t_Times++;
                    }
                }
                else if (express.Result.TypeNo == "RCLS")
                {
                    // RCLS counts quantity only, whatever IsAmt says. Every line that
                    // CheckPromotionItem accepts and whose class has a listed two-character level
                    // prefix adds its sale_qnty.
                    ArrayList nList = new ArrayList();

                    nList.AddRange(dicPram.Where(a => a.Key.StartsWith("CLS")).Select(e => e.Value).ToArray());

                    foreach (var item in listSaleFlow)
                    {
                        // CheckPromotionItem is the only filter here. Lines with Gift_type "1",
                        // zero sale_price or any sell_way still count.
                        if (PubAssistanceFunc.CheckPromotionItem(master, item))
                        {
                            bool same = false;

                            for (int i = 1; i <= item.item_clsno.Length / 2; i++)
                            {
                                if (nList.Contains(item.item_clsno.Substring(0, 2 * i)))
                                {
                                    same = true;
                                }
                            }

                            if (same)
                            {
                                prama = prama + item.sale_qnty;
                            }
                        }
                    }

                    bool moreParm = true;
                    int t_Times = 1;

                    // The tier scan is the same as above, but with RCLS the compared total is
                    // always a quantity.
                    result = false;
                    while (moreParm)
                    {
                        string parm = "T" + t_Times.ToString();

                        if (dicPram.ContainsKey(parm))
                        {
                            parma = dicPram[parm].TryDec();
                        }
                        else
                        {
                            parma = 0;
                            moreParm = false;
                            break;
                        }

                        x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                        bool tag = false;

                        switch (express.LogicaFlag)
                        {
                            case ">":
                                tag = prama > x;
                                break;
                            case ">=":
                                tag = prama >= x;
                                break;
                            case "=":
                                tag = prama == x;
                                break;
                            case "<":
                                tag = prama < x;
                                break;
                            case "<=":
                                tag = prama <= x;
                                break;
                            default:
                                tag = false;
                                break;
                        }

                        if (tag)
                        {
                            result = true;
                        }
                        else
                        {
                            //符合条件得档数替换（例T1,T2有T1符合，强制把T2等于非常大的数）
                            dicPram[parm] = "9999999";
                        }

                        t_Times++;
                    }
                }
                else if (express.Result.TypeNo == "RBRAND")
                {
                    // RBRAND also sums sale_qnty only. The brand tests run inside the
                    // two-character level loop, so a brand shorter than two characters is never
                    // tested. Odd-length prefixes are not tried in this branch.
                    ArrayList nList = new ArrayList();

                    nList.AddRange(dicPram.Where(a => a.Key.StartsWith("BRAND")).Select(e => e.Value.ToUpper()).ToArray());

                    foreach (var item in listSaleFlow)
                    {
                        if (PubAssistanceFunc.CheckPromotionItem(master, item))
                        {
                            bool same = false;

                            for (int i = 1; i <= item.item_brand.Length / 2; i++)
                            {
                                if (!Commen.RetailGlobal.OpenBrandOneLevel6bit)
                                {
                                    if (nList.Contains(item.item_brand.Substring(0, 2 * i)))
                                    {
                                        same = true;
                                    }
                                }
                                else
                                {
                                    if (nList.Contains(item.item_brand))
                                    {
                                        same = true;
                                    }
                                }
                            }

                            if (same)
                            {
                                // Quantity is summed even when the item is flagged as an amount
                                // item.
                                prama = prama + item.sale_qnty;
                            }
                        }
                    }

                    bool moreParm = true;
                    int t_Times = 1;

                    result = false;
                    while (moreParm)
                    {
                        string parm = "T" + t_Times.ToString();

                        if (dicPram.ContainsKey(parm))
                        {
                            parma = dicPram[parm].TryDec();
                        }
                        else
                        {
                            parma = 0;
                            moreParm = false;
                            break;
                        }

                        x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                        bool tag = false;

                        switch (express.LogicaFlag)
                        {
                            case ">":
                                tag = prama > x;
                                break;
                            case ">=":
                                tag = prama >= x;
                                break;
                            case "=":
                                tag = prama == x;
                                break;
                            case "<":
                                tag = prama < x;
                                break;
                            case "<=":
                                tag = prama <= x;
                                break;
                            default:
                                tag = false;
                                break;
                        }

                        if (tag)
                        {
                            result = true;
                        }
                        else
                        {
                            //符合条件得档数替换（例T1,T2有T1符合，强制把T2等于非常大的数）
                            dicPram[parm] = "9999999";
                        }

                        t_Times++;
                    }
                }
                else if (express.Result.TypeNo == "SUPCUST")
                {
                    // SUPCUST sums the sale_qnty of accepted lines whose main_supcust exactly
                    // equals one of the SUPCUST codes. The codes are upper-cased, and main_supcust
                    // is compared as stored.
                    ArrayList nList = new ArrayList();

                    nList.AddRange(dicPram.Where(a => a.Key.StartsWith("SUPCUST")).Select(e => e.Value.ToUpper()).ToArray());

                    foreach (var item in listSaleFlow)
                    {
                        if (PubAssistanceFunc.CheckPromotionItem(master, item))
                        {
                            bool same = false;

                            if (nList.Contains(item.main_supcust))
                            {
                                same = true;
                            }

                            if (same)
                            {
                                prama = prama + item.sale_qnty;
                            }
                        }
                    }

                    bool moreParm = true;
                    int t_Times = 1;

                    result = false;
                    while (moreParm)
                    {
                        string parm = "T" + t_Times.ToString();

                        if (dicPram.ContainsKey(parm))
                        {
                            parma = dicPram[parm].TryDec();
                        }
                        else
                        {
                            parma = 0;
                            moreParm = false;
                            break;
                        }

                        x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                        bool tag = false;

                        switch (express.LogicaFlag)
                        {
                            case ">":
                                tag = prama > x;
                                break;
                            case ">=":
                                tag = prama >= x;
                                break;
                            case "=":
                                tag = prama == x;
                                break;
                            case "<":
                                tag = prama < x;
                                break;
                            case "<=":
                                tag = prama <= x;
                                break;
                            default:
                                tag = false;
                                break;
                        }

                        if (tag)
                        {
                            result = true;
                        }
                        else
                        {
                            //符合条件得档数替换（例T1,T2有T1符合，强制把T2等于非常大的数）
                            dicPram[parm] = "9999999";
                        }

                        t_Times++;
                    }
                }
                else if (express.Result.TypeNo == "RITEM")
                {
                    // RITEM sums the sale_qnty of accepted lines whose item_no exactly equals an
                    // ITEM code from dicPram, with no case change on either side.
                    ArrayList nList = new ArrayList();

                    nList.AddRange(dicPram.Where(a => a.Key.StartsWith("ITEM")).Select(e => e.Value).ToArray());

                    foreach (var item in listSaleFlow)
                    {
                        if (PubAssistanceFunc.CheckPromotionItem(master, item))
                        {
                            bool same = false;

                            if (nList.Contains(item.item_no))
                            {
                                same = true;
                            }

                            if (same)
                            {
                                prama = prama + item.sale_qnty;
                            }
                        }
                    }

                    bool moreParm = true;
                    int t_Times = 1;

                    result = false;
                    while (moreParm)
                    {
                        string parm = "T" + t_Times.ToString();

                        if (dicPram.ContainsKey(parm))
                        {
                            parma = dicPram[parm].TryDec();
                        }
                        else
                        {
                            parma = 0;
                            moreParm = false;
                            break;
                        }

                        x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                        bool tag = false;

                        switch (express.LogicaFlag)
                        {
                            case ">":
                                tag = prama > x;
                                break;
                            case ">=":
                                tag = prama >= x;
                                break;
                            case "=":
                                tag = prama == x;
                                break;
                            case "<":
                                tag = prama < x;
                                break;
                            case "<=":
                                tag = prama <= x;
                                break;
                            default:
                                tag = false;
                                break;
                        }

                        if (tag)
                        {
                            result = true;
                        }
                        else
                        {
                            //符合条件得档数替换（例T1,T2有T1符合，强制把T2等于非常大的数）
                            dicPram[parm] = "9999999";
                        }

                        t_Times++;
                    }
                }
                else if (express.Result.CodeNo == "ITEMN" || express.Result.CodeNo == "CLSN" || express.Result.CodeNo == "BRANDN")
                {
                    // ITEMN, CLSN and BRANDN items are selected by CodeNo, and only after every
                    // TypeNo branch above has been ruled out.
                    ArrayList nItem = new ArrayList();
                    ArrayList nCls = new ArrayList();
                    ArrayList nBrand = new ArrayList();

                    // All three code lists are built, and any one match lets a line count.
                    nItem.AddRange(dicPram.Where(a => a.Key.StartsWith("ITEM")).Select(e => e.Value).ToArray());
                    nCls.AddRange(dicPram.Where(a => a.Key.StartsWith("CLS")).Select(e => e.Value).ToArray());
                    nBrand.AddRange(dicPram.Where(a => a.Key.StartsWith("BRAND")).Select(e => e.Value.ToUpper()).ToArray());

                    foreach (var item in listSaleFlow)
                    {
                        // The line filter and price filter are those of the WBCLS/OBCLS branch,
                        // including the read of master.rule_no.
                        if (item.sell_way != 'C' && item.sell_way != 'B' && item.sale_price != 0 && item.Gift_type != "1" && PubAssistanceFunc.CheckPromotionItem(master, item))
                        {
                            if (!"DD/MD/DQ/MQ/PE/DE/DF".Contains(master.rule_no) && !RetailGlobal.IsSpePriceJoinFull)
                            {
                                if (RetailGlobal.SpecialPlanNoVipPrice)
                                {
                                    //键入金额小于会员价
                                    if (item.sale_price < item.vip_price)
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    //键入金额小于原价
                                    if (item.sale_price < item.source_price)
                                    {
                                        continue;
                                    }
                                }
                            }

                            bool sameItem = false;
                            bool sameCls = false;
                            bool sameBrand = false;

                            // Item numbers are matched exactly here, without the upper-casing used
                            // in JudgeConditionOthers.
                            sameItem = nItem.Contains(item.item_no);

                            for (int i = 1; i <= item.item_clsno.Length / 2; i++)
                            {
                                if (nCls.Contains(item.item_clsno.Substring(0, 2 * i)))
                                {
                                    sameCls = true;
                                }
                            }

                            if (!Commen.RetailGlobal.OpenBrandOneLevel6bit)
                            {
                                for (int i = 1; i <= item.item_brand.Length / 2; i++)
                                {
                                    if (nBrand.Contains(item.item_brand.Substring(0, 2 * i)))
                                    {
                                        sameBrand = true;
                                    }
                                }
                                if (!sameBrand && item.item_brand.Length % 2 > 0)
                                {
                                    for (int i = 1; i <= item.item_brand.Length / 2 + 1; i++)
                                    {
                                        if (nBrand.Contains(item.item_brand.Substring(0, 2 * i - 1)))
                                        {
                                            sameBrand = true;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (nBrand.Contains(item.item_brand))
                                {
                                    sameBrand = true;
                                }
                            }

                            // Matched lines are summed only when TypeNo is ITEM, CLS or BRAND.
                            // With any other TypeNo, prama stays 0 for the comparison.
                            if (express.Result.TypeNo == "ITEM" || express.Result.TypeNo == "CLS" || express.Result.TypeNo == "BRAND")
                            {
                                if (sameItem || sameCls || sameBrand)
                                {
                                    if (express.Result.IsAmt)
                                    {
                                        // 参加促销的商品总额以优惠后（合买算法,批零混合促销算法新增处理所有明细能否按新零售商品原售价+原价）或者真实支出金额
                                        if (RetailGlobal.IsPromotionBySource)
                                        {
                                            prama = prama + item.source_money;
                                        }
                                        else
                                        {
                                            prama = prama + item.sale_money;
                                        }
                                    }
                                    else if (express.Result.IsQty)
                                    {
                                        prama = prama + item.sale_qnty;
                                    }
                                }
                            }
                        }
                    }

                    // Unlike the tier scans, this branch reads a single threshold key.
                    result = false;
                    string tempkey = "T2";

                    // Quantity is checked before amount, so an item flagged as both reads T2. An
                    // item flagged as neither also keeps T2.
                    if (express.Result.IsQty)
                    {
                        tempkey = "T2";
                    }
                    else if (express.Result.IsAmt)
                    {
                        // Amount items read T1.
                        tempkey = "T1";
                    }

                    // A missing threshold key leaves the whole expression loop through break, with
                    // result already false, so the method returns false.
                    if (dicPram.ContainsKey(tempkey))
                    {
                        parma = dicPram[tempkey].TryDec();
                    }
                    else
                    {
                        parma = 0;
                        break;
                    }

                    bool tag = false;

                    // GetResult still receives parmb, which is 0 unless an earlier item set it in
                    // the GetParamData branch.
                    x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                    switch (express.LogicaFlag)
                    {
                        case ">":
                            tag = prama > x;
                            break;
                        case ">=":
                            tag = prama >= x;
                            break;
                        case "=":
                            tag = prama == x;
                            break;
                        case "<":
                            tag = prama < x;
                            break;
                        case "<=":
                            tag = prama <= x;
                            break;
                        default:
                            tag = false;
                            break;
                    }

                    // A failing comparison rewrites only this one key in dicPram.
                    if (tag)
                    {
                        result = true;
                    }
                    else
                    {
                        //符合条件得档数替换（例T1,T2有T1符合，强制把T2等于非常大的数）
                        dicPram[tempkey] = "9999999";
                    }
                }
                else
                {
                    // Any other item is valued by PubRuleExpression.GetParamData from dicPram, the
                    // group models and curSale, instead of by scanning sale lines here.
                    prama = PubRuleExpression.GetParamData(express.Result, dicPram, allModel, listCls, listBrand, itemModel, curSale);
                    // An item with neither ParmA nor ParmB has nothing to compare against. It is
                    // skipped uncounted and leaves result as it was.
                    if (express.ParmA == null && express.ParmB == null)
                    {
                        continue;
                    }

                    if (express.ParmA != null)
                    {
                        // ParmA and ParmB go through the same GetParamData call as Result, and an
                        // absent operand is taken as 0.
                        parma = PubRuleExpression.GetParamData(express.ParmA, dicPram, allModel, listCls, listBrand, itemModel, curSale);
                    }
                    else
                    {
                        parma = 0;
                    }

                    if (express.ParmB != null)
                    {
                        parmb = PubRuleExpression.GetParamData(express.ParmB, dicPram, allModel, listCls, listBrand, itemModel, curSale);
                    }
                    else
                    {
                        parmb = 0;
                    }

                    x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                    // This branch sets result directly from one comparison and writes nothing back
                    // into dicPram.
                    switch (express.LogicaFlag)
                    {
                        case ">":
                            result = prama > x;
                            break;
                        case ">=":
                            result = prama >= x;
                            break;
                        case "=":
                            result = prama == x;
                            break;
                        case "<":
                            result = prama < x;
                            break;
                        case "<=":
                            result = prama <= x;
                            break;
                        default:
                            result = false;
                            break;
                    }
                }

                // Failed non-AND items are tallied and reset to true, and a passing AND item
                // clears the tally, as in JudgeConditionOthers.
                if (!express.IsAnd && !result)
                {
                    leftBrace++;
                    result = true;
                }

                if (express.IsAnd)
                {
                    if (result)
                    {
                        leftBrace = 0;
                    }
                }

                // count grows only for items that reached this point, which the final check
                // depends on.
                count++;
            }

            if (count == leftBrace && count != 0)
            {
                return false;
            }

            // A false result here comes from an AND item that failed, from the current-line gate,
            // or from a missing single threshold key.
            return result;
        }
        #endregion

        #region 判断促销条件（会员价、附加的N百包邮）
        /// <summary>
        /// 判断促销条件（会员价、附加的N百包邮）
        /// </summary>
        /// <param name="expression">表达式</param>
        /// <param name="dicPram">参数字典</param>
        /// <returns>表达式运算结果</returns>
        public static bool JudgeConditionMP(List<t_rm_saleflow> listSaleFlow, string expression, t_rm_plan_master master, Dictionary<string, string> dicPram)
        {
            // Unlike the other variants, an empty expression fails here, and an expression with no
            // items fails too. master must be non-null, because range_flag is read for every
            // judged item.
            if (string.IsNullOrEmpty(expression))
            {
                return false;
            }

            List<LogicalExpression> list = PubRuleExpression.GetList(expression);

            if (list.Count == 0)
            {
                return false;
            }

            bool result = true;
            int leftBrace = 0;
            int count = 0;

            decimal x = 0;
            decimal parma = 0;
            decimal parmb = 0;
            decimal prama = 0;

            foreach (LogicalExpression express in list)
            {
                prama = 0;
                if (!result)
                {
                    break;
                }

                if (express.CommandName == "ADD" ||
                    express.CommandName == "LIMIT" ||
                    express.CommandName == "DOUBLE" ||
                    express.Result == null)
                {
                    continue;
                }

                // Only a master with range_flag "I" measures anything. For any other range_flag,
                // each item reaches the combining step with result still true, so any expression
                // that yields items passes.
                if (master.range_flag == "I")
                {
                    // Candidate codes come from the ITEM, CLS and BRAND keys. Item and class codes
                    // are kept as given, and brand codes are upper-cased.
                    ArrayList itemList = new ArrayList();
                    ArrayList clsList = new ArrayList();
                    ArrayList brandList = new ArrayList();
                    itemList.AddRange(dicPram.Where(a => a.Key.StartsWith("ITEM")).Select(e => e.Value).ToArray());
                    clsList.AddRange(dicPram.Where(a => a.Key.StartsWith("CLS")).Select(e => e.Value).ToArray());
                    brandList.AddRange(dicPram.Where(a => a.Key.StartsWith("BRAND")).Select(e => e.Value.ToUpper()).ToArray());
                    foreach (var item in listSaleFlow)
                    {
                        // An accepted line must not have sell_way 'C' or 'B', must have a non-zero
                        // sale_price and a Gift_type other than "1", and must pass
                        // CheckPromotionItem.
                        if (item.sell_way != 'C' && item.sale_price != 0 && item.Gift_type != "1" && item.sell_way != 'B' && PubAssistanceFunc.CheckPromotionItem(master, item))
                        {
                            // The price filter here does not look at master.rule_no. It depends
                            // only on IsSpePriceJoinFull and SpecialPlanNoVipPrice.
                            if (!RetailGlobal.IsSpePriceJoinFull)
                            {
                                if (RetailGlobal.SpecialPlanNoVipPrice)
                                {
                                    //键入金额小于会员价
                                    if (item.sale_price < item.vip_price)
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    //键入金额小于原价
                                    if (item.sale_price < item.source_price)
                                    {
                                        continue;
                                    }
                                }
                            }

                            bool sameItem = false;
                            bool sameBrand = false;
                            bool sameCls = false;
                            // Item and brand are matched as whole codes after upper-casing the
                            // line's values, whatever OpenBrandOneLevel6bit says. Only classes use
                            // level prefixes.
                            sameItem = itemList.Contains(item.item_no.ToUpper());
                            sameBrand = brandList.Contains(item.item_brand.ToUpper());
                            // A line adds to the total at most once, whether it matches on one or
                            // more class levels, on the item or on the brand.
                            for (int i = 1; i <= item.item_clsno.Length / 2; i++)
                            {
                                if (!sameCls && clsList.Contains(item.item_clsno.Substring(0, 2 * i)))
                                {
                                    sameCls = true;
                                    if (express.Result.IsAmt)
                                    {
                                        // 参加促销的商品总额以优惠后（合买算法,批零混合促销算法新增处理所有明细能否按新零售商品原售价+原价）或者真实支出金额
                                        if (RetailGlobal.IsPromotionBySource)
                                        {
                                            prama = prama + item.source_money;
                                        }
                                        else
                                        {
                                            prama = prama + item.sale_money;
                                        }
                                    }
                                    else if (express.Result.IsQty)
                                    {
                                        prama = prama + item.sale_qnty;
                                    }
                                }
                            }
                            // The order of precedence is class, then item, then brand. Example:
                            // for an amount item with IsPromotionBySource off, a line with
                            // sale_money 30 that matches by item and by brand but not by class
                            // adds 30 once, through the item test.
                            if (sameItem && !sameCls)
                            {
                                if (express.Result.IsAmt)
                                {
                                    // 参加促销的商品总额以优惠后（合买算法,批零混合促销算法新增处理所有明细能否按新零售商品原售价+原价）或者真实支出金额
                                    if (RetailGlobal.IsPromotionBySource)
                                    {
                                        prama = prama + item.source_money;
                                    }
                                    else
                                    {
                                        prama = prama + item.sale_money;
                                    }
                                }
                                else if (express.Result.IsQty)
                                {
                                    prama = prama + item.sale_qnty;
                                }
                            }
                            // Brand adds the line only when neither class nor item matched it.
                            if (sameBrand && !sameCls && !sameItem)
                            {
                                if (express.Result.IsAmt)
                                {
                                    // 参加促销的商品总额以优惠后（合买算法,批零混合促销算法新增处理所有明细能否按新零售商品原售价+原价）或者真实支出金额
                                    if (RetailGlobal.IsPromotionBySource)
                                    {
                                        prama = prama + item.source_money;
                                    }
                                    else
                                    {
                                        prama = prama + item.sale_money;
                                    }
                                }
                                else if (express.Result.IsQty)
                                {
                                    prama = prama + item.sale_qnty;
                                }
                            }
                        }
                    }
                    // The tier scan is as in the other variants, and failing tiers are rewritten
                    // in dicPram.
                    bool moreParm = true;
                    int t_Times = 1;

                    result = false;
                    while (moreParm)
                    {
                        string parm = "T" + t_Times.ToString();

                        if (dicPram.ContainsKey(parm))
                        {
                            parma = dicPram[parm].TryDec();
                        }
                        else
                        {
                            parma = 0;
                            moreParm = false;
                            break;
                        }

                        x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                        bool tag = false;

                        switch (express.LogicaFlag)
                        {
                            case ">":
                                tag = prama > x;
                                break;
                            case ">=":
                                tag = prama >= x;
                                break;
                            case "=":
                                tag = prama == x;
                                break;
                            case "<":
                                tag = prama < x;
                                break;
                            case "<=":
                                tag = prama <= x;
                                break;
                            default:
                                tag = false;
                                break;
                        }

                        if (tag)
                        {
                            result = true;
                        }
                        else
                        {
                            //符合条件得档数替换（例T1,T2有T1符合，强制把T2等于非常大的数）
                            dicPram[parm] = "9999999";
                        }

                        t_Times++;
                    }
                }
                // For a range_flag other than "I", this step sees result as true and clears
                // leftBrace on AND items.
                if (!express.IsAnd && !result)
                {
                    leftBrace++;
                    result = true;
                }

                if (express.IsAnd)
                {
                    if (result)
                    {
                        leftBrace = 0;
                    }
                }

                // Items are counted whether or not range_flag is "I".
                count++;
            }

            if (count == leftBrace && count != 0)
            {
                return false;
            }

            return result;
        }
        #endregion

        #region 满减里面定时定额的计算
        /// <summary>
        /// Like JudgeCondition, but without the SUPCUST and ITEMN/CLSN/BRANDN branches; those items
        /// fall to the GetParamData branch. Its WBCLS/OBCLS tier scan steps through even tiers when
        /// master.rule_no is FI or FO. master must be non-null when a WBCLS or OBCLS item is
        /// reached, because rule_no is read there.
        /// </summary>
        public static bool JudgeConditionWO(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, GroupModel itemModel,
            t_rm_saleflow curSale, string expression, t_rm_plan_master master, Dictionary<string, string> dicPram)
        {
            // An empty expression passes, and an expression that gives no items fails.
            if (string.IsNullOrEmpty(expression))
            {
                return true;
            }

            List<LogicalExpression> list = PubRuleExpression.GetList(expression);

            if (list.Count == 0)
            {
                return false;
            }

            bool result = true;
            int leftBrace = 0;
            int count = 0;

            decimal x = 0;
            decimal parma = 0;
            decimal parmb = 0;
            decimal prama = 0;

            foreach (LogicalExpression express in list)
            {
                // prama restarts for each item, and a false result stops the loop.
                prama = 0;
                if (!result)
                {
                    break;
                }

                if (express.CommandName == "ADD" || express.CommandName == "LIMIT" || express.CommandName == "DOUBLE" || express.Result == null)
                {
                    continue;
                }

                // WBCLS/OBCLS handling follows JudgeCondition, including the current-line gate
                // that fails the call when neither class nor brand matches.
                if (express.Result.TypeNo == "WBCLS" || express.Result.TypeNo == "OBCLS")
                {
                    ArrayList nCls = new ArrayList();
                    ArrayList nBrand = new ArrayList();
                    nCls.AddRange(dicPram.Where(a => a.Key.StartsWith("CLS")).Select(e => e.Value).ToArray());
                    nBrand.AddRange(dicPram.Where(a => a.Key.StartsWith("BRAND")).Select(e => e.Value.ToUpper()).ToArray());

                    // The codes come from curSale when TypeNo equals CodeNo and otherwise from
                    // dicPram[CodeNo]; a missing key throws.
                    if (curSale != null) //N多少限于多少的这种情况，只生成当这行NDS在在BD明细中时
                    {
                        string curcls = string.Empty;
                        if (express.Result.TypeNo == express.Result.CodeNo)
                        {
                            curcls = curSale.item_clsno.Trim();
                        }
                        else
                        {
                            curcls = dicPram[express.Result.CodeNo];
                        }

                        string curBrand = string.Empty;
                        if (express.Result.TypeNo == express.Result.CodeNo)
                        {
                            curBrand = curSale.item_brand.Trim();
                        }
                        else
                        {
                            curBrand = dicPram[express.Result.CodeNo];
                        }

                        bool flag1 = false;
                        bool flag2 = false;
                        for (int i = 1; i <= curcls.Length / 2; i++)
                        {
                            if (nCls.Contains(curcls.Substring(0, 2 * i)))
                            {
                                flag1 = true;
                            }
                        }

                        if (!Commen.RetailGlobal.OpenBrandOneLevel6bit)
                        {
                            for (int i = 1; i <= curBrand.Length / 2; i++)
                            {
                                if (nBrand.Contains(curBrand.Substring(0, 2 * i)))
                                {
                                    flag2 = true;
                                }
                            }

                            if (!flag2 && curBrand.Length % 2 > 0)
                            {
                                for (int i = 1; i <= curBrand.Length / 2 + 1; i++)
                                {
                                    if (nBrand.Contains(curBrand.Substring(0, 2 * i - 1)))
                                    {
                                        flag2 = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (nBrand.Contains(curBrand))
                            {
                                flag2 = true;
                            }
                        }

                        // result is false and the item is uncounted, so the next pass breaks and
                        // the method returns false.
                        if (!flag1 && !flag2)
                        {
                            result = false;
                            continue; //直接下一行逻辑判断
                        }
                    }
                    // All sale lines are scanned; curSale only controls whether the scan is
                    // reached.
                    foreach (var item in listSaleFlow)
                    {
                        // Lines with sell_way 'B' are not excluded here. Only sell_way 'C', a zero
                        // sale_price and Gift_type "1" are excluded, along with lines that
                        // CheckPromotionItem rejects.
                        if (item.sell_way != 'C' && item.sale_price != 0 && item.Gift_type != "1" && PubAssistanceFunc.CheckPromotionItem(master, item))
                        {
                            // The price filter applies whenever IsSpePriceJoinFull is off, with no
                            // rule_no exemption list.
                            if (!RetailGlobal.IsSpePriceJoinFull)
                            {
                                if (RetailGlobal.SpecialPlanNoVipPrice)
                                {
                                    //键入金额小于会员价
                                    if (item.sale_price < item.vip_price)
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    //键入金额小于原价
                                    if (item.sale_price < item.source_price)
                                    {
                                        continue;
                                    }
                                }
                            }

                            bool sameCls = false;
                            bool sameBrand = false;

                            for (int i = 1; i <= item.item_clsno.Length / 2; i++)
                            {
                                if (nCls.Contains(item.item_clsno.Substring(0, 2 * i)))
                                {
                                    sameCls = true;
                                }
                            }

                            if (!Commen.RetailGlobal.OpenBrandOneLevel6bit)
                            {
                                for (int i = 1; i <= item.item_brand.Length / 2; i++)
                                {
                                    if (nBrand.Contains(item.item_brand.Substring(0, 2 * i))) //只要有一个品牌查不到，全部算它没满足
                                    {
                                        sameBrand = true;
                                    }
                                }

                                if (!sameBrand && item.item_brand.Length % 2 > 0)
                                {
                                    for (int i = 1; i <= item.item_brand.Length / 2 + 1; i++)
                                    {
                                        if (nBrand.Contains(item.item_brand.Substring(0, 2 * i - 1))) //只要有一个品牌查不到，全部算它没满足
                                        {
                                            sameBrand = true;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (nBrand.Contains(item.item_brand))
                                {
                                    sameBrand = true;
                                }
                            }

                            // Amount totals choose source_money or sale_money by
                            // IsPromotionBySource, as in JudgeCondition.
                            if (express.Result.TypeNo == "OBCLS")  //"或者"品类组合
                            {
                                if (sameCls || sameBrand)
                                {
                                    if (express.Result.IsAmt)
                                    {
                                        // 参加促销的商品总额以优惠后（合买算法,批零混合促销算法新增处理所有明细能否按新零售商品原售价+原价）或者真实支出金额
                                        if (RetailGlobal.IsPromotionBySource)
                                        {
                                            prama = prama + item.source_money;
                                        }
                                        else
                                        {
                                            prama = prama + item.sale_money;
                                        }
                                    }
                                    else if (express.Result.IsQty)
                                    {
                                        prama = prama + item.sale_qnty;
                                    }
                                }
                            }

                            if (express.Result.TypeNo == "WBCLS")  //"而且"品类组合
                            {
                                if (sameCls)
                                {
                                    if (sameBrand)
                                    {
                                        if (express.Result.IsAmt)
                                        {
                                            // 参加促销的商品总额以优惠后（合买算法,批零混合促销算法新增处理所有明细能否按新零售商品原售价+原价）或者真实支出金额
                                            if (RetailGlobal.IsPromotionBySource)
                                            {
                                                prama = prama + item.source_money;
                                            }
                                            else
                                            {
                                                prama = prama + item.sale_money;
                                            }
                                        }
                                        else if (express.Result.IsQty)
                                        {
                                            prama = prama + item.sale_qnty;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    bool moreParm = true;
                    int t_Times = 1;
                    // For FI and FO masters the scan reads T2, T4, T6, … and stops at the first
                    // missing even key; odd keys are never read or rewritten. Example: T2=100,
                    // T4=300, flag >=, prama=150, and suppose x equals the tier. T2 passes, T4
                    // fails and is set to "9999999", and with no T6 the scan ends with result
                    // true.
                    if (master.rule_no == "FI" || master.rule_no == "FO")
                    {
                        t_Times = 2;
                    }

                    result = false;
                    while (moreParm)
                    {
                        string parm = "T" + t_Times.ToString();

                        if (dicPram.ContainsKey(parm))
                        {
                            parma = dicPram[parm].TryDec();
                        }
                        else
                        {
                            parma = 0;
                            moreParm = false;
                            break;
                        }

                        x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                        bool tag = false;

                        switch (express.LogicaFlag)
                        {
                            case ">":
                                tag = prama > x;
                                break;
                            case ">=":
                                tag = prama >= x;
                                break;
                            case "=":
                                tag = prama == x;
                                break;
                            case "<":
                                tag = prama < x;
                                break;
                            case "<=":
                                tag = prama <= x;
                                break;
                            default:
                                tag = false;
                                break;
                        }

                        if (tag)
                        {
                            result = true;
                        }
                        else
                        {
                            // For FI and FO, t_Times is always even here, so the even check holds
                            // and every failed tier that is read gets rewritten, as in the other
                            // case.
                            if (master.rule_no == "FI" || master.rule_no == "FO")
                            {
                                if (t_Times % 2 == 0)
                                {
                                    //符合条件得档数替换（例T1,T2有T1符合，强制把T2等于非常大的数）
                                    dicPram[parm] = "9999999";
                                }
                            }
                            else
                            {
                                //符合条件得档数替换（例T1,T2有T1符合，强制把T2等于非常大的数）
                                dicPram[parm] = "9999999";
                            }
                        }

                        // The step size matches the start value, so FI and FO never land on an odd
                        // tier.
                        if (master.rule_no == "FI" || master.rule_no == "FO")
                        {
                            t_Times += 2;
                        }
                        else
                        {
                            t_Times++;
                        }
                    }
                }
                else if (express.Result.TypeNo == "RCLS")
                {
                    // RCLS sums the sale_qnty of accepted lines by class level prefix. Its tiers
                    // run T1, T2, … whatever the rule_no.
                    ArrayList nList = new ArrayList();

                    nList.AddRange(dicPram.Where(a => a.Key.StartsWith("CLS")).Select(e => e.Value).ToArray());

                    foreach (var item in listSaleFlow)
                    {
                        if (PubAssistanceFunc.CheckPromotionItem(master, item))
                        {
                            bool same = false;

                            for (int i = 1; i <= item.item_clsno.Length / 2; i++)
                            {
                                if (nList.Contains(item.item_clsno.Substring(0, 2 * i)))
                                {
                                    same = true;
                                }
                            }

                            if (same)
                            {
                                prama = prama + item.sale_qnty;
                            }
                        }
                    }

                    // This tier scan ignores rule_no, so FI and FO masters read odd tiers here as
                    // well.
                    bool moreParm = true;
                    int t_Times = 1;

                    result = false;
                    while (moreParm)
                    {
                        string parm = "T" + t_Times.ToString();

                        if (dicPram.ContainsKey(parm))
                        {
                            parma = dicPram[parm].TryDec();
                        }
                        else
                        {
                            parma = 0;
                            moreParm = false;
                            break;
                        }

                        x = PubRuleExpression.GetResult(express.Operator, parma, parmb); //x为右边阶梯值

                        bool tag = false;

                        switch (express.LogicaFlag)
                        {
                            case ">":
                                tag = prama > x;
                                break;
                            case ">=":
                                tag = prama >= x;
                                break;
                            case "=":
                                tag = prama == x;
                                break;
                            case "<":
                                tag = prama < x;
                                break;
                            case "<=":
                                tag = prama <= x;
                                break;
                            default:
                                tag = false;
                                break;
                        }

                        if (tag)
                        {
                            result = true;
                        }
                        else
                        {
                            //符合条件得档数替换（例T1,T2有T1符合，强制把T2等于非常大的数）
                            dicPram[parm] = "9999999";
                        }

                        t_Times++;
                    }
                }
                else if (express.Result.TypeNo == "RBRAND")
                {
                    // RBRAND here uses only two-character level prefixes of the line's brand.
                    // OpenBrandOneLevel6bit is not consulted, and odd-length prefixes are not
                    // tried.
                    ArrayList nList = new ArrayList();

                    nList.AddRange(dicPram.Where(a => a.Key.StartsWith("BRAND")).Select(e => e.Value.ToUpper()).ToArray());

                    foreach (var item in listSaleFlow)
                    {
                        if (PubAssistanceFunc.CheckPromotionItem(master, item))
                        {
                            bool same = false;

                            for (int i = 1; i <= item.item_brand.Length / 2; i++)
                            {
                                if (nList.Contains(item.item_brand.Substring(0, 2 * i)))
                                {
                                    same = true;
                                }
                            }

                            if (same)
                            {
                                prama = prama + item.sale_qnty;
                            }
                        }
                    }
                    // The tier scan runs from T1 in steps of 1.
                    bool moreParm = true;
                    int t_Times = 1;

                    result = false;
                    while (moreParm)
                    {
                        string parm = "T" + t_Times.ToString();

                        if (dicPram.ContainsKey(parm))
                        {
                            parma = dicPram[parm].TryDec();
                        }
                        else
                        {
                            parma = 0;
                            moreParm = false;
                            break;
                        }

                        x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                        bool tag = false;

                        switch (express.LogicaFlag)
                        {
                            case ">":
                                tag = prama > x;
                                break;
                            case ">=":
                                tag = prama >= x;
                                break;
                            case "=":
                                tag = prama == x;
                                break;
                            case "<":
                                tag = prama < x;
                                break;
                            case "<=":
                                tag = prama <= x;
                                break;
                            default:
                                tag = false;
                                break;
                        }

                        if (tag)
                        {
                            result = true;
                        }
                        else
                        {
                            //符合条件得档数替换（例T1,T2有T1符合，强制把T2等于非常大的数）
                            dicPram[parm] = "9999999";
                        }
                        t_Times++;
                    }
                }
                else if (express.Result.TypeNo == "RITEM")
                {
                    // RITEM sums the sale_qnty of accepted lines whose item number equals an ITEM
                    // code exactly.
                    ArrayList nList = new ArrayList();

                    nList.AddRange(dicPram.Where(a => a.Key.StartsWith("ITEM")).Select(e => e.Value).ToArray());

                    foreach (var item in listSaleFlow)
                    {
                        if (PubAssistanceFunc.CheckPromotionItem(master, item))
                        {
                            bool same = false;

                            if (nList.Contains(item.item_no))
                            {
                                same = true;
                            }

                            if (same)
                            {
                                prama = prama + item.sale_qnty;
                            }
                        }
                    }
                    bool moreParm = true;
                    int t_Times = 1;

                    result = false;
                    while (moreParm)
                    {
                        string parm = "T" + t_Times.ToString();

                        if (dicPram.ContainsKey(parm))
                        {
                            parma = dicPram[parm].TryDec();
                        }
                        else
                        {
                            parma = 0;
                            moreParm = false;
                            break;
                        }

                        x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                        bool tag = false;

                        switch (express.LogicaFlag)
                        {
                            case ">":
                                tag = prama > x;
                                break;
                            case ">=":
                                tag = prama >= x;
                                break;
                            case "=":
                                tag = prama == x;
                                break;
                            case "<":
                                tag = prama < x;
                                break;
                            case "<=":
                                tag = prama <= x;
                                break;
                            default:
                                tag = false;
                                break;
                        }

                        if (tag)
                        {
                            result = true;
                        }
                        else
                        {
                            //符合条件得档数替换（例T1,T2有T1符合，强制把T2等于非常大的数）
                            dicPram[parm] = "9999999";
                        }

                        t_Times++;
                    }
                }
                else
                {
                    // Remaining items are valued through GetParamData and judged by one
                    // comparison, as in JudgeCondition.
                    prama = PubRuleExpression.GetParamData(express.Result, dicPram, allModel, listCls, listBrand, itemModel, curSale);
                    if (express.ParmA == null && express.ParmB == null)
                    {
                        continue;
                    }

                    if (express.ParmA != null)
                    {
                        parma = PubRuleExpression.GetParamData(express.ParmA, dicPram, allModel, listCls, listBrand, itemModel, curSale);
                    }
                    else
                    {
                        parma = 0;
                    }

                    if (express.ParmB != null)
                    {
                        parmb = PubRuleExpression.GetParamData(express.ParmB, dicPram, allModel, listCls, listBrand, itemModel, curSale);
                    }
                    else
                    {
                        parmb = 0;
                    }

                    x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                    switch (express.LogicaFlag)
                    {
                        case ">":
                            result = prama > x;
                            break;
                        case ">=":
                            result = prama >= x;
                            break;
                        case "=":
                            result = prama == x;
                            break;
                        case "<":
                            result = prama < x;
                            break;
                        case "<=":
                            result = prama <= x;
                            break;
                        default:
                            result = false;
                            break;
                    }
                }

                // Failed non-AND items are tallied and reset, and a passing AND item clears the
                // tally.
                if (!express.IsAnd && !result)
                {
                    leftBrace++;
                    result = true;
                }

                if (express.IsAnd)
                {
                    if (result)
                    {
                        leftBrace = 0;
                    }
                }

                count++;
            }

            // The method fails when every counted item failed as a non-AND item.
            if (count == leftBrace && count != 0)
            {
                return false;
            }

            return result;
        }
        #endregion

        #region 判断促销条件（组合赠送）
 
        /// <summary>
        /// 判断促销条件（组合赠送）
        /// </summary>
        /// <param name="expression">表达式</param>
        /// <param name="dicPram">参数字典</param>
        /// <returns>表达式运算结果</returns>
        public static bool JudgeConditionFK(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, GroupModel itemModel,
            t_rm_saleflow curSale, string expression, t_rm_plan_master master, Dictionary<string, string> dicPram)
        {
            // An empty expression passes and an expression with no items fails. Each counted item
            // must first pass a required-item check built from MITEM and NIT keys, then a
            // GetParamData comparison. There are no line-scanning branches.
            if (string.IsNullOrEmpty(expression))
            {
                return true;
            }

            List<LogicalExpression> list = PubRuleExpression.GetList(expression);
        
            if (list.Count == 0)
            {
                return false;
            }

            bool result = true;
            int leftBrace = 0;
            int count = 0;

            decimal x = 0;
            decimal parma = 0;
            decimal parmb = 0;
            decimal prama = 0;

            foreach (LogicalExpression express in list)
            {
                prama = 0;
                if (!result)
                {
                    break;
                }

                if (express.CommandName == "ADD" || express.CommandName == "LIMIT" || express.CommandName == "DOUBLE" || express.Result == null)
                {
                    continue;
                }

                // The required-item table is rebuilt for every expression item. It maps an item
                // number to a required quantity.
                int nIndex = 0;
                bool bFlag = false;
                Dictionary<string, int> dic = new Dictionary<string, int>();
                int i = 1;

                // Every key containing MITEM anywhere names an item. A new t_rm_saleflow carrying
                // only item_no goes to CheckPromotionItem, so any other field it reads has its
                // default value. Quantities come from NIT1, NIT2, … numbered by accepted entries,
                // not by the MITEM key's own text. A missing NIT key or a non-numeric value
                // throws, and a repeated item number makes dic.Add throw.
                foreach (string key in dicPram.Keys)
                {
                    if (key.Contains("MITEM"))
                    {
                        if (PubAssistanceFunc.CheckPromotionItem(master,
                            new t_rm_saleflow() { item_no = dicPram[key] }))
                        {
                            // The cast to int truncates the parsed quantity toward zero, so "2.9"
                            // requires 2.
                            dic.Add(dicPram[key], (int)decimal.Parse(dicPram["NIT" + i]));
                            i++;
                        }
                    }
                }
                // The check passes once one required item reaches its quantity across the sale
                // lines; the other required items need not be present. Example: dic {A:3} with
                // lines A×2 and A×1 gives nIndex 2, then 3, which sets bFlag. Lines are not
                // filtered by sell_way, price or gift type here.
                foreach (string otem in dic.Keys)
                {
                    nIndex = 0;
                    foreach (t_rm_saleflow aitem in listSaleFlow)
                    {
                        if (aitem.item_no == otem)
                        {
                            // Each line's sale_qnty is truncated to int before it is added.
                            nIndex += (int)aitem.sale_qnty;
                            if (nIndex >= dic[otem])
                            {
                                bFlag = true;
                                break;
                            }
                        }
                    }
                    if (bFlag)
                    {
                        break;
                    }
                }
                // If no required item reached its quantity, or no MITEM key was accepted, the call
                // returns false at once, even if earlier items passed.
                if (!bFlag)
                {
                    return false;
                }

                // The comparison works like JudgeCondition's GetParamData branch: operand values
                // come from GetParamData, absent operands count as 0, and LogicaFlag decides
                // result.
                prama = PubRuleExpression.GetParamData(express.Result, dicPram, allModel, listCls, listBrand, itemModel, curSale);
                if (express.ParmA == null && express.ParmB == null)
                {
                    continue;
                }

                if (express.ParmA != null)
                {
                    parma = PubRuleExpression.GetParamData(express.ParmA, dicPram, allModel, listCls, listBrand, itemModel, curSale);
                }
                else
                {
                    parma = 0;
                }

                if (express.ParmB != null)
                {
                    parmb = PubRuleExpression.GetParamData(express.ParmB, dicPram, allModel, listCls, listBrand, itemModel, curSale);
                }
                else
                {
                    parmb = 0;
                }

                x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                switch (express.LogicaFlag)
                {
                    case ">":
                        result = prama > x;
                        break;
                    case ">=":
                        result = prama >= x;
                        break;
                    case "=":
                        result = prama == x;
                        break;
                    case "<":
                        result = prama < x;
                        break;
                    case "<=":
                        result = prama <= x;
                        break;
                    default:
                        result = false;
                        break;
                }

                // Items are combined and the final check is made as in the other variants.
                if (!express.IsAnd && !result)
                {
                    leftBrace++;
                    result = true;
                }

                if (express.IsAnd)
                {
                    if (result)
                    {
                        leftBrace = 0;
                    }
                }

                count++;
            }

            if (count == leftBrace && count != 0)
            {
                return false;
            }

            return result;
        }
        #endregion

        #region 判断促销条件（满减赠送）
        /// <summary>
        /// 判断促销条件（满减赠送）
        /// </summary>
        /// <param name="expression">表达式</param>
        /// <param name="dicPram">参数字典</param>
        /// <returns>表达式运算结果</returns>
        public static bool JudgeConditionFU(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, GroupModel itemModel,
            t_rm_saleflow curSale, string expression, t_rm_plan_master master, Dictionary<string, string> dicPram)
        {
            // An empty expression passes and an expression with no items fails. Unlike
            // JudgeConditionFK, the required-item check runs once, before any item is judged.
            if (string.IsNullOrEmpty(expression))
            {
                return true;
            }

            List<LogicalExpression> list = PubRuleExpression.GetList(expression);

            if (list.Count == 0)
            {
                return false;
            }

            bool result = true;
            int leftBrace = 0;
            int count = 0;

            decimal x = 0;
            decimal parma = 0;
            decimal parmb = 0;
            decimal prama = 0;

            // nIndex, bFlag, dic and i serve the one-time required-item check. Because i stays in
            // scope, the loop counters further down are named i1 and i2, since C# forbids
            // redeclaring a local that is in scope.
            int nIndex = 0; //赠送商品的数量
            bool bFlag = false;
            Dictionary<string, int> dic = new Dictionary<string, int>();
            int i = 1;

            // The table is built as in JudgeConditionFK: MITEM keys accepted by
            // CheckPromotionItem, with quantities from NIT1, NIT2, … in accepted order.
            foreach (string key in dicPram.Keys)
            {
                if (key.Contains("MITEM"))
                {
                    if (PubAssistanceFunc.CheckPromotionItem(master,
                        new t_rm_saleflow() { item_no = dicPram[key] }))
                    {
                        dic.Add(dicPram[key], (int)decimal.Parse(dicPram["NIT" + i]));
                        i++;
                    }
                }
            }
            foreach (string otem in dic.Keys)
            {
                nIndex = 0;
                foreach (t_rm_saleflow aitem in listSaleFlow)
                {
                    if (aitem.item_no == otem)
                    {
                        nIndex += (int)aitem.sale_qnty;
                        if (nIndex >= dic[otem])
                        {
                            bFlag = true;
                            break;
                        }
                    }
                }
                if (bFlag)
                {
                    break;
                }
            }
            // The call fails before any expression item is judged when no required item was bought
            // in its required quantity.
            if (!bFlag)
            {
                return false;
            }

            foreach (LogicalExpression express in list)
            {
                prama = 0;
                if (!result)
                {
                    break;
                }

                if (express.CommandName == "ADD" || express.CommandName == "LIMIT" || express.CommandName == "DOUBLE" || express.Result == null)
                {
                    continue;
                }

                // The WBCLS/OBCLS, RCLS, RBRAND and RITEM branches repeat JudgeCondition's logic.
                // SUPCUST and ITEMN/CLSN/BRANDN items fall to the GetParamData branch at the end.
                if (express.Result.TypeNo == "WBCLS" || express.Result.TypeNo == "OBCLS")
                {
                    ArrayList nCls = new ArrayList();
                    ArrayList nBrand = new ArrayList();
                    nCls.AddRange(dicPram.Where(a => a.Key.StartsWith("CLS")).Select(e => e.Value).ToArray());
                    nBrand.AddRange(dicPram.Where(a => a.Key.StartsWith("BRAND")).Select(e => e.Value.ToUpper()).ToArray());

                    // The current-line gate fails the whole call when neither class nor brand
                    // matches, as in JudgeCondition.
                    if (curSale != null) //N多少限于多少的这种情况，只生成当这行NDS在在BD明细中时
                    {
                        string curcls = string.Empty;
                        if (express.Result.TypeNo == express.Result.CodeNo)
                        {
                            curcls = curSale.item_clsno.Trim();
                        }
                        else
                        {
                            curcls = dicPram[express.Result.CodeNo];
                        }

                        string curBrand = string.Empty;
                        if (express.Result.TypeNo == express.Result.CodeNo)
                        {
                            curBrand = curSale.item_brand.Trim();
                        }
                        else
                        {
                            curBrand = dicPram[express.Result.CodeNo];
                        }

                        bool flag1 = false;
                        bool flag2 = false;
                        for (int i1 = 1; i1 <= curcls.Length / 2; i1++)
                        {
                            if (nCls.Contains(curcls.Substring(0, 2 * i1)))
                            {
                                flag1 = true;
                            }
                        }

                        if (!Commen.RetailGlobal.OpenBrandOneLevel6bit)
                        {
                            for (int i1 = 1; i1 <= curBrand.Length / 2; i1++)
                            {
                                if (nBrand.Contains(curBrand.Substring(0, 2 * i1)))
                                {
                                    flag2 = true;
                                }
                            }

                            if (!flag2 && curBrand.Length % 2 > 0)
                            {
                                for (int i1 = 1; i1 <= curBrand.Length / 2 + 1; i1++)
                                {
                                    if (nBrand.Contains(curBrand.Substring(0, 2 * i1 - 1)))
                                    {
                                        flag2 = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (nBrand.Contains(curBrand))
                            {
                                flag2 = true;
                            }
                        }
                        if (!flag1 && !flag2)
                        {
                            result = false;
                            continue; //直接下一行逻辑判断
                        }
                    }

                    foreach (var item in listSaleFlow)
                    {
                        // The line filter is as in JudgeCondition, with sell_way 'C' and 'B'
                        // excluded. The price filter has no rule_no exemption, so master.rule_no
                        // is not read here.
                        if (item.sell_way != 'C' && item.sell_way != 'B' && item.sale_price != 0 && item.Gift_type != "1" && PubAssistanceFunc.CheckPromotionItem(master, item))
                        {
                            if (!RetailGlobal.IsSpePriceJoinFull)
                            {
                                if (RetailGlobal.SpecialPlanNoVipPrice)
                                {
                                    //键入金额小于会员价
                                    if (item.sale_price < item.vip_price)
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    //键入金额小于原价
                                    if (item.sale_price < item.source_price)
                                    {
                                        continue;
                                    }
                                }
                            }

                            bool sameCls = false;
                            bool sameBrand = false;

                            for (int i1 = 1; i1 <= item.item_clsno.Length / 2; i1++)
                            {
                                if (nCls.Contains(item.item_clsno.Substring(0, 2 * i1)))
                                {
                                    sameCls = true;
                                }
                            }

                            if (!Commen.RetailGlobal.OpenBrandOneLevel6bit)
                            {
                                for (int i1 = 1; i1 <= item.item_brand.Length / 2; i1++)
                                {
                                    if (nBrand.Contains(item.item_brand.Substring(0, 2 * i1))) //只要有一个品牌查不到，全部算它没满足
                                    {
                                        sameBrand = true;
                                    }
                                }

                                if (!sameBrand && item.item_brand.Length % 2 > 0)
                                {
                                    for (int i1 = 1; i1 <= item.item_brand.Length / 2 + 1; i1++)
                                    {
                                        if (nBrand.Contains(item.item_brand.Substring(0, 2 * i1 - 1))) //只要有一个品牌查不到，全部算它没满足
                                        {
                                            sameBrand = true;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (nBrand.Contains(item.item_brand))
                                {
                                    sameBrand = true;
                                }
                            }

                            if (express.Result.TypeNo == "OBCLS")  //"或者"品类组合
                            {
                                if (sameCls || sameBrand)
                                {
                                    if (express.Result.IsAmt)
                                    {
                                        // 参加促销的商品总额以优惠后（合买算法,批零混合促销算法新增处理所有明细能否按新零售商品原售价+原价）或者真实支出金额
                                        if (RetailGlobal.IsPromotionBySource)
                                        {
                                            prama = prama + item.source_money;
                                        }
                                        else
                                        {
                                            prama = prama + item.sale_money;
                                        }
                                    }
                                    else if (express.Result.IsQty)
                                    {
                                        prama = prama + item.sale_qnty;
                                    }
                                }
                            }

                            if (express.Result.TypeNo == "WBCLS")  //"而且"品类组合
                            {
                                if (sameCls)
                                {
                                    if (sameBrand)
                                    {
                                        if (express.Result.IsAmt)
                                        {
                                            // 参加促销的商品总额以优惠后（合买算法,批零混合促销算法新增处理所有明细能否按新零售商品原售价+原价）或者真实支出金额
                                            if (RetailGlobal.IsPromotionBySource)
                                            {
                                                prama = prama + item.source_money;
                                            }
                                            else
                                            {
                                                prama = prama + item.sale_money;
                                            }
                                        }
                                        else if (express.Result.IsQty)
                                        {
                                            prama = prama + item.sale_qnty;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Tiers are read as T1, T2, … for every rule_no, unlike JudgeConditionWO.
                    bool moreParm = true;
                    int t_Times = 1;

                    result = false;
                    while (moreParm)
                    {
                        string parm = "T" + t_Times.ToString();

                        if (dicPram.ContainsKey(parm))
                        {
                            parma = dicPram[parm].TryDec();
                        }
                        else
                        {
                            parma = 0;
                            moreParm = false;
                            break;
                        }

                        x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                        bool tag = false;

                        switch (express.LogicaFlag)
                        {
                            case ">":
                                tag = prama > x;
                                break;
                            case ">=":
                                tag = prama >= x;
                                break;
                            case "=":
                                tag = prama == x;
                                break;
                            case "<":
                                tag = prama < x;
                                break;
                            case "<=":
                                tag = prama <= x;
                                break;
                            default:
                                tag = false;
                                break;
                        }

                        if (tag)
                        {
                            result = true;
                        }
                        else
                        {
                            //符合条件得档数替换（例T1,T2有T1符合，强制把T2等于非常大的数）
                            dicPram[parm] = "9999999";
                        }

                        t_Times++;
                    }
                }
                else if (express.Result.TypeNo == "RCLS")
                {
                    // RCLS sums sale_qnty by class level prefix, with only CheckPromotionItem as
                    // the line filter.
                    ArrayList nList = new ArrayList();

                    nList.AddRange(dicPram.Where(a => a.Key.StartsWith("CLS")).Select(e => e.Value).ToArray());

                    foreach (var item in listSaleFlow)
                    {
                        if (PubAssistanceFunc.CheckPromotionItem(master, item))
                        {
                            bool same = false;

                            for (int i2 = 1; i2 <= item.item_clsno.Length / 2; i2++)
                            {
                                if (nList.Contains(item.item_clsno.Substring(0, 2 * i2)))
                                {
                                    same = true;
                                }
                            }

                            if (same)
                            {
                                prama = prama + item.sale_qnty;
                            }
                        }
                    }
                    bool moreParm = true;
                    int t_Times = 1;

                    result = false;
                    while (moreParm)
                    {
                        string parm = "T" + t_Times.ToString();

                        if (dicPram.ContainsKey(parm))
                        {
                            parma = dicPram[parm].TryDec();
                        }
                        else
                        {
                            parma = 0;
                            moreParm = false;
                            break;
                        }

                        x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                        bool tag = false;

                        switch (express.LogicaFlag)
                        {
                            case ">":
                                tag = prama > x;
                                break;
                            case ">=":
                                tag = prama >= x;
                                break;
                            case "=":
                                tag = prama == x;
                                break;
                            case "<":
                                tag = prama < x;
                                break;
                            case "<=":
                                tag = prama <= x;
                                break;
                            default:
                                tag = false;
                                break;
                        }

                        if (tag)
                        {
                            result = true;
                        }
                        else
                        {
                            //符合条件得档数替换（例T1,T2有T1符合，强制把T2等于非常大的数）
                            dicPram[parm] = "9999999";
                        }

                        t_Times++;
                    }
                }
                else if (express.Result.TypeNo == "RBRAND")
                {
                    ArrayList nList = new ArrayList();

                    nList.AddRange(dicPram.Where(a => a.Key.StartsWith("BRAND")).Select(e => e.Value.ToUpper()).ToArray());

                    foreach (var item in listSaleFlow)
                    {
                        if (PubAssistanceFunc.CheckPromotionItem(master, item))
                        {
                            bool same = false;

                            // RBRAND matches two-character brand levels only;
                            // OpenBrandOneLevel6bit is not consulted here.
                            for (int i2 = 1; i2 <= item.item_brand.Length / 2; i2++)
                            {
                                if (nList.Contains(item.item_brand.Substring(0, 2 * i2)))
                                {
                                    same = true;
                                }
                            }

                            if (same)
                            {
                                prama = prama + item.sale_qnty;
                            }
                        }
                    }
                    bool moreParm = true;
                    int t_Times = 1;

                    result = false;
                    while (moreParm)
                    {
                        string parm = "T" + t_Times.ToString();

                        if (dicPram.ContainsKey(parm))
                        {
                            parma = dicPram[parm].TryDec();
                        }
                        else
                        {
                            parma = 0;
                            moreParm = false;
                            break;
                        }

                        x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                        bool tag = false;

                        switch (express.LogicaFlag)
                        {
                            case ">":
                                tag = prama > x;
                                break;
                            case ">=":
                                tag = prama >= x;
                                break;
                            case "=":
                                tag = prama == x;
                                break;
                            case "<":
                                tag = prama < x;
                                break;
                            case "<=":
                                tag = prama <= x;
                                break;
                            default:
                                tag = false;
                                break;
                        }

                        if (tag)
                        {
                            result = true;
                        }
                        else
                        {
                            dicPram[parm] = "9999999"; //符合条件得档数替换（例T1,T2有T1符合，强制把T2等于非常大的数）
                        }

                        t_Times++;
                    }
                }
                else if (express.Result.TypeNo == "RITEM")
                {
                    ArrayList nList = new ArrayList();

                    nList.AddRange(dicPram.Where(a => a.Key.StartsWith("ITEM")).Select(e => e.Value).ToArray());

                    // RITEM compares item_no exactly with the ITEM codes and sums sale_qnty.
                    foreach (var item in listSaleFlow)
                    {
                        if (PubAssistanceFunc.CheckPromotionItem(master, item))
                        {
                            bool same = false;

                            if (nList.Contains(item.item_no))
                            {
                                same = true;
                            }

                            if (same)
                            {
                                prama = prama + item.sale_qnty;
                            }
                        }
                    }
                    bool moreParm = true;
                    int t_Times = 1;

                    result = false;
                    while (moreParm)
                    {
                        string parm = "T" + t_Times.ToString();

                        if (dicPram.ContainsKey(parm))
                        {
                            parma = dicPram[parm].TryDec();
                        }
                        else
                        {
                            parma = 0;
                            moreParm = false;
                            break;
                        }

                        x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                        bool tag = false;

                        switch (express.LogicaFlag)
                        {
                            case ">":
                                tag = prama > x;
                                break;
                            case ">=":
                                tag = prama >= x;
                                break;
                            case "=":
                                tag = prama == x;
                                break;
                            case "<":
                                tag = prama < x;
                                break;
                            case "<=":
                                tag = prama <= x;
                                break;
                            default:
                                tag = false;
                                break;
                        }

                        if (tag)
                        {
                            result = true;
                        }
                        else
                        {
                            //符合条件得档数替换（例T1,T2有T1符合，强制把T2等于非常大的数）
                            dicPram[parm] = "9999999";
                        }

                        t_Times++;
                    }
                }
                else
                {
                    // This is the GetParamData branch, as in JudgeCondition.
                    prama = PubRuleExpression.GetParamData(express.Result, dicPram, allModel, listCls, listBrand, itemModel, curSale);
                    if (express.ParmA == null && express.ParmB == null)
                    {
                        continue;
                    }

                    if (express.ParmA != null)
                    {
                        parma = PubRuleExpression.GetParamData(express.ParmA, dicPram, allModel, listCls, listBrand, itemModel, curSale);
                    }
                    else
                    {
                        parma = 0;
                    }

                    if (express.ParmB != null)
                    {
                        parmb = PubRuleExpression.GetParamData(express.ParmB, dicPram, allModel, listCls, listBrand, itemModel, curSale);
                    }
                    else
                    {
                        parmb = 0;
                    }

                    x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                    switch (express.LogicaFlag)
                    {
                        case ">":
                            result = prama > x;
                            break;
                        case ">=":
                            result = prama >= x;
                            break;
                        case "=":
                            result = prama == x;
                            break;
                        case "<":
                            result = prama < x;
                            break;
                        case "<=":
                            result = prama <= x;
                            break;
                        default:
                            result = false;
                            break;
                    }
                }

                // Failed non-AND items are tallied and reset, and a passing AND item clears the
                // tally.
                if (!express.IsAnd && !result)
                {
                    leftBrace++;
                    result = true;
                }

                if (express.IsAnd)
                {
                    if (result)
                    {
                        leftBrace = 0;
                    }
                }

                count++;
            }

            if (count == leftBrace && count != 0)
            {
                return false;
            }

            return result;
        }

        #endregion

        #region 判断促销条件（混合促销）
        /// <summary>
        /// 判断促销条件（混合促销）
        /// </summary>
        /// <param name="expression">表达式</param>
        /// <param name="dicPram">参数字典</param>
        /// <returns>表达式运算结果</returns>
        public static bool JudgeConditionMI(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, List<GroupModel> listItem,
            GroupModel itemModel, t_rm_saleflow curSale, string expression, Dictionary<string, string> dicPram, ref LogicalExpression specialExpression, ref decimal times, t_rm_plan_master master = null)
        {
            // The ref outputs are reset first, so a caller sees null and 0 when the expression is
            // empty or nothing sets them.
            specialExpression = null;
            times = 0;
            if (string.IsNullOrEmpty(expression))
            {
                return true;
            }

            List<LogicalExpression> list = PubRuleExpression.GetList(expression);

            if (list.Count == 0)
            {
                return false;
            }

            bool result = true;
            int leftBrace = 0;
            int count = 0;

            decimal x = 0;
            decimal parma = 0;
            decimal parmb = 0;
            decimal prama = 0;

            foreach (LogicalExpression express in list)
            {
                prama = 0;
                if (!result)
                {
                    break;
                }

                // ADD, LIMIT and DOUBLE items are handed back through specialExpression instead of
                // being judged. If several are reached, the last one wins. They are not counted.
                if (express.CommandName == "ADD" ||
                    express.CommandName == "LIMIT" ||
                    express.CommandName == "DOUBLE")
                {
                    specialExpression = express;
                    continue;
                }

                // Items without a Result are skipped uncounted.
                if (express.Result == null)
                {
                    continue;
                }

                // Values come from GetParamDataMI, which also receives listItem and the sale
                // lines. This method has no line-scanning branches and rewrites no tier keys.
                prama = PubRuleExpression.GetParamDataMI(express.Result, dicPram, allModel, listCls, listBrand, listItem, itemModel, listSaleFlow);
                // An item with no operands is skipped after its value is computed, leaving times
                // untouched.
                if (express.ParmA == null && express.ParmB == null)
                {
                    continue;
                }

                if (express.ParmA != null)
                {
                    parma = PubRuleExpression.GetParamDataMI(express.ParmA, dicPram, allModel, listCls, listBrand, listItem, itemModel, listSaleFlow);
                }
                else
                {
                    parma = 0;
                }

                if (express.ParmB != null)
                {
                    parmb = PubRuleExpression.GetParamDataMI(express.ParmB, dicPram, allModel, listCls, listBrand, listItem, itemModel, listSaleFlow);
                }
                else
                {
                    parmb = 0;
                }

                x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                // times is the decimal quotient of prama by x: prama 250 against x 100 gives 2.5.
                // A zero x leaves times as it was. Each later item with a non-zero x overwrites
                // it, so the caller gets the quotient of the last such item.
                if (x != 0)
                {
                    times = prama / x;
                }

                // result comes from a single comparison; an unknown LogicaFlag gives false.
                switch (express.LogicaFlag)
                {
                    case ">":
                        result = prama > x;
                        break;
                    case ">=":
                        result = prama >= x;
                        break;
                    case "=":
                        result = prama == x;
                        break;
                    case "<":
                        result = prama < x;
                        break;
                    case "<=":
                        result = prama <= x;
                        break;
                    default:
                        result = false;
                        break;
                }

                if (!express.IsAnd && !result)
                {
                    leftBrace++;
                    result = true;
                }

                if (express.IsAnd)
                {
                    if (result)
                    {
                        leftBrace = 0;
                    }
                }

                count++;
            }

            // specialExpression and times keep whatever was set, even when false is returned.
            if (count == leftBrace && count != 0)
            {
                return false;
            }

            return result;
        }
        #endregion

        #region 判断促销条件（满减里定额定量）
        /// <summary>
        /// 判断促销条件（满减里定额定量）
        /// </summary>
        /// <param name="expression">表达式</param>
        /// <param name="dicPram">参数字典</param>
        /// <returns>表达式运算结果</returns>
        public static bool JudgeConditionFMWOW(List<t_rm_saleflow> listSaleFlow, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, GroupModel itemModel,
            t_rm_saleflow curSale, string expression, t_rm_plan_master master, Dictionary<string, string> dicPram)
        {
            // An empty expression passes and an expression with no items fails. The required-item
            // check runs once up front, and only FI masters get the even-tier scan.
            if (string.IsNullOrEmpty(expression))
            {
                return true;
            }

            List<LogicalExpression> list = PubRuleExpression.GetList(expression);

            if (list.Count == 0)
            {
                return false;
            }

            bool result = true;
            int leftBrace = 0;
            int count = 0;

            decimal x = 0;
            decimal parma = 0;
            decimal parmb = 0;
            decimal prama = 0;

            int nIndex = 0;
            bool bFlag = false;
            Dictionary<string, int> dic = new Dictionary<string, int>();
            int i = 1;

            // Every key containing MITEM goes into dic without a CheckPromotionItem test. Its
            // quantity comes from NIT1, NIT2, … in the order the keys are enumerated. A missing
            // NIT key, a non-numeric value or a repeated item number throws.
            foreach (string key in dicPram.Keys)
            {
                if (key.Contains("MITEM"))
                {
                    dic.Add(dicPram[key], (int)decimal.Parse(dicPram["NIT" + i]));
                    i++;
                }
            }
            // The check passes when any one required item reaches its quantity, summed over all
            // sale lines without filtering.
            foreach (string otem in dic.Keys)
            {
                nIndex = 0;
                foreach (t_rm_saleflow aitem in listSaleFlow)
                {
                    if (aitem.item_no == otem)
                    {
                        // This adds the line's quantity. nIndex is reset for each required item,
                        // so each item is judged on its own quantity.
                        nIndex += (int)aitem.sale_qnty;
                        if (nIndex >= dic[otem])
                        {
                            bFlag = true;
                            break;
                        }
                    }
                }
                if (bFlag)
                {
                    break;
                }
            }
            // The call fails before any expression item is judged when no required item reached
            // its quantity or when there were no MITEM keys.
            if (!bFlag)
            {
                return false;
            }

            foreach (LogicalExpression express in list)
            {
                prama = 0;
                if (!result)
                {
                    break;
                }

                if (express.CommandName == "ADD" || express.CommandName == "LIMIT" || express.CommandName == "DOUBLE" || express.Result == null)
                {
                    continue;
                }

                // WBCLS/OBCLS works as in JudgeConditionWO: lines with sell_way 'B' are not
                // excluded, and the price filter has no rule_no exemption.
                if (express.Result.TypeNo == "WBCLS" || express.Result.TypeNo == "OBCLS")
                {
                    ArrayList nCls = new ArrayList();
                    ArrayList nBrand = new ArrayList();
                    nCls.AddRange(dicPram.Where(a => a.Key.StartsWith("CLS")).Select(e => e.Value).ToArray());
                    nBrand.AddRange(dicPram.Where(a => a.Key.StartsWith("BRAND")).Select(e => e.Value.ToUpper()).ToArray());

                    if (curSale != null) //N多少限于多少的这种情况，只生成当这行NDS在在BD明细中时
                    {
                        string curcls = string.Empty;
                        if (express.Result.TypeNo == express.Result.CodeNo)
                        {
                            curcls = curSale.item_clsno.Trim();
                        }
                        else
                        {
                            curcls = dicPram[express.Result.CodeNo];
                        }

                        string curBrand = string.Empty;
                        if (express.Result.TypeNo == express.Result.CodeNo)
                        {
                            curBrand = curSale.item_brand.Trim();
                        }
                        else
                        {
                            curBrand = dicPram[express.Result.CodeNo];
                        }

                        bool flag1 = false;
                        bool flag2 = false;

                        for (int i1 = 1; i1 <= curcls.Length / 2; i1++)
                        {
                            if (nCls.Contains(curcls.Substring(0, 2 * i1)))
                            {
                                flag1 = true;
                            }
                        }

                        if (!Commen.RetailGlobal.OpenBrandOneLevel6bit)
                        {
                            for (int i1 = 1; i1 <= curBrand.Length / 2; i1++)
                            {
                                if (nBrand.Contains(curBrand.Substring(0, 2 * i1)))
                                {
                                    flag2 = true;
                                }
                            }

                            if (!flag2 && curBrand.Length % 2 > 0)
                            {
                                for (int i1 = 1; i1 <= curBrand.Length / 2 + 1; i1++)
                                {
                                    if (nBrand.Contains(curBrand.Substring(0, 2 * i1 - 1)))
                                    {
                                        flag2 = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (nBrand.Contains(curBrand))
                            {
                                flag2 = true;
                            }
                        }

                        if (!flag1 && !flag2)
                        {
                            result = false;
                            continue; //直接下一行逻辑判断
                        }
                    }

                    // The scan covers all sale lines; curSale only gates entry to it.
                    foreach (var item in listSaleFlow)
                    {
                        if (item.sell_way != 'C' && item.sale_price != 0 && item.Gift_type != "1" && PubAssistanceFunc.CheckPromotionItem(master, item))
                        {
                            if (!RetailGlobal.IsSpePriceJoinFull)
                            {
                                if (RetailGlobal.SpecialPlanNoVipPrice)
                                {
                                    //键入金额小于会员价
                                    if (item.sale_price < item.vip_price)
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    //键入金额小于原价
                                    if (item.sale_price < item.source_price)
                                    {
                                        continue;
                                    }
                                }
                            }

                            bool sameCls = false;
                            bool sameBrand = false;

                            for (int i1 = 1; i1 <= item.item_clsno.Length / 2; i1++)
                            {
                                if (nCls.Contains(item.item_clsno.Substring(0, 2 * i1)))
                                {
                                    sameCls = true;
                                }
                            }

                            if (!Commen.RetailGlobal.OpenBrandOneLevel6bit)
                            {
                                for (int i1 = 1; i1 <= item.item_brand.Length / 2; i1++)
                                {
                                    if (nBrand.Contains(item.item_brand.Substring(0, 2 * i1))) //只要有一个品牌查不到，全部算它没满足
                                    {
                                        sameBrand = true;
                                    }
                                }

                                if (!sameBrand && item.item_brand.Length % 2 > 0)
                                {
                                    for (int i1 = 1; i1 <= item.item_brand.Length / 2 + 1; i1++)
                                    {
                                        if (nBrand.Contains(item.item_brand.Substring(0, 2 * i1 - 1))) //只要有一个品牌查不到，全部算它没满足
                                        {
                                            sameBrand = true;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (nBrand.Contains(item.item_brand))
                                {
                                    sameBrand = true;
                                }
                            }

                            // For OBCLS a class or brand match is enough; for WBCLS, below, both
                            // must match.
                            if (express.Result.TypeNo == "OBCLS")  //"或者"品类组合
                            {
                                if (sameCls || sameBrand)
                                {
                                    if (express.Result.IsAmt)
                                    {
                                        // 参加促销的商品总额以优惠后（合买算法,批零混合促销算法新增处理所有明细能否按新零售商品原售价+原价）或者真实支出金额
                                        if (RetailGlobal.IsPromotionBySource)
                                        {
                                            prama = prama + item.source_money;
                                        }
                                        else
                                        {
                                            prama = prama + item.sale_money;
                                        }
                                    }
                                    else if (express.Result.IsQty)
                                    {
                                        prama = prama + item.sale_qnty;
                                    }
                                }
                            }

                            if (express.Result.TypeNo == "WBCLS")  //"而且"品类组合
                            {
                                if (sameCls)
                                {
                                    if (sameBrand)
                                    {
                                        if (express.Result.IsAmt)
                                        {
                                            // 参加促销的商品总额以优惠后（合买算法,批零混合促销算法新增处理所有明细能否按新零售商品原售价+原价）或者真实支出金额
                                            if (RetailGlobal.IsPromotionBySource)
                                            {
                                                prama = prama + item.source_money;
                                            }
                                            else
                                            {
                                                prama = prama + item.sale_money;
                                            }
                                        }
                                        else if (express.Result.IsQty)
                                        {
                                            prama = prama + item.sale_qnty;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    bool moreParm = true;
                    int t_Times = 1;
                    // Only FI starts at T2 and steps by 2 (T2, T4, …). FO and every other rule_no
                    // read T1, T2, … as usual.
                    if (master.rule_no == "FI")
                    {
                        t_Times = 2;
                    }

                    result = false;
                    while (moreParm)
                    {
                        string parm = "T" + t_Times.ToString();

                        if (dicPram.ContainsKey(parm))
                        {
                            parma = dicPram[parm].TryDec();
                        }
                        else
                        {
                            parma = 0;
                            moreParm = false;
                            break;
                        }

                        x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                        bool tag = false;

                        switch (express.LogicaFlag)
                        {
                            case ">":
                                tag = prama > x;
                                break;
                            case ">=":
                                tag = prama >= x;
                                break;
                            case "=":
                                tag = prama == x;
                                break;
                            case "<":
                                tag = prama < x;
                                break;
                            case "<=":
                                tag = prama <= x;
                                break;
                            default:
                                tag = false;
                                break;
                        }

                        if (tag)
                        {
                            result = true;
                        }
                        else
                        {
                            // With FI, t_Times is always even, so each failed tier that is read
                            // gets rewritten, as in the non-FI case.
                            if (master.rule_no == "FI")
                            {
                                if (t_Times % 2 == 0)
                                {
                                    dicPram[parm] = "9999999";
                                }
                                //符合条件得档数替换（例T1,T2有T1符合，强制把T2等于非常大的数）
                            }
                            else
                            {
                                dicPram[parm] = "9999999";
                            }
                        }

                        // The step must stay in line with the start value so that FI reads even
                        // tiers only.
                        if (master.rule_no == "FI")
                        {
                            t_Times += 2;
                        }
                        else
                        {
                            t_Times++;
                        }
                    }
                }
                else
                {
                    // All other TypeNo values, including RCLS, RBRAND, SUPCUST and RITEM, are
                    // valued by GetParamData here, because this method has no dedicated branch for
                    // them.
                    prama = PubRuleExpression.GetParamData(express.Result, dicPram, allModel, listCls, listBrand, itemModel, curSale);
                    if (express.ParmA == null && express.ParmB == null)
                    {
                        continue;
                    }

                    if (express.ParmA != null)
                    {
                        parma = PubRuleExpression.GetParamData(express.ParmA, dicPram, allModel, listCls, listBrand, itemModel, curSale);
                    }
                    else
                    {
                        parma = 0;
                    }

                    if (express.ParmB != null)
                    {
                        parmb = PubRuleExpression.GetParamData(express.ParmB, dicPram, allModel, listCls, listBrand, itemModel, curSale);
                    }
                    else
                    {
                        parmb = 0;
                    }

                    x = PubRuleExpression.GetResult(express.Operator, parma, parmb);

                    switch (express.LogicaFlag)
                    {
                        case ">":
                            result = prama > x;
                            break;
                        case ">=":
                            result = prama >= x;
                            break;
                        case "=":
                            result = prama == x;
                            break;
                        case "<":
                            result = prama < x;
                            break;
                        case "<=":
                            result = prama <= x;
                            break;
                        default:
                            result = false;
                            break;
                    }
                }

                // Failed non-AND items are tallied and reset, and a passing AND item clears the
                // tally.
                if (!express.IsAnd && !result)
                {
                    leftBrace++;
                    result = true;
                }

                if (express.IsAnd)
                {
                    if (result)
                    {
                        leftBrace = 0;
                    }
                }

                count++;
            }

            // The method fails when every counted item failed as a non-AND item.
            if (count == leftBrace && count != 0)
            {
                return false;
            }

            return result;
        }
        #endregion
    }
}
