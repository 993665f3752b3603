/*
 * Supplies the print-grid columns for the member coupon bag sales report. The columns show member
 * ID, card number and grade, the bag's ID, name and price, the quantity bought, the selling
 * branch, the document number, the operation time, the operator and the sales clerk. Get returns a
 * new list on each call and keeps no state.
 */
using System;
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings, whose Get is its only member.
    /// </summary>
    public class RptVipCertBagSale : IPrintSettings
    {
        /// <summary>
        /// Returns thirteen columns with orderIndex 0 to 12 in list order.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every column here is left aligned, including certbags_price with the price
            // formatter, sale_num with qty and oper_date with datetime. The headers are centred,
            // as in the other layouts.
            var list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "card_id", title = "会员ID", hidden = false,width = 100,orderIndex=0,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "card_no", title = "会员卡号", hidden = false,width = 100,orderIndex=1,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "type_name", title = "会员等级", hidden = false,width = 100,orderIndex=2,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "certbags_id", title = "券包编号", hidden = false,width = 80,orderIndex=3,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "certbags_name", title = "券包名称", hidden = false,width = 100,orderIndex=4,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "certbags_price", title = "售价", hidden = false,width = 80,orderIndex=5,align="left",halign="center",formatter="price",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "sale_num", title = "购买数量", hidden = false,width = 80,orderIndex=6,align="left",halign="center",formatter="qty",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "branch_no", title = "销售门店编号", hidden = false,width = 100,orderIndex=7,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "branch_name", title = "销售门店名称", hidden = false,width = 100,orderIndex=8,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "flow_no", title = "单号", hidden = false,width = 170,orderIndex=9,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "oper_date", title = "操作日期", hidden = false,width = 140,orderIndex=10,align="left",halign="center",formatter="datetime",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "oper_name", title = "操作员", hidden = false,width = 100,orderIndex=11,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "sale_name", title = "营业员", hidden = false,width = 100,orderIndex=12,align="left",halign="center",formatter="",sum="0"} ,
            };

            // Widths range from 80 for the bag ID, price and quantity columns up to 140 for
            // oper_date and 170 for flow_no, for a total of 1350.
            return list;

        }

    }
}
