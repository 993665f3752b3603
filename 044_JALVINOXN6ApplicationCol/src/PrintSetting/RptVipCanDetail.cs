/*
 * Defines the print-grid columns for a member consumption detail report with one row per sold item
 * line. The columns cover the member, branch and flow number, item identity with batch and date
 * fields, prices, quantity and amounts, and the time of the operation, followed by category and
 * brand. Get creates the list from literals on each call and returns it through IPrintSettings,
 * and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with a single Get method and no fields.
    /// </summary>
    public class RptVipCanDetail : IPrintSettings
    {
        /// <summary>
        /// Returns eighteen columns with orderIndex 0 to 17 in list order. Category and brand come
        /// last here, while the DM sheet layout places them right after the item name.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Five formatter names appear: date for produce_date and valid_date, price for
            // source_price and sale_price, qty for sale_qty, amount for sale_amt and discount_amt,
            // and datetime for oper_date. The date and datetime columns are centred, the numeric
            // ones are right aligned, and the rest are left aligned with an empty formatter.
            var list = new List<PrintGridColumnDTO>()
            {
               
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "card_id", title = "会员ID", hidden = false,width = 100,orderIndex=0,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "card_no", title = "会员卡号", hidden = false,width = 100,orderIndex=1,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "branch_no", title = "分店编码", hidden = false,width = 100,orderIndex=2,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "branch_name", title = "分店名称", hidden = false,width = 100,orderIndex=3,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "flow_no", title = "流水号", hidden = false,width = 150,orderIndex=4,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "item_no", title = "货号", hidden = false,width = 100,orderIndex=5,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "item_name", title = "品名", hidden = false,width = 100,orderIndex=6,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "item_barcode", title = "批次号", hidden = false,width = 100,orderIndex=7,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "produce_date", title = "生产日期", hidden = false,width = 100,orderIndex=8,align="center",halign="center",formatter="date",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "valid_date", title = "有效期", hidden = false,width = 100,orderIndex=9,align="center",halign="center",formatter="date",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "source_price", title = "原价", hidden = false,width = 100,orderIndex=10,align="right",halign="center",formatter="price",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "sale_price", title = "售价", hidden = false,width = 100,orderIndex=11,align="right",halign="center",formatter="price",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "sale_qty", title = "数量", hidden = false,width = 100,orderIndex=12,align="right",halign="center",formatter="qty",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "sale_amt", title = "销售金额", hidden = false,width = 100,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "discount_amt", title = "折让金额", hidden = false,width = 100,orderIndex=14,align="right",halign="center",formatter="amount",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "oper_date", title = "时间", hidden = false,width = 150,orderIndex=15,align="center",halign="center",formatter="datetime",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "item_clsname", title = "类别", hidden = false,width = 100,orderIndex=16,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "item_brandname", title = "品牌", hidden = false,width = 100,orderIndex=17,align="left",halign="center",formatter="",sum="0"} ,

            };

            // Every width is 100 except flow_no and oper_date at 150, giving 16 × 100 + 2 × 150 =
            // 1900 in total.
            return list;

        }


    }
}
