/*
 * Builds customer receipts and a cashier reconciliation slip as lists of PrintString lines,
 * reading every input from the static RetailGlobal state: the current sale's pay and sale flows,
 * printer widths and a set of print flags. GetPrintText runs PrintHeader (which starts with
 * PrintTitle), PrintSaleItem (one PrintAtOnceSaleRow call per sold row), PrintLines, PrintPayInfo
 * and PrintFooter in that order and appends their results. The column widths ItemLen, PrcLen,
 * QtyLen and CntLen are shared by the heading line and every item row, so columns only line up
 * while both sides use them the same way. IsUsePrintExt switches most sections to a separate
 * tax-invoice layout, IsHzPrinter swaps English labels for Language strings, and many width checks
 * count Encoding.Default bytes rather than characters.
 */
using AutoPosAPI;
using AutoPosProAPIImpl.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace AutoPosProAPIImpl.Common
{
    /// <summary>
    /// 打印小票数据
    /// </summary>

    public class PosPrint
    {
        /// <summary>
        /// 获取小票打印数据
        /// </summary>
        /// <returns></returns>
        public List<PrintString> GetPrintText()
        {
            // The receipt order is fixed: title and header lines with column headings, one block
            // per sold row, a separator, totals and payments, then the footer. The header and the
            // payment section both read RetailGlobal.ListPayFlow, so the printed flow number, time
            // and operator come from its first entry.
            List<PrintString> list = new List<PrintString>();
            // bPrintAgain is false here, so the reprint branch in PrintHeader, which can put the
            // pay flow's operator before the flow number, is not taken from this path.
            list.AddRange(this.PrintHeader(RetailGlobal.ListPayFlow, false));
            // PrintSaleItem reads only its first argument, so the null second argument has no
            // effect on the lines produced.
            list.AddRange(this.PrintSaleItem(RetailGlobal.ListSaleFlow, null));
            list.AddRange(this.PrintLines());
            // Totals are computed from ListSaleFlow while the payment rows come from ListPayFlow;
            // an empty pay list makes PrintPayInfo return nothing, totals included.
            list.AddRange(this.PrintPayInfo(RetailGlobal.ListPayFlow, RetailGlobal.ListSaleFlow, null, null));
            // With false, PrintFooter prints RetailGlobal.Footer split on "\n" as stored; FootInfo
            // and the wrapped, centered footer are used only when true is passed.
            list.AddRange(this.PrintFooter(false));
            // The logged value is the count of PrintString entries, which is the number of printed
            // lines including blank and separator lines.
            Logger.WriteLogFile("打印小票的行数：" + list.Count.ToString());
            return list;
        }
        /// <summary>
        /// 打印对账单
        /// </summary>
        /// <returns></returns>
        public List<PrintString> PrintAccount()
        {
            // Totals and the time range are read only from the first ListAccount entry, while the
            // loop further down prints one amount/count pair for every entry, so figures that
            // differ in later entries' totals never reach the slip.
            List<PrintString> result = new List<PrintString>();
            List<AutoPosProAPIImpl.Models.accountdata> listaccountdata = RetailGlobal.ListAccount;
            // Banner and closing marker are centered across PrtLen with the fourth constructor
            // argument set to true; the rule lines in between are PrtLen dashes.
            result.Add(new PrintString("---收银对账单---", RetailGlobal.PrtLen, TextAlign.Center, true));
            result.Add(new PrintString("".PadLeft(RetailGlobal.PrtLen, '-')));
            result.Add(new PrintString("机构:" + RetailGlobal.BranchNo));
            result.Add(new PrintString("仓库:" + RetailGlobal.BranchName));
            result.Add(new PrintString("收银机号:" + RetailGlobal.CashNo));
            result.Add(new PrintString("收银员:[" + RetailGlobal.CashierNo + "]" + RetailGlobal.CashierName));
            // The reconciliation date is the machine's current date, independent of the order
            // times in the account data.
            result.Add(new PrintString("对账日期:" + DateTime.Today.ToString("yyyy-MM-dd")));
            int pay_num = 0;
            decimal pay_amt = 0;
            string first_time = "";
            string last_time = "";
            // With a null or empty list the start and end times print blank and both totals print
            // as 0.
            if (listaccountdata != null && listaccountdata.Count > 0)
            {
                DateTime? temptime = null;
                // first_ordertime and last_ordertime must be text DateTime.Parse can read;
                // otherwise it throws FormatException and no slip is built.
                temptime = DateTime.Parse(listaccountdata[0].first_ordertime);
                if (temptime != null && temptime.HasValue)
                {
                    first_time = temptime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }
                temptime = DateTime.Parse(listaccountdata[0].last_ordertime);
                if (temptime != null && temptime.HasValue)
                {
                    last_time = temptime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }
                pay_num = listaccountdata[0].pay_num;
                // Formatting with F2 and parsing back rounds the total to two decimals, e.g.
                // 1234.567 becomes 1234.57, so the printed total never shows more than two
                // decimals.
                pay_amt = Decimal.Parse(listaccountdata[0].pay_amt.ToString("F2"));
            }
            result.Add(new PrintString("开始时间: " + first_time));
            result.Add(new PrintString("结束时间: " + last_time));
            result.Add(new PrintString("总笔数:" + pay_num.ToString()));
            result.Add(new PrintString("总金额:" + pay_amt.ToString()));
            // Each entry produces two lines: its amount with two decimals and its count first,
            // then the pay way on the following line.
            foreach (var item in listaccountdata)
            {
                result.Add(new PrintString("金额:" + item.pay_way_amt.ToString("F2") + "          笔数:" + item.pay_way_num.ToString()));
                result.Add(new PrintString("支付方式:" + item.pay_way));
            }
            result.Add(new PrintString("".PadLeft(RetailGlobal.PrtLen, '-')));
            result.Add(new PrintString("==完==", RetailGlobal.PrtLen, TextAlign.Center, true));
            return result;
        }

        /// <summary>
        /// 打印小票头
        /// </summary>
        /// <param name="listPayFlow"></param>
        /// <param name="bPrintAgain"></param>
        /// <returns></returns>
        private List<PrintString> PrintHeader(List<t_rm_payflow> listPayFlow, bool bPrintAgain)
        {
            // Header values come from the first pay flow when one exists. With no pay flows, the
            // cash number and cashier come from RetailGlobal, the flow number from
            // Gfunc.GetFlowNo, the time is now, and salesman and counter fall back to "9999".
            // strPrintSaleMan is "9999" in both branches, so the salesman shown when
            // IsPrtCashierName is on never comes from the pay flow.
            string strPosNo;
            string strFlowNo;
            string strCashier;
            string strSaleMan;
            string strPrintSaleMan;
            string strCounter;
            DateTime oldtime;
            if (listPayFlow == null || listPayFlow.Count < 1)
            {
                strPosNo = RetailGlobal.CashNo;
                strFlowNo = Gfunc.GetFlowNo();
                strCashier = RetailGlobal.CashierNo;
                strSaleMan = "9999";
                strPrintSaleMan = "9999";
                strCounter = "9999";
                oldtime = DateTime.Now;
            }
            else
            {
                t_rm_payflow payflow = listPayFlow[0];
                strPosNo = payflow.posid;
                strFlowNo = payflow.flow_no;
                strCounter = payflow.counter_no;
                strCashier = payflow.oper_id;
                strSaleMan = payflow.sale_man;
                strPrintSaleMan = "9999";
                oldtime = payflow.oper_date;
            }
            List<PrintString> printList = new List<PrintString>();
            // The title block is placed first, so lines PrintTitle inserts at its own top also end
            // up above every header line.
            printList.AddRange(this.PrintTitle(false));
            #region
            string strLine = "";
            string strLine1 = "";

            // Extended layout: a dashed rule, the invoice date in day.month.year order, the user,
            // the bill number and another rule. None of IsPrtNo, IsPrtCashier or IsPrtCounter has
            // any effect here.
            if (RetailGlobal.IsUsePrintExt)
            {
                
                printList.Add(new PrintString("".PadLeft(RetailGlobal.PrtLen, '-')));
                string s = oldtime.ToString("dd.MM.yyyy HH:mm");
                s = Gfunc.PrintStrAlign("Invoice Date :" + s, RetailGlobal.PrtLen, TextAlign.Left);
                // The logged-in cashier number wins; the operator stored on the pay flow is
                // printed only when RetailGlobal.CashierNo is empty.
                string s1 = "User ID:" + (RetailGlobal.CashierNo == "" ? strCashier : RetailGlobal.CashierNo);
                printList.Add(new PrintString(s));
                printList.Add(new PrintString(s1));
                strLine = "Bill No:" + strFlowNo;
                printList.Add(new PrintString(strLine));
                printList.Add(new PrintString("".PadLeft(RetailGlobal.PrtLen, '-')));
            
            }
            else
            {
                // When no separate cashier line will follow, the cashier number is written before
                // the flow number so it still appears. With IsPrtNo off strLine stays empty, and
                // the date below then forms the line on its own.
                if (RetailGlobal.IsPrtNo)
                {
                    // On reprint the operator recorded on the pay flow is preferred, falling back
                    // to the current cashier when that field is null or empty; a first print
                    // always uses the current cashier.
                    if (bPrintAgain)
                    {
                        if (RetailGlobal.IsPrtCashier || RetailGlobal.IsPrtCashierName)
                        {
                            strLine = "NO." + strFlowNo;
                        }
                        else if (!string.IsNullOrEmpty(strCashier))
                        {
                            strLine = strCashier + " NO." + strFlowNo;
                        }
                        else
                        {
                            strLine = RetailGlobal.CashierNo + " NO." + strFlowNo;
                        }
                    }
                    else
                    {
                        if (RetailGlobal.IsPrtCashier || RetailGlobal.IsPrtCashierName)
                        {
                            strLine = "NO." + strFlowNo;
                        }
                        else
                        {
                            strLine = RetailGlobal.CashierNo + " NO." + strFlowNo;
                        }
                    }
                }
                // The fifth PrtOption character selects a timestamp with seconds ("1") or without.
                // A PrtOption shorter than five characters prints no date at all in this layout.
                if (RetailGlobal.PrtOption.Length >= 5)
                {
                    string s;
                    if (RetailGlobal.PrtOption.Substring(4, 1) == "1")
                    {
                        s = oldtime.ToString("yyyy.MM.dd HH:mm:ss");
                    }
                    else
                    {
                        s = oldtime.ToString("yyyy.MM.dd HH:mm");
                    }
                    // Flow number and date share a line when both fit with one space. With PrtLen
                    // 32, "NO.123" (6 characters) plus a 19-character timestamp needs 26 columns,
                    // so the timestamp is aligned right into the remaining 25 columns. Otherwise
                    // the flow line is emitted first and the date becomes the next line.
                    if ((s.Length + strLine.Length + 1) <= RetailGlobal.PrtLen)
                    {
                        s = Gfunc.PrintStrAlign(s, RetailGlobal.PrtLen - strLine.Length - 1, TextAlign.Right);
                        strLine = strLine + " " + s;
                    }
                    else
                    {
                        printList.Add(new PrintString(strLine));
                        strLine = s;
                    }
                }
                // The line is added even when strLine is empty, which prints a blank line.
                printList.Add(new PrintString(strLine));
                // The cash-number/cashier line is printed when either the cashier or the
                // cashier-name flag is set; the same flags removed the cashier prefix from the
                // flow number above.
                if (RetailGlobal.IsPrtCashier || RetailGlobal.IsPrtCashierName)
                {
                    string leftline;
                    if (RetailGlobal.IsHzPrinter)
                    {
                        // An empty posid on the pay flow falls back to the terminal's own cash
                        // number.
                        leftline = Language.GetString("#0277") + (strPosNo == "" ? RetailGlobal.CashNo : strPosNo);
                    }
                    else
                    {
                        leftline = "CashNo:" + (strPosNo == "" ? RetailGlobal.CashNo : strPosNo);
                    }
                    string rightline;
                    // With IsPrtCashierName the right side shows the cashier name, or the cashier
                    // number when the name is empty, and the left side is replaced by the salesman
                    // text instead of the cash number.
                    if (RetailGlobal.IsPrtCashierName)
                    {
                        if (RetailGlobal.IsHzPrinter)
                        {
                            rightline = Language.GetString("#0278") + (RetailGlobal.CashierName == "" ? strCashier : RetailGlobal.CashierName);
                        }
                        else
                        {
                            rightline = "Cashier:" + (RetailGlobal.CashierName == "" ? strCashier : RetailGlobal.CashierName);
                        }

                        if (RetailGlobal.IsHzPrinter)
                        {
                            leftline = Language.GetString("#0279") + strPrintSaleMan;
                        }
                        else
                        {
                            leftline = "SaleMan:" + strPrintSaleMan;
                        }
                    }
                    else
                    {
                        if (RetailGlobal.IsHzPrinter)
                        {
                            rightline = Language.GetString("#0278") + strCashier;
                        }
                        else
                        {
                            rightline = "Cashier:" + strCashier;
                        }
                    }
                    // The gap is PrtLen minus the combined byte count, clamped at zero; because
                    // the pad is built from a one-character string, at least one space always
                    // separates the parts. Example: PrtLen 32, "CashNo:01" (9) and "Cashier:1001"
                    // (12) leave 11, giving a 32-column line.
                    printList.Add(new PrintString(leftline + " ".PadLeft((RetailGlobal.PrtLen - Encoding.Default.GetByteCount(rightline + leftline) < 0) ? 0 : (RetailGlobal.PrtLen - Encoding.Default.GetByteCount(rightline + leftline)), ' ') + rightline));
                }
                // Counter line: salesman on the left, counter on the right, spaced to PrtLen by
                // byte count.
                if (RetailGlobal.IsPrtCounter)
                {
                    string leftline;
                    // With IsPrtCashierName the placeholder salesman text is used; otherwise the
                    // pay flow's sale_man, or "9999" when there are no pay flows.
                    if (RetailGlobal.IsPrtCashierName)
                    {
                        if (strPrintSaleMan == null)
                        {
                            strPrintSaleMan = "无姓名";
                        }
                        else if (strPrintSaleMan.Length == 0)
                        {
                            strPrintSaleMan = "无姓名";
                        }
                        if (RetailGlobal.IsHzPrinter)
                        {
                            leftline = Language.GetString("#0279") + strPrintSaleMan;
                        }
                        else
                        {
                            leftline = "SaleMan:" + strPrintSaleMan;
                        }

                    }
                    else
                    {
                        if (RetailGlobal.IsHzPrinter)
                        {
                            leftline = Language.GetString("#0279") + strSaleMan;
                        }
                        else
                        {
                            leftline = "SaleMan:" + strSaleMan;
                        }
                    }
                    string rightline;
                    if (RetailGlobal.IsHzPrinter)
                    {
                        rightline = Language.GetString("#0280") + strCounter;
                    }
                    else
                    {
                        rightline = "Counter:" + strCounter;
                    }
                    // If both parts together exceed PrtLen bytes they are printed on two lines,
                    // counter first and salesman second.
                    if (RetailGlobal.PrtLen < Encoding.Default.GetByteCount(rightline + leftline))
                    {
                        printList.Add(new PrintString(rightline));
                        printList.Add(new PrintString(leftline));
                    }
                    else
                    {
                        printList.Add(new PrintString(leftline + " ".PadLeft(RetailGlobal.PrtLen - Encoding.Default.GetByteCount(rightline + leftline), ' ') + rightline));
                    }
                }
                // The dashed rule closes the standard header before the column headings.
                printList.Add(new PrintString("".PadLeft(RetailGlobal.PrtLen, '-')));
            }
            #endregion

            #region
            string strItemHead;
            strLine1 = "";
            // Extended headings are built as two parallel rows: strLine1 with English labels,
            // added inside this branch, and strItemHead with localized labels, added after it, so
            // the extended receipt shows two heading rows. Item and price each take PrcLen,
            // quantity and VAT rate each take QtyLen.
            if (RetailGlobal.IsUsePrintExt)
            {
                string leftline = "INVOICE  DETAIL";

                // The section caption is centered across the full PrtLen.
                leftline = Gfunc.PrintStrAlign(leftline, RetailGlobal.PrtLen, TextAlign.Center);
                printList.Add(new PrintString(leftline));
                strLine1 = "Item";
                strItemHead = Language.GetString("#0284");
                strLine1 = Gfunc.PrintStrAlign(strLine1, RetailGlobal.PrcLen, TextAlign.Left);
                strItemHead = Gfunc.PrintStrAlign(strItemHead, RetailGlobal.PrcLen, TextAlign.Left);
                strLine1 += Gfunc.PrintStrAlign("Price", RetailGlobal.PrcLen, TextAlign.Left);
                strItemHead += Gfunc.PrintStrAlign(Language.GetString("#0285"), RetailGlobal.PrcLen, TextAlign.Left);
                strLine1 += Gfunc.PrintStrAlign("Qty", RetailGlobal.QtyLen, TextAlign.Left);
                strItemHead += Gfunc.PrintStrAlign(Language.GetString("#0286"), RetailGlobal.QtyLen, TextAlign.Left);
                strLine1 += Gfunc.PrintStrAlign("Vat", RetailGlobal.QtyLen, TextAlign.Left);
                strItemHead += Gfunc.PrintStrAlign("税率", RetailGlobal.QtyLen, TextAlign.Left);
                // When VAT amounts are printed per item, the tax column takes QtyLen out of the
                // amount column (CntLen - QtyLen), so the total heading width stays the same;
                // PrintAtOnceSaleRow sizes each row's amount column the same way.
                if (RetailGlobal.PrtVatAmtInDetail)
                {
                    strLine1 += Gfunc.PrintStrAlign("Tax", RetailGlobal.QtyLen, TextAlign.Left);
                    strItemHead += Gfunc.PrintStrAlign("税额", RetailGlobal.QtyLen, TextAlign.Left);
                    strLine1 += Gfunc.PrintStrAlign("Amt", RetailGlobal.CntLen - RetailGlobal.QtyLen, TextAlign.Right);
                    strItemHead += Gfunc.PrintStrAlign("总额", RetailGlobal.CntLen - RetailGlobal.QtyLen, TextAlign.Right);
                }
                else
                {
                    strLine1 += Gfunc.PrintStrAlign("Amt", RetailGlobal.CntLen, TextAlign.Right);
                    strItemHead += Gfunc.PrintStrAlign("总额", RetailGlobal.CntLen, TextAlign.Right);
                }

                // strLine1 always holds at least the item label here, so the English heading row
                // is always added.
                if (strLine1 != "")
                {
                    printList.Add(new PrintString(strLine1));
                }

            }
            else
            {
                // ItemInfo picks the item column label: "2" item number, "3" and "4" number and
                // name, "5" number, name and unit, anything else name only. PrintAtOnceSaleRow
                // switches on the same values to lay out each row.
                string rgPayLine = RetailGlobal.ItemInfo;
                switch (rgPayLine)
                {
                    case "2":
                        if (RetailGlobal.IsHzPrinter)
                        {
                            strItemHead = Language.GetString("#0281");
                        }
                        else
                        {
                            strItemHead = "ItemNo:";
                        }
                        break;
                    case "3":
                    case "4":
                        if (RetailGlobal.IsHzPrinter)
                        {
                            strItemHead = Language.GetString("#0282");
                        }
                        else
                        {
                            strItemHead = "ItemNo/Name";
                        }
                        break;
                    case "5":
                        if (RetailGlobal.IsHzPrinter)
                        {
                            strItemHead = Language.GetString("#0283");
                        }
                        else
                        {
                            strItemHead = "ItemNo/Name/Unit";
                        }
                        break;
                    default:
                        if (RetailGlobal.IsHzPrinter)
                        {
                            strItemHead = Language.GetString("#0284");
                        }
                        else
                        {
                            strItemHead = "Name";
                        }
                        break;
                }
                // The label is aligned left in ItemLen, the width every standard row gives its
                // item number or name.
                strItemHead = Gfunc.PrintStrAlign(strItemHead, RetailGlobal.ItemLen, TextAlign.Left);
                // When the four column widths together exceed PrtLen, the item label goes on its
                // own line and the price, quantity and total headings start a fresh line. Item
                // rows use the same fit test to decide when they wrap.
                if (RetailGlobal.PrtLen < RetailGlobal.QtyLen + RetailGlobal.PrcLen + RetailGlobal.CntLen + RetailGlobal.ItemLen)
                {
                    printList.Add(new PrintString(strItemHead));
                    strItemHead = "";
                }
                // Each numeric heading is added only when its column is enabled, with the same
                // width and alignment as the values: price aligned right, quantity centered, total
                // aligned right.
                if (RetailGlobal.IsPrtItemPrice)
                {
                    if (RetailGlobal.IsHzPrinter)
                    {
                        strItemHead = strItemHead + Gfunc.PrintStrAlign(Language.GetString("#0285"), RetailGlobal.PrcLen, TextAlign.Right);
                    }
                    else
                    {
                        strItemHead = strItemHead + Gfunc.PrintStrAlign("Price", RetailGlobal.PrcLen, TextAlign.Right);
                    }
                }
                if (RetailGlobal.IsPrtItemNum)
                {
                    if (RetailGlobal.IsHzPrinter)
                    {
                        strItemHead = strItemHead + Gfunc.PrintStrAlign(Language.GetString("#0286"), RetailGlobal.QtyLen, TextAlign.Center);
                    }
                    else
                    {
                        strItemHead = strItemHead + Gfunc.PrintStrAlign("Qty", RetailGlobal.QtyLen, TextAlign.Center);
                    }
                }
                if (RetailGlobal.IsPrtItemAmt)
                {
                    if (RetailGlobal.IsHzPrinter)
                    {
                        strItemHead = strItemHead + Gfunc.PrintStrAlign(Language.GetString("#0287"), RetailGlobal.CntLen, TextAlign.Right);
                    }
                    else
                    {
                        strItemHead = strItemHead + Gfunc.PrintStrAlign("Total", RetailGlobal.CntLen, TextAlign.Right);
                    }
                }
            }
            // Outside the extended layout this is the single heading line; in the extended layout
            // it is the localized second heading row, followed by a dashed rule.
            printList.Add(new PrintString(strItemHead));
            if (RetailGlobal.IsUsePrintExt)
            {
                printList.Add(new PrintString("".PadLeft(RetailGlobal.PrtLen, '-')));
            }
            #endregion
            return printList;
        }
        /// <summary>
        /// 打印标题
        /// </summary>
        /// <param name="isPrint"></param>
        /// <returns></returns>
        public List<PrintString> PrintTitle(bool isPrint)
        {
            // The first PrtOption character only chooses the fourth PrintString argument for the
            // store title; an empty PrtOption prints no title line.
            List<PrintString> printList = new List<PrintString>();
            if (RetailGlobal.PrtOption.Length > 0)
            {
                if (RetailGlobal.PrtOption.Substring(0, 1) == "1")
                {
                    printList.Add(new PrintString(RetailGlobal.Title, RetailGlobal.PrtLen, TextAlign.Center, true));
                }
                else
                {
                    printList.Add(new PrintString(RetailGlobal.Title, RetailGlobal.PrtLen, TextAlign.Center, false));
                }
            }
            if (RetailGlobal.TitleAlpha.Length > 0)
            {
                // "~~n" in TitleAlpha marks a line break: "Line A~~nLine B" becomes two centered
                // lines, and a trailing "~~n" leaves a final empty line.
                if (RetailGlobal.TitleAlpha.IndexOf("~~n") >= 0)
                {
                    string s2 = "";
                    string strTitleAlpha = RetailGlobal.TitleAlpha;
                    // Each pass prints the text before the marker and drops it together with the
                    // three marker characters, until no marker remains.
                    int z = strTitleAlpha.IndexOf("~~n");
                    while (z >= 0)
                    {
                        s2 = strTitleAlpha.Substring(0, z);
                        printList.Add(new PrintString(s2, RetailGlobal.PrtLen, TextAlign.Center));
                        strTitleAlpha = strTitleAlpha.Substring(z + 3);
                        z = strTitleAlpha.IndexOf("~~n");
                    }
                    printList.Add(new PrintString(strTitleAlpha, RetailGlobal.PrtLen, TextAlign.Center));
                }
                else
                {
                    printList.Add(new PrintString(RetailGlobal.TitleAlpha, RetailGlobal.PrtLen, TextAlign.Center));
                }
            }
            // Extended layout: two lines are inserted at positions 0 and 1, above the title, then
            // Tel and TRN lines when those values are non-empty, then "Tax Invoice"; the standard
            // layout adds a fixed centered banner instead.
            if (RetailGlobal.IsUsePrintExt)
            {
                string TitleImp = "条形码税号:";
                TitleImp += RetailGlobal.InvoiceNo;
                printList.Insert(0, new PrintString(TitleImp));
                string leftline = "打印长度:";
                leftline += RetailGlobal.PrtLen.ToString();
                printList.Insert(1, new PrintString(leftline));
                if (RetailGlobal.Tel != "")
                {
                    printList.Add(new PrintString("Tel:" + RetailGlobal.Tel, RetailGlobal.PrtLen, TextAlign.Center, false));
                }
                if (RetailGlobal.TRN != "")
                {
                    printList.Add(new PrintString("TRN: " + RetailGlobal.TRN, RetailGlobal.PrtLen, TextAlign.Center, true));
                }
                printList.Add(new PrintString("Tax Invoice", RetailGlobal.PrtLen, TextAlign.Center, true));
            }
            else
            {
                printList.Add(new PrintString("---自助收银---", RetailGlobal.PrtLen, TextAlign.Center, true));
            }
            // The customer and store line needs PrtOption to be longer than three characters with
            // "1" as its third character.
            if (RetailGlobal.PrtOption.Length > 3 && RetailGlobal.PrtOption.Substring(2, 1) == "1")
            {
                printList.Add(new PrintString(RetailGlobal.CustomerName + " " + RetailGlobal.StoreInfo + "：[" + RetailGlobal.StoreNo + "]", RetailGlobal.PrtLen, TextAlign.Center));
            }
            return printList;
        }
        /// <summary>
        /// 打印商品信息
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <returns></returns>
        private List<PrintString> PrintSaleItem(List<AutoPosProAPIImpl.Models.t_rm_saleflow> listSaleFlow, List<AutoPosAPI.SaleFlow> listSaleFlow_Ex)
        {
            // An empty list yields no lines. Each row is rendered by PrintAtOnceSaleRow and is
            // handed the counter and salesman of the previous row, trimmed, with empty strings for
            // the first row.
            List<PrintString> printList = new List<PrintString>();
            if (listSaleFlow.Count <= 0)
            {
                return printList;
            }
            string var_counter = "";
            string var_saleman = "";
            foreach (var tempSaleItem in listSaleFlow)
            {
                foreach (PrintString str in this.PrintAtOnceSaleRow(tempSaleItem, var_counter, var_saleman, false))
                {
                    printList.Add(str);
                }
                // counter_no and sale_man are trimmed after the row is printed, so both fields
                // must be non-null on every sale row.
                var_counter = tempSaleItem.counter_no.Trim();
                var_saleman = tempSaleItem.sale_man.Trim();
            }
            return printList;
        }

        /// <summary>
        /// 打印支付信息
        /// </summary>
        /// <param name="listPayFlow"></param>
        /// <param name="listSaleFlow"></param>
        /// <param name="listSaleFlow_Ex"></param>
        /// <param name="listPayFlow_Ex"></param>
        /// <returns></returns>
        public List<PrintString> PrintPayInfo(List<t_rm_payflow> listPayFlow, List<t_rm_saleflow> listSaleFlow, List<AutoPosAPI.SaleFlow> listSaleFlow_Ex, List<AutoPosAPI.PayFlow> listPayFlow_Ex)
        {
            // Without pay flows nothing is printed, not even the totals. Totals come from the sale
            // rows; payment lines come from the pay flows in list order.
            List<PrintString> printList = new List<PrintString>();
            if (listPayFlow.Count <= 0)
            {
                return printList;
            }
            List<PrintString> printList2 = new List<PrintString>();
            string printMSG = "";
            string strPrintCounterInvoice = "";
            decimal total_Money = 0m;
            decimal tmpDisMoney = 0m;
            // total_Money sums sale_money; tmpDisMoney sums (source_price - sale_price) ×
            // sale_qnty, so source 10, sale 8 and quantity 3 add 6 to the discount.
            foreach (t_rm_saleflow temp in listSaleFlow)
            {
                total_Money += temp.sale_money;
                tmpDisMoney += (temp.source_price - temp.sale_price) * temp.sale_qnty;
            }
            decimal total_Qty = 0m;
            decimal total_Number = 0m;
            decimal tolexc = 0m;
            decimal zvat = 0m;
            decimal totinc = 0m;

            // Tax figures are rebuilt from price, rate and quantity rather than from sale_money:
            // price 10, sale_tax 0.05 and quantity 2 add 20 to tolexc, 1 to zvat and 21 to totinc.
            foreach (t_rm_saleflow temp in listSaleFlow)
            {
                tolexc += temp.sale_price * temp.sale_qnty;
                zvat += temp.sale_price * temp.sale_tax * temp.sale_qnty;
                totinc += temp.sale_price * (1 + temp.sale_tax) * temp.sale_qnty;
                total_Qty += temp.sale_qnty;
                // A row with measure_type "1" counts as 1, 0 or -1 by the sign of its quantity,
                // any other row counts its full quantity, so a 2.5 row of type "1" adds 1 while a
                // quantity-3 row of another type adds 3.
                total_Number += ((temp.measure_type == "1") ? ((temp.sale_qnty > 0m) ? 1 : (temp.sale_qnty == 0m) ? 0 : -1) : temp.sale_qnty);
            }
            string strDig = "";

            // Quantity format by QytDecDigts 0 to 4; any other value leaves strDig empty, and an
            // empty format string gives the default decimal formatting.
            if (RetailGlobal.QytDecDigts == 0)
            {
                strDig = "###0.".PadRight(RetailGlobal.QytDecDigts, '#');
            }
            else if (RetailGlobal.QytDecDigts == 1)
            {
                strDig = "###0.0".PadRight(RetailGlobal.QytDecDigts, '#');
            }
            else if (RetailGlobal.QytDecDigts == 2)
            {
                strDig = "###0.00";
            }
            else if (RetailGlobal.QytDecDigts == 3)
            {
                strDig = "###0.000".PadRight(RetailGlobal.QytDecDigts, '#');
            }
            else if (RetailGlobal.QytDecDigts == 4)
            {
                strDig = "###0.0000".PadRight(RetailGlobal.QytDecDigts, '#');
            }

            // Extended totals: each label is aligned right in about 65% of PrtLen and its value,
            // with two decimals, in about 35%, so the values form one right-hand column.
            if (RetailGlobal.IsUsePrintExt)
            {
                string strline2 = "Tol Qty总件数：";
                strline2 = Gfunc.PrintStrAlign(strline2, SIString.TryInt(RetailGlobal.PrtLen * 0.65), TextAlign.Right);
                strline2 += Gfunc.PrintStrAlign(total_Number.ToString("F2"), SIString.TryInt(RetailGlobal.PrtLen * 0.35), TextAlign.Right);
                printList.Add(new PrintString(strline2));

                string strline3 = "Total Exclu VAT税前总额：";
                strline3 = Gfunc.PrintStrAlign(strline3, SIString.TryInt(RetailGlobal.PrtLen * 0.65), TextAlign.Right);
                strline3 += Gfunc.PrintStrAlign(tolexc.ToString("F2"), SIString.TryInt(RetailGlobal.PrtLen * 0.35), TextAlign.Right);
                printList.Add(new PrintString(strline3));

                string strline4 = "VAT 税额：";
                strline4 = Gfunc.PrintStrAlign(strline4, SIString.TryInt(RetailGlobal.PrtLen * 0.65), TextAlign.Right);
                strline4 += Gfunc.PrintStrAlign(zvat.ToString("F2"), SIString.TryInt(RetailGlobal.PrtLen * 0.35), TextAlign.Right);
                printList.Add(new PrintString(strline4));

                string strline5 = "Total应收总额：";
                strline5 = Gfunc.PrintStrAlign(strline5, SIString.TryInt(RetailGlobal.PrtLen * 0.65), TextAlign.Right);
                strline5 += Gfunc.PrintStrAlign(totinc.ToString("F2"), SIString.TryInt(RetailGlobal.PrtLen * 0.35), TextAlign.Right);
                printList.Add(new PrintString(strline5));

            }
            else
            {
                // Negative totals print without their sign: a total quantity of -3 prints as 3,
                // and the same holds for the item count and the total money.
                if (total_Qty < 0)
                {
                    total_Qty = Math.Abs(total_Qty);
                }
                string strline = "";
                if (RetailGlobal.IsHzPrinter)
                {
                    strline = Language.GetString("#0291") + total_Qty.ToString(strDig);
                }
                else
                {
                    strline = "Qty:" + total_Qty.ToString(strDig);
                }
                // Quantity and item count each take half of PrtLen and share one line.
                strline = Gfunc.PrintStrAlign(strline, RetailGlobal.PrtLen / 2, TextAlign.Left);


                if (total_Number < 0)
                {
                    total_Number = Math.Abs(total_Number);
                }
                string strline1 = "";
                if (RetailGlobal.IsHzPrinter)
                {
                    strline1 = Language.GetString("#0292") + total_Number.ToString("#0");
                }
                else
                {
                    strline1 = "Number:" + total_Number.ToString("#0");
                }
                strline1 = Gfunc.PrintStrAlign(strline1, RetailGlobal.PrtLen / 2, TextAlign.Left);
                printList.Add(new PrintString(strline + strline1));



                // With IsPrtDis off strDis keeps its default text but is never printed. With it
                // on, the discount goes on the total's line when both fit with a space, otherwise
                // on its own line above the total.
                string strDis = "优惠金额：0.00";
                if (RetailGlobal.IsPrtDis)
                {
                    if (RetailGlobal.IsHzPrinter)
                    {
                        strDis = Language.GetString("#0601") + tmpDisMoney.ToString("#0.00");
                    }
                    else
                    {
                        strDis = "DiscountAmount:" + tmpDisMoney.ToString("#0.00");
                    }
                }
                string strMon = "";
                if (total_Money < 0)
                {
                    total_Money = Math.Abs(total_Money);
                }
                if (RetailGlobal.IsHzPrinter)
                {
                    strMon = Language.GetString("#0294") + total_Money.ToString("#0.00");
                }
                else
                {
                    strMon = "Total:" + total_Money.ToString("#0.00");
                }
                if (RetailGlobal.IsPrtDis && (strMon.Length + strDis.Length + 1) > RetailGlobal.PrtLen)
                {
                    printList.Add(new PrintString(strDis));
                }
                else if (RetailGlobal.IsPrtDis)
                {
                    // The padding count is forced to at least 1 when the two texts leave no room.
                    int tmpSpaceInd = RetailGlobal.PrtLen - strMon.Length - strDis.Length;
                    if (tmpSpaceInd <= 0)
                    {
                        tmpSpaceInd = 1;
                    }
                    strMon = strDis.PadRight(tmpSpaceInd, ' ') + strMon;
                }
                printList.Add(new PrintString(strMon));
                printList2.Add(new PrintString(strMon));
            }
            // The actual-paid line appears only outside the extended layout. benefit and
            // member_benefit are both 0 here, so the paid figure equals total_Money after its sign
            // has been dropped.
            if (RetailGlobal.IsPrintActualPay && RetailGlobal.IsUsePrintExt == false)
            {
                decimal benefit = 0;
                decimal member_benefit = 0;
                string tmpMSG = RetailGlobal.IsHzPrinter ? string.Format("让利金额:{1}{0:F2}", benefit, "") : string.Format("Benefit:{1}{0:F2}", benefit, "");
                decimal total_PaidMoney = total_Money - benefit + member_benefit;

                string total_PaidMoneyMSG = RetailGlobal.IsHzPrinter ? string.Format("合计实付总额:{1}{0:F2}", total_PaidMoney, "") : string.Format("Total paid:{1}{0:F2}", total_PaidMoney, "");
                // Benefit and total paid share a line when both fit with a space; otherwise the
                // benefit line is printed alone first.
                if (tmpMSG.Length + total_PaidMoneyMSG.Length + 1 > RetailGlobal.PrtLen)
                {
                    printList.Add(new PrintString(tmpMSG));
                    printList2.Add(new PrintString(tmpMSG));
                }
                else
                {
                    int tmpSpaceInd = RetailGlobal.PrtLen - tmpMSG.Length - total_PaidMoneyMSG.Length;
                    total_PaidMoneyMSG = tmpMSG.PadRight(tmpSpaceInd > 1 ? tmpSpaceInd : 1, ' ') + total_PaidMoneyMSG;
                }
                printList.Add(new PrintString(total_PaidMoneyMSG));
                printList2.Add(new PrintString(total_PaidMoneyMSG));
            }
            // printMSG starts as the payment label; len is the label's byte width and later sets
            // the indent for every payment row after the first.
            if (RetailGlobal.IsUsePrintExt)
            {
                printMSG = printMSG + Gfunc.PrintStrAlign("Amount Paid支付方式：", SIString.TryInt(RetailGlobal.PrtLen * 0.65), TextAlign.Right);
            }
            else if (RetailGlobal.IsHzPrinter)
            {
                printMSG = Language.GetString("#0298");
            }
            else
            {
                printMSG = "Pay:";
            }
            decimal pay_Money = 0m;
            int len = Encoding.Default.GetByteCount(printMSG);
            foreach (t_rm_payflow temp in listPayFlow)
            {
                // pay_way is trimmed and upper-cased before comparison, so "sav " also counts as a
                // stored-value payment and prints its card number.
                string strPayNo = temp.pay_way.Trim().ToUpper();
                bool bSav = false;
                string strCardNo = "";
                string strCardCash = "";
                if (strPayNo == "SAV")
                {
                    strCardNo = temp.card_no;
                }
                if (strPayNo == "SAV")
                {
                    // The stored-value balance line is prepared only for the listed product
                    // versions and a non-empty CardBalance. It is printed once, after the VIP
                    // section, and with several stored-value payments the last one sets it.
                    if (AppContext.CurrentProductVer == enumProductVersion.ProductStorev9 || AppContext.CurrentProductVer == enumProductVersion.ProductHbposv8 || AppContext.CurrentProductVer == enumProductVersion.ProductHbposv10 || AppContext.CurrentProductVer == enumProductVersion.ProductMelroLiaV95 || AppContext.CurrentProductVer == enumProductVersion.ProductIsszmbalv8 || AppContext.CurrentProductVer == enumProductVersion.ProductMelroLiaPro || AppContext.CurrentProductVer == enumProductVersion.ProductIsszmV10 || AppContext.CurrentProductVer == enumProductVersion.ProductEShopV5)
                    {
                        if (!string.IsNullOrEmpty(RetailGlobal.CardBalance))
                        {
                            if (RetailGlobal.IsUsePrintExt)
                            {
                                strPrintCounterInvoice = "SAV Balance:" + RetailGlobal.CardBalance.ToString();
                            }
                            else
                            {
                                strPrintCounterInvoice = Language.GetString("#0299") + RetailGlobal.CardBalance.ToString();
                            }
                        }
                    }
                }
                // Outside the extended layout the pay name is appended to the label on the first
                // row or to the indent on later rows.
                if (!RetailGlobal.IsUsePrintExt)
                {
                    if (bSav && strCardCash.Length > 0)
                    {
                        printMSG = printMSG + temp.pay_name.Trim() + "[" + strCardCash + "]";
                    }
                    else
                    {
                        printMSG += temp.pay_name.Trim();
                    }
                }
                pay_Money = temp.pay_amount;
                if (RetailGlobal.IsUsePrintExt)
                {
                    // Extended rows append the pay name and two-decimal amount aligned right in
                    // about 35% of PrtLen, after the label part.
                    printMSG += Gfunc.PrintStrAlign(temp.pay_name.Trim() + pay_Money.ToString("0.00"), SIString.TryInt(RetailGlobal.PrtLen * 0.35), TextAlign.Right);
                }
                else
                {
                    // The left part is aligned to PayWayLen plus the label width and the amount
                    // aligned right in PayLen - 1, so every amount ends in the same column.
                    printMSG = Gfunc.PrintStrAlign(printMSG, RetailGlobal.PayWayLen + len, TextAlign.Left);
                    printMSG += Gfunc.PrintStrAlign(pay_Money.ToString("#######0.00") ?? "", RetailGlobal.PayLen - 1, TextAlign.Right);
                }
                printList.Add(new PrintString(printMSG));
                printList2.Add(new PrintString(printMSG));
                // The card number line follows its payment and is replaced by "******" when
                // PrintSavNoSee is set.
                if (strCardNo.Length > 0)
                {
                    if (RetailGlobal.PrintSavNoSee)
                    {
                        strCardNo = "******";
                    }
                    if (RetailGlobal.IsUsePrintExt)
                    {
                        printMSG = "CardNo:" + strCardNo;
                    }
                    else if (RetailGlobal.IsHzPrinter)
                    {
                        printMSG = "储值卡：" + strCardNo;
                    }
                    else
                    {
                        printMSG = "CardNo:" + strCardNo;
                    }
                    printList.Add(new PrintString(printMSG));
                    printList2.Add(new PrintString(printMSG));
                }
                // A non-empty memo (trimmed, upper-cased) adds a remark line. A memo equal to the
                // text of Language string "#0274" is reworded, and in the extended layout the
                // remark shows the pay name rather than the memo text.
                printMSG = temp.memo.Trim().ToUpper();
                if (printMSG.Length > 0)
                {
                    if (printMSG == Language.GetString("#0274"))
                    {
                        if (RetailGlobal.IsHzPrinter)
                        {
                            printMSG = Language.GetString("#0274");
                        }
                        else
                        {
                            printMSG = "OrderPay:";
                        }
                    }
                    if (RetailGlobal.IsUsePrintExt)
                    {
                        printMSG = "Remark" + Language.GetString("#0275") + temp.pay_name.Trim();
                    }
                    else if (RetailGlobal.IsHzPrinter)
                    {
                        printMSG = Language.GetString("#0275") + printMSG;
                    }
                    else
                    {
                        printMSG = "Remark:" + printMSG;
                    }
                    // A remark longer than PrtLen characters is cut at its first "/", and dropped
                    // entirely when no "/" appears after the first character.
                    if (printMSG.Length > RetailGlobal.PrtLen)
                    {
                        if (printMSG.IndexOf("/") > 0)
                        {
                            printList.Add(new PrintString(printMSG.Substring(0, printMSG.IndexOf("/"))));
                        }
                    }
                    else
                    {
                        printList.Add(new PrintString(printMSG));
                    }
                }
                // The next payment row starts with len spaces instead of the label, so its name
                // lines up under the first one; with "Pay:" len is 4, so later rows begin with
                // four spaces.
                printMSG = "".PadRight(len, ' ');
            }
            // The VIP section needs VipSaleState and a non-null card id. With PrintVipNoSee the
            // mask is written into RetailGlobal.VipInfo.card_id itself, so any code reading it
            // after this point gets "******".
            if (RetailGlobal.VipSaleState && RetailGlobal.VipInfo.card_id != null)
            {
                if (RetailGlobal.VipInfo.card_id.Length > 0)
                {
                    if (RetailGlobal.PrintVipNoSee)
                    {
                        RetailGlobal.VipInfo.card_id = "******";
                    }
                    if (RetailGlobal.IsUsePrintExt)
                    {
                        printMSG = "VIP Card ID：" + RetailGlobal.VipInfo.card_id;
                    }
                    else if (RetailGlobal.IsHzPrinter)
                    {
                        printMSG = Language.GetString("#0300") + RetailGlobal.VipInfo.card_id;
                    }
                    else
                    {
                        printMSG = "CardNo:" + RetailGlobal.VipInfo.card_id;
                    }
                    printList.Add(new PrintString(printMSG));
                    printList2.Add(new PrintString(printMSG));
                }
                printMSG = "";
                // The points line always follows in the VIP section, even when the card id is
                // empty: points earned on the left, balance points on the right.
                if (RetailGlobal.IsUsePrintExt)
                {
                    printMSG = "Member Points:" + RetailGlobal.CardAcc;
                    // Extended layout: the earned-points text keeps its own length and the balance
                    // is aligned right into the rest of PrtLen.
                    printMSG = Gfunc.PrintStrAlign(printMSG, printMSG.Length, TextAlign.Left);
                    printMSG += Gfunc.PrintStrAlign("The Integral:" + RetailGlobal.CardPoints, RetailGlobal.PrtLen - printMSG.Length, TextAlign.Right);
                }
                else
                {
                    if (RetailGlobal.IsHzPrinter)
                    {
                        printMSG = "本次积分:" + RetailGlobal.CardAcc;
                    }
                    else
                    {
                        printMSG = " MemberPoints:" + RetailGlobal.CardAcc;
                    }
                    // Standard layout: each part gets half of PrtLen.
                    printMSG = Gfunc.PrintStrAlign(printMSG, RetailGlobal.PrtLen / 2, TextAlign.Left);
                    bool isFindtmpAdd = false;
                    // When the earned-points text contains this fixed phrase it is printed alone,
                    // and the balance is centered on the next line instead of sharing it.
                    if (printMSG.Contains("将在一个工作日后累积"))
                    {
                        printList.Add(new PrintString(printMSG));
                        printMSG = "";
                        isFindtmpAdd = true;
                    }
                    if (RetailGlobal.IsHzPrinter)
                    {
                        printMSG += Gfunc.PrintStrAlign("结余积分:" + RetailGlobal.CardPoints, RetailGlobal.PrtLen / 2, isFindtmpAdd ? TextAlign.Center : TextAlign.Right);
                    }
                    else
                    {
                        printMSG += Gfunc.PrintStrAlign("The Integral:" + RetailGlobal.CardPoints, RetailGlobal.PrtLen / 2, isFindtmpAdd ? TextAlign.Center : TextAlign.Right);
                    }
                }
                printList.Add(new PrintString(printMSG));
            }
            // The stored-value balance, when prepared, is the last payment line, placed after any
            // VIP lines.
            if (strPrintCounterInvoice.Length > 0)
            {
                printMSG = strPrintCounterInvoice;
                printList.Add(new PrintString(printMSG));
            }
            // Only the extended layout closes the payment section with a dashed rule.
            if (RetailGlobal.IsUsePrintExt)
            {
                printList.Add(new PrintString("".PadLeft(RetailGlobal.PrtLen, '-')));
            }
            return printList;

        }
        /// <summary>
        /// 打印商品行信息
        /// </summary>
        /// <param name="saleItem"></param>
        /// <param name="strCounter"></param>
        /// <param name="strSaleMan"></param>
        /// <param name="isPrint"></param>
        /// <returns></returns>
        public List<PrintString> PrintAtOnceSaleRow(t_rm_saleflow saleItem, string strCounter, string strSaleMan, bool isPrint)
        {
            // Builds one to four lines for a single sale row. strDig is reused: it first holds the
            // quantity format, then the two-decimal price format when IsPrtItemPrice is on, and
            // the original price and the amount are both formatted with its final value, so with
            // price printing off they use the quantity format.
            string printLine = "";
            List<PrintString> printStrList = new List<PrintString>();
            string strDig = "######.##";
            string strQty = string.Empty;
            string strPrice = string.Empty;
            string strSRPrice = "";
            string strMoney = string.Empty;
            string strItemNo;
            string strItemName ;
            string strTax = "";
            string strZVat = "";

            #region 取计算小数位的格式strDig
            // With IsPrtItemNum off strQty stays empty and the quantity takes no columns in the
            // row.
            if (RetailGlobal.IsPrtItemNum)
            {
                // The quantity is first trial-formatted with at most two decimals and aligned to
                // QtyLen; only the last character of that text is checked.
                string SaleQty = Gfunc.PrintStrAlign(saleItem.sale_qnty.ToString(strDig), RetailGlobal.QtyLen, TextAlign.Right);
               
                if (SaleQty.Length > 0)
                {
                    // A trailing decimal point switches to the whole-number format. Otherwise the
                    // decimals follow QytPrtDigts in the extended layout or QytDecDigts in the
                    // standard one, and values outside 0 to 4 keep the trial format.
                    if (SaleQty.Substring(SaleQty.Length - 1) == ".")
                    {
                        strDig = "####0";
                    }
                    else if (RetailGlobal.IsUsePrintExt)
                    {
                        if (RetailGlobal.QytPrtDigts == 0)
                        {
                            strDig = "###0.".PadRight(RetailGlobal.QytPrtDigts, '#');
                        }
                        else if (RetailGlobal.QytPrtDigts == 1)
                        {
                            strDig = "###0.0".PadRight(RetailGlobal.QytPrtDigts, '#');
                        }
                        else if (RetailGlobal.QytPrtDigts == 2)
                        {
                            strDig = "###0.00";
                        }
                        else if (RetailGlobal.QytPrtDigts == 3)
                        {
                            strDig = "###0.000".PadRight(RetailGlobal.QytPrtDigts, '#');
                        }
                        else if (RetailGlobal.QytPrtDigts == 4)
                        {
                            strDig = "###0.0000".PadRight(RetailGlobal.QytPrtDigts, '#');
                        }

                    }
                    else if (RetailGlobal.QytDecDigts == 0)
                    {
                        strDig = "###0.".PadRight(RetailGlobal.QytDecDigts, '#');
                    }
                    else if (RetailGlobal.QytDecDigts == 1)
                    {
                        strDig = "###0.0".PadRight(RetailGlobal.QytDecDigts, '#');
                    }
                    else if (RetailGlobal.QytDecDigts == 2)
                    {
                        strDig = "###0.00";
                    }
                    else if (RetailGlobal.QytDecDigts == 3)
                    {
                        strDig = "###0.000".PadRight(RetailGlobal.QytDecDigts, '#');
                    }
                    else if (RetailGlobal.QytDecDigts == 4)
                    {
                        strDig = "###0.0000".PadRight(RetailGlobal.QytDecDigts, '#');
                    }
                }
                strQty = saleItem.sale_qnty.ToString(strDig);
                // The final quantity is centered in QtyLen, which matches the centered quantity
                // heading.
                strQty = Gfunc.PrintStrAlign(strQty, RetailGlobal.QtyLen, TextAlign.Center);

            }
            #endregion

            #region
            if (RetailGlobal.IsPrtItemPrice)
            {
                strDig = "#######0.00";
                // Price marks need IsPromotionFlag and a non-blank spec_flag. "#" marks a flag
                // found in the slash-separated list when IsSpecPriceFlag is on; the test is a
                // substring search in that text. Otherwise "*" marks a sale price below
                // source_price.
                if (!string.IsNullOrWhiteSpace(saleItem.spec_flag) && RetailGlobal.IsPromotionFlag)
                {
                    if ("PN/PH/PS/PG/PU/PV".IndexOf(saleItem.spec_flag.Trim().ToUpper()) >= 0 && RetailGlobal.IsSpecPriceFlag)
                    {
                        strPrice = "#" + saleItem.sale_price.ToString(strDig).Trim();
                    }
                    else
                    {
                        strPrice = saleItem.sale_price < saleItem.source_price ? "*" + saleItem.sale_price.ToString(strDig).Trim() : saleItem.sale_price.ToString(strDig).Trim();
                    }
                    strPrice = Gfunc.PrintStrAlign(strPrice, RetailGlobal.PrcLen, TextAlign.Right);
                }
                else
                {
                    // Without a spec_flag or without IsPromotionFlag the price is printed without
                    // any mark.
                    strPrice = Gfunc.PrintStrAlign(saleItem.sale_price.ToString(strDig), RetailGlobal.PrcLen, TextAlign.Right);
                }
            }
            // strSRPrice is always built, but it is printed only where a branch checks for a
            // changed price or for PrtSource.
            if (RetailGlobal.IsHzPrinter)
            {
                strSRPrice = Language.GetString("#0288") + saleItem.source_price.ToString(strDig);
            }
            else
            {
                strSRPrice = "OriginalPrice:" + saleItem.source_price.ToString(strDig);
            }
            if (RetailGlobal.IsPrtItemAmt)
            {
                // The amount is aligned right in CntLen; the extended layout rebuilds it below
                // with two fixed decimals.
                strMoney = Gfunc.PrintStrAlign(saleItem.sale_money.ToString(strDig), RetailGlobal.CntLen, TextAlign.Right);
            }
            #endregion

            #region

            // Item number choice: item_no when IsPrtItemNo is on, item_subno otherwise; with
            // IsPrtFreshNo, a non-empty item_no_Fresh replaces either one.
            if (RetailGlobal.IsPrtItemNo)
            {
                if (RetailGlobal.IsPrtFreshNo)
                {
                    if (!string.IsNullOrEmpty(saleItem.item_no_Fresh))
                    {
                        strItemNo = saleItem.item_no_Fresh;
                    }
                    else
                    {
                        strItemNo = saleItem.item_no;
                    }
                }
                else
                {
                    strItemNo = saleItem.item_no;
                }
            }
            else if (RetailGlobal.IsPrtFreshNo)
            {
                if (!string.IsNullOrEmpty(saleItem.item_no_Fresh))
                {
                    strItemNo = saleItem.item_no_Fresh;
                }
                else
                {
                    strItemNo = saleItem.item_subno;
                }
            }
            else
            {
                strItemNo = saleItem.item_subno;
            }
            strItemName = saleItem.item_name;
            // ItemInfo "5" appends item_no to the name after a "/".
            if (RetailGlobal.ItemInfo == "5")
            {
                strItemName = strItemName + "/" + saleItem.item_no;
            }
            // With PrtCnLineFlag "1" the name is printed on its own line, so it stays unpadded and
            // is trimmed and cut to PrtLen there instead.
            if (RetailGlobal.PrtCnLineFlag != "1")
            {
                strItemName = Gfunc.PrintStrAlign(strItemName, RetailGlobal.ItemLen, TextAlign.Left);
            }
            // combine_sta "4" blanks the quantity and price with spaces of their column widths, so
            // the amount stays in its column and is still printed.
            if (saleItem.combine_sta == "4")
            {
                strQty = "".PadLeft(RetailGlobal.QtyLen, ' ');
                strPrice = "".PadLeft(RetailGlobal.PrcLen, ' ');
            }
            // Extended row: an optional memo line, then "name/number" cut to PrtLen bytes, then
            // price (twice PrcLen wide), quantity, VAT rate, an optional VAT amount and the amount
            // with two decimals.
            if (RetailGlobal.IsUsePrintExt)
            {
                strItemName = strItemName.Trim() + "/" + strItemNo.Trim();
                strItemName = Gfunc.PrintStrAlign(strItemName, RetailGlobal.ItemLen, TextAlign.Left);
                string s3 = SIString.TryStr(saleItem.memo);
                s3 = Gfunc.PrintStrAlign(s3, RetailGlobal.PrtLen, TextAlign.Left);
                // The memo is aligned to PrtLen before this test, so the line is added whenever
                // that aligned text is non-empty.
                if (!string.IsNullOrEmpty(s3))
                {
                    printLine = s3;
                    printStrList.Add(new PrintString(printLine));
                }
                printLine = strItemName;
                if (RetailGlobal.PrtLen < Encoding.Default.GetByteCount(printLine))
                {
                    printLine = Gfunc.GetSubString(printLine, 0, RetailGlobal.PrtLen);
                }
                printStrList.Add(new PrintString(printLine));
                strPrice = Gfunc.PrintStrAlign(strPrice, RetailGlobal.PrcLen * 2, TextAlign.Left);
                strQty = Gfunc.PrintStrAlign(strQty, RetailGlobal.QtyLen, TextAlign.Left);
                // "{0:0%}" multiplies by 100 and drops decimals, so a sale_tax of 0.05 prints as
                // "5%".
                strTax = string.Format("{0:0%}", saleItem.sale_tax);
                strTax = Gfunc.PrintStrAlign(strTax, RetailGlobal.QtyLen, TextAlign.Left);
                if (RetailGlobal.PrtVatAmtInDetail)
                {
                    // The per-row VAT is rounded to two decimals, e.g. 9.99 × 0.05 × 3 = 1.4985
                    // rounds to 1.50; PrintPayInfo sums the unrounded values, so the printed rows
                    // need not add up exactly to the VAT total.
                    strZVat = System.Math.Round(saleItem.sale_price * saleItem.sale_tax * saleItem.sale_qnty, 2).ToString().Trim();
                    strZVat = Gfunc.PrintStrAlign(strZVat, RetailGlobal.QtyLen, TextAlign.Left);
                }
                if (RetailGlobal.PrtVatAmtInDetail)
                {
                    // The amount column loses QtyLen when the VAT amount is printed, matching the
                    // extended heading widths.
                    strMoney = Gfunc.PrintStrAlign(saleItem.sale_money.ToString("F2"), RetailGlobal.CntLen - RetailGlobal.QtyLen, TextAlign.Right);
                }
                else
                {
                    strMoney = Gfunc.PrintStrAlign(saleItem.sale_money.ToString("F2"), RetailGlobal.CntLen, TextAlign.Right);
                }
                printLine = strPrice + strQty + strTax + strZVat + strMoney;
                printStrList.Add(new PrintString(printLine));

            }
            else
            {
                // Standard rows switch on ItemInfo with the same cases as the heading label in
                // PrintHeader.
                string rgPayLine = RetailGlobal.ItemInfo;
                switch (rgPayLine)
                {
                    case "2":
                        // Case "2": one line when all four widths fit PrtLen; otherwise the price,
                        // quantity and amount line comes first and the item number follows on the
                        // next line.
                        if (RetailGlobal.PrtLen >= RetailGlobal.ItemLen + RetailGlobal.PrcLen + RetailGlobal.QtyLen + RetailGlobal.CntLen)
                        {
                            printLine = strItemNo + strPrice + strQty + strMoney;
                        }
                        else
                        {
                            printLine = strPrice + strQty + strMoney;
                            printStrList.Add(new PrintString(printLine));
                            printLine = strItemNo;
                        }
                        printStrList.Add(new PrintString(printLine));
                        // With PrtSource "1", a changed price on a row whose combine_sta is not
                        // "4" adds the original price, aligned right so that it ends where the
                        // quantity column ends.
                        if (saleItem.sale_price != saleItem.source_price && saleItem.combine_sta != "4" && RetailGlobal.PrtSource == "1")
                        {
                            if (RetailGlobal.PrtLen >= RetailGlobal.ItemLen + RetailGlobal.PrcLen + RetailGlobal.QtyLen + RetailGlobal.CntLen)
                            {
                                printLine = Gfunc.PrintStrAlign(strSRPrice, RetailGlobal.ItemLen + RetailGlobal.PrcLen + RetailGlobal.QtyLen, TextAlign.Right);
                            }
                            else
                            {
                                printLine = Gfunc.PrintStrAlign(strSRPrice, RetailGlobal.PrcLen + RetailGlobal.QtyLen, TextAlign.Right);
                            }
                            printStrList.Add(new PrintString(printLine));
                        }
                        break;
                    case "3":
                    case "4":
                    case "5":
                        // With PrtCnLineFlag "1": a "number/name" line, using item_subno when
                        // PrintSubNoAndInprice is on and the field is non-null, cut to PrtLen
                        // bytes.
                        if (RetailGlobal.PrtCnLineFlag == "1")
                        {
                            if (RetailGlobal.PrintSubNoAndInprice && saleItem.item_subno != null)
                            {
                                printLine = saleItem.item_subno.Trim() + "/" + strItemName.Trim();
                            }
                            else
                            {
                                printLine = strItemNo.Trim() + "/" + strItemName.Trim();
                            }
                            if (RetailGlobal.PrtLen < Encoding.Default.GetByteCount(printLine))
                            {
                                printLine = Gfunc.GetSubString(printLine, 0, RetailGlobal.PrtLen);
                            }
                            printStrList.Add(new PrintString(printLine));
                            // The next line puts the original price in the item column when the
                            // price changed, or blanks of ItemLen, followed by price, quantity and
                            // amount. An original-price text longer than ItemLen gets its own line
                            // instead.
                            if (saleItem.sale_price != saleItem.source_price && RetailGlobal.PrtSource == "1" && saleItem.combine_sta != "4")
                            {
                                if (strSRPrice.Length <= RetailGlobal.ItemLen)
                                {
                                    printLine = Gfunc.PrintStrAlign(strSRPrice, RetailGlobal.ItemLen, TextAlign.Left);
                                    printLine = printLine + strPrice + strQty + strMoney;
                                }
                                else
                                {
                                    printStrList.Add(new PrintString(strSRPrice));
                                    printLine = "".PadLeft(RetailGlobal.ItemLen, ' ') + strPrice + strQty + strMoney;
                                }
                            }
                            else
                            {
                                printLine = "".PadLeft(RetailGlobal.ItemLen, ' ') + strPrice + strQty + strMoney;
                            }
                            printStrList.Add(new PrintString(printLine));
                        }
                        else
                        {
                            // Otherwise the number is cut so its byte width fits ItemLen and is
                            // padded with spaces to exactly ItemLen bytes: with ItemLen 8,
                            // "1234567890" keeps "12345678" and "123" gets five spaces.
                            string l1 = "";
                            int nL = 0;
                            if (RetailGlobal.PrintSubNoAndInprice && saleItem.item_subno != null)
                            {
                                // A character is kept only while the running byte count stays
                                // within ItemLen, so a multi-byte character that would overshoot
                                // is left out rather than split.
                                for (int z = 0; z < saleItem.item_subno.Length; z++)
                                {
                                    if (nL >= RetailGlobal.ItemLen)
                                    {
                                        break;
                                    }
                                    nL += Encoding.Default.GetByteCount(saleItem.item_subno.Substring(z, 1));
                                    if (nL > RetailGlobal.ItemLen)
                                    {
                                        break;
                                    }
                                    l1 += saleItem.item_subno.Substring(z, 1);
                                }
                            }
                            else
                            {
                                for (int z = 0; z < strItemNo.Length; z++)
                                {
                                    if (nL >= RetailGlobal.ItemLen)
                                    {
                                        break;
                                    }
                                    nL += Encoding.Default.GetByteCount(strItemNo.Substring(z, 1));
                                    if (nL > RetailGlobal.ItemLen)
                                    {
                                        break;
                                    }
                                    l1 += strItemNo.Substring(z, 1);
                                }
                            }
                            strItemNo = l1;
                            int tmpCount = RetailGlobal.ItemLen - Encoding.Default.GetByteCount(strItemNo);
                            for (int i = 0; i < tmpCount; i++)
                            {
                                strItemNo += " ";
                            }
                            // Same fit test as the heading: on narrow paper the numbers line comes
                            // first and the padded number follows.
                            if (RetailGlobal.PrtLen >= RetailGlobal.ItemLen + RetailGlobal.QtyLen + RetailGlobal.PrcLen + RetailGlobal.CntLen)
                            {
                                printLine = strItemNo + strPrice + strQty + strMoney;
                            }
                            else
                            {
                                printLine = strPrice + strQty + strMoney;
                                printStrList.Add(new PrintString(printLine));
                                printLine = strItemNo;
                            }
                            printStrList.Add(new PrintString(printLine));


                            // The name then gets its own line, cut to PrtLen bytes.
                            if (RetailGlobal.PrtLen < Encoding.Default.GetByteCount(strItemName))
                            {
                                strItemName = Gfunc.GetSubString(strItemName, 0, RetailGlobal.PrtLen);
                            }
                            // ItemInfo "4" appends the original price after the name, or prints it
                            // on the next line when the name's byte width plus the price text's
                            // character length plus a space exceeds PrtLen. With PrtSource "1"
                            // this happens only when the prices differ; otherwise it always does.
                            if (RetailGlobal.ItemInfo == "4")
                            {
                                if ((Encoding.Default.GetByteCount(strItemName) + strSRPrice.Length + 1) > RetailGlobal.PrtLen)
                                {
                                    if (RetailGlobal.PrtSource == "1")
                                    {
                                        if (saleItem.source_price != saleItem.sale_price)
                                        {
                                            printStrList.Add(new PrintString(strItemName));
                                            printLine = strSRPrice;

                                        }
                                        else
                                        {
                                            printLine = strItemName;
                                        }
                                    }
                                    else
                                    {
                                        printStrList.Add(new PrintString(strItemName));
                                        printLine = strSRPrice;
                                    }
                                }
                                else
                                {
                                    if (RetailGlobal.PrtSource == "1")
                                    {
                                        if (saleItem.source_price != saleItem.sale_price)
                                        {
                                            printLine = strItemName + " " + strSRPrice;
                                        }
                                        else
                                        {
                                            printLine = strItemName;
                                        }
                                    }
                                    else
                                    {
                                        printLine = strItemName + " " + strSRPrice;
                                    }
                                }
                            }
                            else
                            {
                                // ItemInfo "3" and "5" print the name line alone, without the
                                // original price.
                                printLine = strItemName;
                            }
                            printStrList.Add(new PrintString(printLine));
                        }
                        break;
                    default:
                        // Default case with PrtCnLineFlag "1": the trimmed name, cut to PrtLen
                        // bytes, on its own line, then the original-price or blank item column
                        // followed by price, quantity and amount, as in the numbered cases.
                        if (RetailGlobal.PrtCnLineFlag == "1")
                        {
                            printLine = strItemName.Trim();
                            if (RetailGlobal.PrtLen < Encoding.Default.GetByteCount(printLine))
                            {
                                printLine = Gfunc.GetSubString(printLine, 0, RetailGlobal.PrtLen);
                            }
                            printStrList.Add(new PrintString(printLine));
                            if (saleItem.source_price != saleItem.sale_price && RetailGlobal.PrtSource == "1" && saleItem.combine_sta != "4")
                            {
                                if (strSRPrice.Length <= RetailGlobal.ItemLen)
                                {
                                    printLine = Gfunc.PrintStrAlign(strSRPrice, RetailGlobal.ItemLen, TextAlign.Left);
                                    printLine = printLine + strPrice + strQty + strMoney;
                                }
                                else
                                {
                                    printStrList.Add(new PrintString(strSRPrice));
                                    printLine = "".PadLeft(RetailGlobal.ItemLen, ' ') + strPrice + strQty + strMoney;
                                }
                            }
                            else
                            {
                                printLine = "".PadLeft(RetailGlobal.ItemLen, ' ') + strPrice + strQty + strMoney;
                            }
                            printStrList.Add(new PrintString(printLine));
                        }
                        else
                        {
                            // Otherwise the name is cut and padded to ItemLen bytes like the item
                            // number; if each Chinese character counts two bytes, ItemLen 10 keeps
                            // five characters of a six-character name and adds no padding.
                            string l2 = "";
                            int nL2 = 0;
                            for (int z = 0; z < strItemName.Length; z++)
                            {
                                if (nL2 >= RetailGlobal.ItemLen)
                                {
                                    break;
                                }
                                nL2 += Encoding.Default.GetByteCount(strItemName.Substring(z, 1));
                                if (nL2 > RetailGlobal.ItemLen)
                                {
                                    break;
                                }
                                l2 += strItemName.Substring(z, 1);
                            }
                            strItemName = l2;
                            int tmpCount = RetailGlobal.ItemLen - Encoding.Default.GetByteCount(strItemName);
                            for (int i = 0; i < tmpCount; i++)
                            {
                                strItemName += " ";
                            }
                            if (RetailGlobal.PrtLen >= RetailGlobal.ItemLen + RetailGlobal.QtyLen + RetailGlobal.PrcLen + RetailGlobal.CntLen)
                            {
                                printLine = strItemName + strPrice + strQty + strMoney;
                            }
                            else
                            {
                                printLine = strPrice + strQty + strMoney;
                                printStrList.Add(new PrintString(printLine));
                                printLine = strItemName;
                            }
                            printStrList.Add(new PrintString(printLine));
                            // A changed price with PrtSource "1" adds the original price aligned
                            // to end under the quantity column, or under the price-and-quantity
                            // width on narrow paper.
                            if (saleItem.source_price != saleItem.sale_price && RetailGlobal.PrtSource == "1" && saleItem.combine_sta != "4")
                            {
                                if (RetailGlobal.PrtLen >= RetailGlobal.ItemLen + RetailGlobal.QtyLen + RetailGlobal.PrcLen + RetailGlobal.CntLen)
                                {
                                    printLine = Gfunc.PrintStrAlign(strSRPrice, RetailGlobal.ItemLen + RetailGlobal.QtyLen + RetailGlobal.PrcLen, TextAlign.Right);
                                }
                                else
                                {
                                    printLine = Gfunc.PrintStrAlign(strSRPrice, RetailGlobal.QtyLen + RetailGlobal.PrcLen, TextAlign.Right);
                                }
                                printStrList.Add(new PrintString(printLine));
                            }
                        }
                        break;
                }
            }
            #endregion
            return printStrList;
        }

        /// <summary>
        /// 打印分割线
        /// </summary>
        /// <returns></returns>
        public List<PrintString> PrintLines()
        {
            // The separator is PrtLen dashes in the extended layout and PrtLen "=" signs
            // otherwise.
            List<PrintString> printList = new List<PrintString>();
            if (RetailGlobal.IsUsePrintExt)
            {
                printList.Add(new PrintString("".PadLeft(RetailGlobal.PrtLen, '-')));
            }
            else
            {
                printList.Add(new PrintString("".PadLeft(RetailGlobal.PrtLen, '=')));
            }
            return printList;
        }
        /// <summary>
        /// 打印尾部信息
        /// </summary>
        /// <param name="isPrtFootInfo"></param>
        /// <returns></returns>
        public List<PrintString> PrintFooter(bool isPrtFootInfo)
        {
            // With isPrtFootInfo true the output is FootInfo aligned right, followed by every
            // Footer line wrapped to PrtLen bytes and centered. With false, Footer is printed line
            // by line as stored and FootInfo is not used. Every piece, empty ones included,
            // becomes a centered PrintString.
            string strValue;
            string overFoot = "";
            List<PrintString> printList = new List<PrintString>();
            if (RetailGlobal.FootInfo.Length > 0)
            {
                strValue = RetailGlobal.FootInfo;
                overFoot = Gfunc.PrintStrAlign(strValue, RetailGlobal.PrtLen, TextAlign.Right);
            }
            strValue = RetailGlobal.Footer;
            if ((strValue.Length > 0) && isPrtFootInfo)
            {
                // Each "\n"-separated Footer line longer than PrtLen bytes is cut into chunks with
                // GetSubString and the rest is measured again.
                string[] sLines = strValue.Split(new string[] { "\n" }, StringSplitOptions.None);
                List<string> sList = new List<string>();
                for (int i = 0; i < sLines.Length; i++)
                {
                    string sTmp = sLines[i];
                    bool isReaked = false;
                    while (Encoding.Default.GetByteCount(sTmp) > RetailGlobal.PrtLen)
                    {
                        string sSubstr = Gfunc.GetSubString(sTmp, 0, RetailGlobal.PrtLen);
                        sList.Add(sSubstr);
                        try
                        {
                            // When removing a chunk throws ArgumentOutOfRangeException, the loop
                            // stops and the leftover text of that line is not added.
                            sTmp = sTmp.Substring(sSubstr.Length);
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                            isReaked = true;
                        }
                        if (isReaked)
                        {
                            break;
                        }
                    }
                    if (!isReaked)
                    {
                        sList.Add(sTmp);
                    }
                }
                // The wrapped lines are joined again and then split so each one can be centered.
                // Because overFoot starts as FootInfo, an empty FootInfo leaves an empty first
                // line.
                strValue = String.Join("\n", sList.ToArray());

                int rsPos = strValue.IndexOf("\n");
                if (rsPos >= 0)
                {
                    while (rsPos >= 0)
                    {
                        overFoot = overFoot + "\n" + Gfunc.PrintStrAlign(strValue.Substring(0, rsPos), RetailGlobal.PrtLen, TextAlign.Center);
                        strValue = strValue.Substring(rsPos + 1);
                        rsPos = strValue.IndexOf("\n");
                    }
                }
                if (strValue.Length > 0)
                {
                    overFoot = overFoot + "\n" + Gfunc.PrintStrAlign(strValue, RetailGlobal.PrtLen, TextAlign.Center);
                }
                strValue = overFoot;
            }
            // An empty Footer with false still yields one empty line, since Split returns a single
            // empty element.
            foreach (var p in strValue.Split(new string[] { "\n" }, StringSplitOptions.None))
            {
                printList.Add(new PrintString(p, RetailGlobal.PrtLen, TextAlign.Center, true));
            }
            if (RetailGlobal.IsUsePrintExt)
            {
                // The extended layout ends with a rule and a centered tax invoice caption and gets
                // no dotted feed lines.
                printList.Add(new PrintString("".PadLeft(RetailGlobal.PrtLen, '-')));
                string TaxInvoice = "发票号 TAX  INVOICE  NO.";
                printList.Add(new PrintString(TaxInvoice, RetailGlobal.PrtLen, TextAlign.Center, true));
            }
            // A NumPrinterNL of 0 is changed to 2 in RetailGlobal itself, so later calls also see
            // 2; negative values add no feed lines.
            if (RetailGlobal.NumPrinterNL == 0)
            {
                RetailGlobal.NumPrinterNL = 2;
            }
            if (RetailGlobal.NumPrinterNL > 0 && RetailGlobal.IsUsePrintExt == false)
            {
                for (int i = 0; i < RetailGlobal.NumPrinterNL; i++)
                {
                    // Each feed line is a single "." aligned left in PrtLen.
                    printList.Add(new PrintString(Gfunc.PrintStrAlign(".", RetailGlobal.PrtLen, TextAlign.Left)));
                }
            }
            return printList;
        }
    }
}
