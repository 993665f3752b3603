/*
 * Builds the print-grid columns for the member consumption summary report. Card number and name
 * come first, then the spending and discount amounts, then card grade, member ID, birthday,
 * contact details and the card issuer. Each Get call returns a newly built list.
 */
using System;
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 会员消费统计
    /// </summary>
    public class RptVipCanSum : IPrintSettings
    {
        /// <summary>
        /// Returns eleven columns with orderIndex 0 to 10 in list order. card_id sits at position 5
        /// here, after the amounts, while in the detail layout it comes first.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Only sale_money and discount_amt use the amount formatter and right alignment, and
            // birthday alone uses the date formatter and is centred. Every other column is left
            // aligned with an empty formatter. Widths are 100 apart from birthday at 120, for a
            // total of 1120.
            var list = new List<PrintGridColumnDTO>()
            {

                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "card_no", title = "会员卡号", hidden = false,width = 100,orderIndex=0,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "vip_name", title = "姓名", hidden = false,width = 100,orderIndex=1,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "sale_money", title = "消费金额", hidden = false,width = 100,orderIndex=2,align="right",halign="center",formatter="amount",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "discount_amt", title = "折让金额", hidden = false,width = 100,orderIndex=3,align="right",halign="center",formatter="amount",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "type_name", title = "卡类等级", hidden = false,width = 100,orderIndex=4,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "card_id", title = "会员ID", hidden = false,width = 100,orderIndex=5,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "birthday", title = "会员生日", hidden = false,width = 120,orderIndex=6,align="center",halign="center",formatter="date",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "vip_add", title = "地址", hidden = false,width = 100,orderIndex=7,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "vip_tel", title = "电话", hidden = false,width = 100,orderIndex=8,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "mobile", title = "手机", hidden = false,width = 100,orderIndex=9,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "oper_name", title = "发卡人", hidden = false,width = 100,orderIndex=10,align="left",halign="center",formatter="",sum="0"} ,

            };

            return list;

        }

    }
}
