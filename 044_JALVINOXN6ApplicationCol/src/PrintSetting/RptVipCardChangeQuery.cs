/*
 * Defines the print-grid columns for the member card change query. The columns show the original
 * card's ID, number and grade, the operation type and new card number, the holder's name, the
 * operation date and branch, and then consumption totals and points. Get returns a newly built
 * list on each call.
 */
using System;
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings. Its first eight columns have the same fields and order as the
    /// card operate query, which ends with the operator where this layout adds consumption and
    /// points columns.
    /// </summary>
    public class RptVipCardChangeQuery : IPrintSettings
    {
        /// <summary>
        /// Returns twelve columns with orderIndex 0 to 11, each 100 wide, so the widths total 1200.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Only oper_date is centred. Every other column is left aligned, including consum_amt
            // with the amount formatter, dec_num and acc_num with qty, and consum_count with an
            // empty formatter.
            var list = new List<PrintGridColumnDTO>()
            {
               
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "card_id", title = "原卡ID", hidden = false,width = 100,orderIndex=0,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "card_no", title = "原卡号", hidden = false,width = 100,orderIndex=1,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "type_name", title = "原卡等级", hidden = false,width = 100,orderIndex=2,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "oper_des", title = "操作类型", hidden = false,width = 100,orderIndex=3,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "new_cardno", title = "新卡号", hidden = false,width = 100,orderIndex=4,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "vip_name", title = "姓名", hidden = false,width = 100,orderIndex=5,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "oper_date", title = "操作日期", hidden = false,width = 100,orderIndex=6,align="center",halign="center",formatter="date",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "branch_name", title = "分店名称", hidden = false,width = 100,orderIndex=7,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "consum_amt", title = "消费总额", hidden = false,width = 100,orderIndex=8,align="left",halign="center",formatter="amount",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "consum_count", title = "消费次数", hidden = false,width = 100,orderIndex=9,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "dec_num", title = "已用积分", hidden = false,width = 100,orderIndex=10,align="left",halign="center",formatter="qty",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "acc_num", title = "累计积分", hidden = false,width = 100,orderIndex=11,align="left",halign="center",formatter="qty",sum="0"} ,

            };

            return list;

        }



    }
}
