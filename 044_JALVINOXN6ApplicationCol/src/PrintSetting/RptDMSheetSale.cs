/*
 * Supplies the default print-grid column layout for a DM promotion sheet sales report: one entry
 * per printable field, each with a header title, width, position, alignment, formatter name and
 * sum flag. Get builds the list from literals on each call and returns it through the
 * IPrintSettings contract, so no state is shared between calls and no call order is needed. The
 * columns run from the sheet and item identity fields, through price and quantity figures, to the
 * validity date range.
 */
using System;
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings, so it can be used wherever that interface's Get is called to
    /// obtain column definitions.
    /// </summary>
    public class RptDMSheetSale : IPrintSettings
    {
        /// <summary>
        /// Returns sixteen columns whose orderIndex runs from 0 to 15 in list order, so a column's
        /// list position and its orderIndex agree.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Text columns are left aligned with an empty formatter; the numeric columns from
            // spec_saleprice to sale_rate are right aligned, and all of them except sale_rate name
            // a price, qty or amount formatter; the two date columns are centred. Every header is
            // centred, and every entry has temp_no Decimal.MinusOne, hidden false and sum "0".
            var list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "sheet_no", title = "DM促销单号", hidden = false,width = 160,orderIndex=0,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "item_no", title = "货号", hidden = false,width = 120,orderIndex=1,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "item_name", title = "品名", hidden = false,width = 120,orderIndex=2,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "item_subno", title = "自编码", hidden = false,width = 100,orderIndex=3,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "item_brandname", title = "品牌", hidden = false,width = 90,orderIndex=4,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "item_clsname", title = "类别", hidden = false,width = 90,orderIndex=5,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "item_size", title = "规格", hidden = false,width = 90,orderIndex=6,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "unit_no", title = "单位", hidden = false,width = 90,orderIndex=7,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "spec_saleprice", title = "特价", hidden = false,width = 100,orderIndex=8,align="right",halign="center",formatter="price",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "limit_qty", title = "每单限量", hidden = false,width = 100,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "sale_qty", title = "已销售数量", hidden = false,width = 100,orderIndex=10,align="right",halign="center",formatter="qty",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "sale_amt", title = "已销售金额", hidden = false,width = 100,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "pre_saleqty", title = "预期销量", hidden = false,width = 100,orderIndex=12,align="right",halign="center",formatter="qty",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "sale_rate", title = "已销比率", hidden = false,width = 90,orderIndex=13,align="right",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "start_date", title = "有效开始日期", hidden = false,width = 120,orderIndex=14,align="center",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "end_date", title = "有效结束日期", hidden = false,width = 120,orderIndex=15,align="center",halign="center",formatter="",sum="0"} ,
              
            };

            // The widths add up to 1690 (160 for sheet_no, 120 for the item and date columns, and
            // 90 or 100 for the rest), so recheck that total when adding or widening a column.
            return list;

        }
    }
}
