/*
 * Parses promotion rule text into a list of logical expressions and evaluates their operands
 * against the sale. GetList cuts the rule at "&" and "|". GetListLogical splits each piece into a
 * command, a comparison and an optional arithmetic operator with up to three operands.
 * CreateParmModel classifies each operand by type and by amount or quantity. GetParamData and
 * GetParamDataMI then turn an operand into a number, using the plan's parameter dictionary,
 * grouped sale totals or the current row. GetResult combines two operand values.
 */
using PubPromotionFunc.Commen;
using EVMETOR.MODEL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PubPromotionFunc
{
    public static class PubRuleExpression
    {
        /// <summary>
        /// The character that splits two pieces is kept as the first character of the next piece,
        /// and GetListLogical reads it to set IsAnd. For example, "A=1&amp;B=2" yields "A=1" with
        /// the default IsAnd and "&amp;B=2" with IsAnd true.
        /// </summary>
        public static List<LogicalExpression> GetList(string ruleExpression)
        {
            ruleExpression.Trim();
            List<LogicalExpression> list = new List<LogicalExpression>();
            string[] strArray = SIString.toStringArray(ruleExpression);
            int index = 0;
            string str = string.Empty;
            while (index < strArray.Length)
            {
                str += strArray[index].ToString().Trim();
                // Only the operator character has just been appended, so it is dropped before
                // parsing. The index is not advanced, which means the same character starts the
                // next piece. On that pass the piece has length 1, so the else branch moves on.
                if ((strArray[index].ToString() == "&" || strArray[index].ToString() == "|") && (str != string.Empty && str.Length > 1))
                {
                    str = str.Substring(0, str.Length - 1);
                    LogicalExpression listLogical = PubRuleExpression.GetListLogical(str);
                    if (listLogical != null)
                        list.Add(PubRuleExpression.GetListLogical(str));
                    str = string.Empty;
                }
                else
                    ++index;
            }
            // Whatever follows the last operator is parsed as the final piece. Pieces of one
            // character are skipped because GetListLogical returns null for them.
            if (str != string.Empty)
            {
                LogicalExpression listLogical = PubRuleExpression.GetListLogical(str);
                if (listLogical != null)
                    list.Add(PubRuleExpression.GetListLogical(str));
                str = string.Empty;
            }
            return list;
        }

        public static LogicalExpression GetListLogical(string expression)
        {
            // The length-1 case also covers a lone "&" or "|" left between two operators.
            if (expression == string.Empty || expression.Length == 1)
                return null;
            string upper1 = expression.ToUpper();
            LogicalExpression logicalExpression = new LogicalExpression();
            // If both "&" and "|" appear, the "&" check runs second, so IsAnd ends up true.
            if (upper1.Contains("|"))
            {
                upper1 = upper1.Replace("|", string.Empty);
                logicalExpression.IsAnd = false;
            }
            if (upper1.Contains("&"))
            {
                upper1 = upper1.Replace("&", string.Empty);
                logicalExpression.IsAnd = true;
            }
            // Every command word found is removed from the text, but the last one checked wins.
            // For example, text holding both SEND and LIMIT gets CommandName "LIMIT".
            if (upper1.ToUpper().Contains("SEND"))
            {
                upper1 = upper1.Replace("SEND", string.Empty);
                logicalExpression.CommandName = "SEND";
            }
            if (upper1.ToUpper().Contains("REDUCE"))
            {
                upper1 = upper1.Replace("REDUCE", string.Empty);
                logicalExpression.CommandName = "REDUCE";
            }
            if (upper1.ToUpper().Contains("ADD"))
            {
                upper1 = upper1.Replace("ADD", string.Empty);
                logicalExpression.CommandName = "ADD";
            }
            if (upper1.ToUpper().Contains("LIMIT"))
            {
                upper1 = upper1.Replace("LIMIT", string.Empty);
                logicalExpression.CommandName = "LIMIT";
            }
            if (upper1.ToUpper().Contains("DOUBLE"))
            {
                upper1 = upper1.Replace("DOUBLE", string.Empty);
                logicalExpression.CommandName = "DOUBLE";
            }
            // Each comparison counts only if it is not at position 0. The checks run from shorter
            // to longer so that ">=" and "<=" override the "=", ">" or "<" they contain.
            int num2 = upper1.IndexOf("=");
            if (num2 > 0)
                logicalExpression.LogicaFlag = "=";
            int num3 = upper1.IndexOf(">");
            if (num3 > 0)
                logicalExpression.LogicaFlag = ">";
            int num4 = upper1.IndexOf("<");
            if (num4 > 0)
                logicalExpression.LogicaFlag = "<";
            int num5 = upper1.IndexOf(">=");
            if (num5 > 0)
                logicalExpression.LogicaFlag = ">=";
            int num6 = upper1.IndexOf("<=");
            if (num6 > 0)
                logicalExpression.LogicaFlag = "<=";
            // num2 is moved to where the chosen comparison starts. For "A>=B" it now points at ">"
            // rather than "=".
            if (logicalExpression.LogicaFlag != string.Empty)
                num2 = upper1.IndexOf(logicalExpression.LogicaFlag);
            int num7 = 0;
            // As with comparisons, the last operator found in the order + - * / wins. num7 is its
            // first position.
            int num8 = upper1.IndexOf("+");
            if (num8 > 0)
                logicalExpression.Operator = "+";
            int num9 = upper1.IndexOf("-");
            if (num9 > 0)
                logicalExpression.Operator = "-";
            int num10 = upper1.IndexOf("*");
            if (num10 > 0)
                logicalExpression.Operator = "*";
            int num11 = upper1.IndexOf("/");
            if (num11 > 0)
                logicalExpression.Operator = "/";
            if (logicalExpression.Operator != string.Empty)
                num7 = upper1.IndexOf(logicalExpression.Operator);
            // The text is expected to read Result, then comparison, then ParmA, then operator,
            // then ParmB. For example, "CLS1>=T1*R1" has the comparison at 4 and "*" at 8. That
            // gives Result "CLS1", ParmA Substring(6, 2) = "T1" and ParmB Substring(9, 2) = "R1".
            if (num2 > 0)
            {
                logicalExpression.Result = PubRuleExpression.CreateParmModel(upper1.Substring(0, num2));
                if (num7 > 0)
                {
                    logicalExpression.ParmA = PubRuleExpression.CreateParmModel(upper1.Substring(num2 + logicalExpression.LogicaFlag.Length, num7 - num2 - logicalExpression.LogicaFlag.Length));
                    logicalExpression.ParmB = PubRuleExpression.CreateParmModel(upper1.Substring(num7 + logicalExpression.Operator.Length, upper1.Length - num7 - logicalExpression.Operator.Length));
                }
                else
                    logicalExpression.ParmA = PubRuleExpression.CreateParmModel(upper1.Substring(num2 + logicalExpression.LogicaFlag.Length, upper1.Length - num2 - logicalExpression.LogicaFlag.Length));
            }
            else
                logicalExpression.Result = PubRuleExpression.CreateParmModel(upper1);
            return logicalExpression;
        }

        /// <summary>
        /// Returns null for empty text. Callers treat a null operand as 0, or as missing in
        /// CheckDiscount.
        /// </summary>
        public static ParmModel CreateParmModel(string parmStr)
        {
            if (parmStr == string.Empty)
                return null;
            ParmModel parmModel = new ParmModel();
            // SourceStr keeps the text before the [AMT] and [QTY] tags are removed. CheckDiscount
            // compares operands by this text.
            parmModel.SourceStr = parmStr;
            if (parmStr.Contains("[AMT]"))
            {
                parmStr = parmStr.Replace("[AMT]", string.Empty);
                parmModel.IsAmt = true;
            }
            if (parmStr.Contains("[QTY]"))
            {
                parmStr = parmStr.Replace("[QTY]", string.Empty);
                parmModel.IsQty = true;
            }
            // The checks run from general to specific, and later matches override earlier ones.
            // For example, "RITEM1" contains "R", "T", "ITEM" and "RITEM" and ends as "RITEM", and
            // "WBCLS2" ends as "WBCLS".
            if (parmStr.Contains("T"))
                parmModel.TypeNo = "T";
            if (parmStr.Contains("R"))
                parmModel.TypeNo = "R";
            if (parmStr.Contains("ALL"))
                parmModel.TypeNo = "ALL";
            if (parmStr.Contains("CLS"))
                parmModel.TypeNo = "CLS";
            if (parmStr.Contains("BRAND"))
                parmModel.TypeNo = "BRAND";
            if (parmStr.Contains("ITEM"))
                parmModel.TypeNo = "ITEM";
            if (parmStr.Contains("BARCODE"))
                parmModel.TypeNo = "BARCODE";
            if (parmStr.Contains("WBCLS"))
                parmModel.TypeNo = "WBCLS";
            if (parmStr.Contains("OBCLS"))
                parmModel.TypeNo = "OBCLS";
            if (parmStr.Contains("RCLS"))
                parmModel.TypeNo = "RCLS";
            if (parmStr.Contains("RBRAND"))
                parmModel.TypeNo = "RBRAND";
            if (parmStr.Contains("RITEM"))
                parmModel.TypeNo = "RITEM";
            // CodeNo is the tag-free text, so it still includes the type prefix, such as "CLS1".
            // It serves as the key into the parameter dictionary.
            parmModel.CodeNo = parmStr;
            // A code made of the type plus a trailing "N", such as "CLSN", sets IsN.
            if (parmModel.CodeNo.Length == parmModel.TypeNo.Length + 1 && parmModel.CodeNo.EndsWith("N"))
                parmModel.IsN = true;
            // Group and item operands with no tag are read as quantities. T, R, RCLS, RBRAND and
            // RITEM get no default.
            if ((parmModel.TypeNo == "ALL" || parmModel.TypeNo == "CLS" || (parmModel.TypeNo == "BRAND" || parmModel.TypeNo == "ITEM") || (parmModel.TypeNo == "BARCODE" || parmModel.TypeNo == "WBCLS" || parmModel.TypeNo == "OBCLS")) && !parmModel.IsAmt && !parmModel.IsQty)
                parmModel.IsQty = true;
            return parmModel;
        }

        /// <summary>
        /// Division by zero gives 0, and an empty or unknown operator adds the two values.
        /// </summary>
        public static decimal GetResult(string Operator, decimal parmA, decimal parmB)
        {
            switch (Operator)
            {
                case "+":
                    return parmA + parmB;
                case "-":
                    return parmA - parmB;
                case "*":
                    return parmA * parmB;
                case "/":
                    if (parmB == new decimal(0))
                        return new decimal(0);
                    return parmA / parmB;
                default:
                    return parmA + parmB;
            }
        }

        /// <summary>
        /// Converts one operand to a number. Amount and quantity use the group totals passed in,
        /// and T or R codes use the parameter dictionary. If both IsAmt and IsQty are set, the
        /// quantity wins because it is assigned last.
        /// </summary>
        public static decimal GetParamData(ParmModel parm, Dictionary<string, string> dicPram, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, GroupModel itemModel, t_rm_saleflow curRow)
        {
            decimal num = new decimal(0);
            if (parm == null)
                return num;
            // A missing dictionary key or a null group throws inside this block. The error is
            // logged and the value reached so far is returned, which is normally 0.
            try
            {
                string clsNo = string.Empty;
                string brandNo;
                switch (parm.TypeNo)
                {
                    case "ALL":
                        if (parm.IsAmt)
                            num = allModel.Amt;
                        if (parm.IsQty)
                        {
                            num = allModel.Qty;
                            break;
                        }
                        break;
                    case "CLS":
                        // A bare "CLS" operand, where CodeNo equals TypeNo, uses the current row's
                        // class. A numbered one, such as "CLS1", reads the class number from the
                        // dictionary.
                        if (parm.TypeNo == parm.CodeNo)
                            clsNo = curRow.item_clsno.Trim();
                        else
                            clsNo = dicPram[parm.CodeNo];
                        GroupModel groupModel3 = listCls.Find(delegate (GroupModel o)
                        {
                            return o.GroupNo == clsNo;
                        });
                        // If no group matches the class, the result is 0.
                        if (groupModel3 == null)
                            return num;
                        if (parm.IsAmt)
                            num = groupModel3.Amt;
                        if (parm.IsQty)
                        {
                            num = groupModel3.Qty;
                            break;
                        }
                        break;
                    case "BRAND":
                        if (parm.TypeNo == parm.CodeNo)
                            brandNo = curRow.item_brand.Trim();
                        else
                            brandNo = dicPram[parm.CodeNo];
                        GroupModel groupModel4 = listBrand.Find(delegate (GroupModel o)
                        {
                            // Brand numbers are compared case-insensitively, while class numbers
                            // must match exactly.
                            return o.GroupNo.ToUpper() == brandNo.ToUpper();
                        });
                        if (groupModel4 == null)
                            return num;
                        if (parm.IsAmt)
                            num = groupModel4.Amt;
                        if (parm.IsQty)
                        {
                            num = groupModel4.Qty;
                            break;
                        }
                        break;
                    case "ITEM":
                        string str = string.Empty;
                        // A bare "ITEM" reads the current row directly: source_price as the
                        // amount, sale_qnty as the quantity. A numbered item uses the itemModel
                        // totals instead.
                        if (parm.TypeNo == parm.CodeNo)
                        {
                            str = curRow.item_no;
                            if (parm.IsAmt)
                                num = curRow.source_price;
                            if (parm.IsQty)
                            {
                                num = curRow.sale_qnty;
                                break;
                            }
                            break;
                        }
                        else
                        {
                            string itemNo = dicPram[parm.CodeNo];
                            if (parm.IsAmt)
                                num = itemModel.Amt;
                            if (parm.IsQty)
                            {
                                num = itemModel.Qty;
                                break;
                            }
                            break;
                        }
                    // T and R codes are parsed from the dictionary by their full code, such as
                    // "T1", and give 0 when absent.
                    case "T":
                        if (dicPram.ContainsKey(parm.CodeNo))
                        {
                            num = SIString.TryDec(dicPram[parm.CodeNo]);
                            break;
                        }
                        num = new decimal(0);
                        break;
                    case "R":
                        if (dicPram.ContainsKey(parm.CodeNo))
                        {
                            num = SIString.TryDec(dicPram[parm.CodeNo]);
                            break;
                        }
                        num = new decimal(0);
                        break;
                }
            }
            catch (Exception ex)
            {
                Gfunc.WriteErrorLog(string.Format("{0};{1}", ex.Message, ex.StackTrace));
            }
            return num;
        }

        /// <summary>
        /// Like GetParamData but with no error handling. For ALL, CLS and BRAND it returns the
        /// largest single-item quantity, and it falls back to 1 when the item or sale lists are
        /// empty.
        /// </summary>
        public static decimal GetParamDataMI(ParmModel parm, Dictionary<string, string> dicPram, GroupModel allModel, List<GroupModel> listCls, List<GroupModel> listBrand, List<GroupModel> listItem, GroupModel itemModel, List<t_rm_saleflow> listSaleFlow)
        {
            decimal num = new decimal(0);
            if (parm == null)
                return num;
            switch (parm.TypeNo)
            {
                case "ALL":
                    if (listItem == null || listItem.Count == 0)
                        return new decimal(1);
                    return Enumerable.Max<GroupModel>(listItem, x => x.Qty);
                case "CLS":
                    if (listItem != null && listItem.Count != 0 && (listSaleFlow != null && listSaleFlow.Count != 0))
                    {
                        string groupNo = dicPram[parm.CodeNo];
                        // Collects the item numbers of sale rows whose class starts with the
                        // configured class number. Because it is a prefix match, "01" also matches
                        // "0102".
                        List<string> itemNos = Enumerable.ToList<string>(Enumerable.Select<t_rm_saleflow, string>(Enumerable.Where<t_rm_saleflow>(listSaleFlow, x => x.item_clsno.StartsWith(groupNo.Trim())), x => x.item_no.Trim()));
                        // At least one listItem group must match those item numbers, since Max
                        // over an empty selection throws.
                        return Enumerable.Max<GroupModel>(Enumerable.Where<GroupModel>(listItem, x => itemNos.Contains(x.GroupNo.Trim())), x => x.Qty);
                    }
                    return new decimal(1);
                case "BRAND":
                    if (listItem != null && listItem.Count != 0 && (listSaleFlow != null && listSaleFlow.Count != 0))
                    {
                        string groupNo = dicPram[parm.CodeNo];
                        List<string> itemNos = Enumerable.ToList<string>(Enumerable.Select<t_rm_saleflow, string>(Enumerable.Where<t_rm_saleflow>(listSaleFlow, x => x.item_brand.StartsWith(groupNo.Trim())), x => x.item_no.Trim()));
                        return Enumerable.Max<GroupModel>(Enumerable.Where<GroupModel>(listItem, x => itemNos.Contains(x.GroupNo.Trim())), x => x.Qty);
                    }
                    return new decimal(1);
                case "ITEM":
                    string itemNo = dicPram[parm.CodeNo];
                    // If no item group matches, FirstOrDefault gives 0.
                    return Enumerable.FirstOrDefault<decimal>(Enumerable.Select<GroupModel, decimal>(Enumerable.Where<GroupModel>(listItem, x => itemNo.Equals(x.GroupNo.Trim())), x => x.Qty));
                case "T":
                    if (dicPram.ContainsKey(parm.CodeNo))
                    {
                        decimal num1 = SIString.TryDec(dicPram[parm.CodeNo]);
                        // A T code is summed with the R code of the same suffix. For example, T1 =
                        // 2 and R1 = 3 give 5. The R key must exist, or the indexer throws.
                        decimal num2 = SIString.TryDec(dicPram["R" + parm.CodeNo.Substring(1)]);
                        return num1 + num2;
                    }
                    return new decimal(0);
                case "R":
                    return dicPram.ContainsKey(parm.CodeNo) ? SIString.TryDec(dicPram[parm.CodeNo]) : new decimal(0);
                default:
                    return num;
            }
        }

        /// <summary>
        /// True for a multiply expression in which one factor repeats the Result's text and the
        /// other is an R operand. Examples are "ITEM=ITEM*R1" and "ITEM=R1*ITEM".
        /// </summary>
        private static bool CheckDiscount(LogicalExpression lgModel)
        {
            return lgModel.Operator == "*" && lgModel.Result != null && (lgModel.ParmA != null && lgModel.ParmB != null) && (lgModel.Result.SourceStr == lgModel.ParmB.SourceStr && lgModel.ParmA.TypeNo == "R" || lgModel.Result.SourceStr == lgModel.ParmA.SourceStr && lgModel.ParmB.TypeNo == "R");
        }
    }
}
