/*
 * Lists thirteen printable columns for a daily purchase item report: subtotal, purchase and return
 * quantities and amounts, the sales amount, the purchase/sales difference, the gift quantity, tax
 * figures and the date. Every column is 80 wide and right-aligned. Each quantity column uses the
 * "qty" formatter, and each money column and the tax-rate column use "amount". Get builds the list
 * fresh on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptPurchaseDayQueryItem : IPrintSettings
    {
        /// <summary>
        /// Implements IPrintSettings with a constant layout. Nothing is read from outside, so
        /// repeated calls give equal lists.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The comma after the last entry is allowed in a C# collection initializer and adds no
            // element, so the list holds exactly thirteen columns.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO
                {
                     // orderIndex starts at 2 here rather than 0. sub_amt_tax, tax, sub_amt_notax
                     // and work_date all carry 11, so orderIndex does not give those four a
                     // distinct position; in the list itself they appear in that order. work_date
                     // has an empty formatter but keeps the right alignment used by the figures.
                     temp_no = -1, field = "sub_qty", title = "小计数量", hidden = false, width = 80,orderIndex=2,align="right",halign="center",formatter="qty",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "sub_amt", title = "小计金额", hidden = false, width = 80,orderIndex=3,align="right",halign="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "pi_qty", title = "进货数量", hidden = false, width = 80,orderIndex=4,align="right",halign="center",formatter="qty",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "pi_amt", title = "进货金额", hidden = false, width = 80,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "return_qty", title = "退货数量", hidden = false, width = 80,orderIndex=6,align="right",halign="center",formatter="qty",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "return_amt", title = "退货金额", hidden = false, width = 80,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "sale_amt", title = "销售金额", hidden = false, width = 80,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "plus_amt", title = "进销差额", hidden = false, width = 80,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "give_qty", title = "赠送数量", hidden = false, width = 80,orderIndex=10,align="right",halign="center",formatter="qty",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "sub_amt_tax", title = "税额", hidden = false, width = 80,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"
                },
                  new PrintGridColumnDTO
                {
                     temp_no = -1,field = "tax", title = "参考税率", hidden = false, width = 80,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "sub_amt_notax", title = "未税金额", hidden = false, width = 80,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "work_date", title = "日期", hidden = false, width = 80,orderIndex=11,align="right",halign="center",formatter="",sum="0"
                },
            };
            return list;
        }


    }
}
