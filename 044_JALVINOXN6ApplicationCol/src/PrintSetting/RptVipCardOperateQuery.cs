/*
 * Gives the print-grid columns for the member card operation query: original card details,
 * operation type, new card number, holder name, operation time, branch and operator. A new list is
 * built on each Get call.
 */
using System;
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings and holds no state of its own.
    /// </summary>
    public class RptVipCardOperateQuery : IPrintSettings
    {
        /// <summary>
        /// Returns nine columns with orderIndex 0 to 8 in list order.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // oper_date is centred, uses the date formatter and is 130 wide. It is the only column
            // that is not 100 wide, so the widths total 8 × 100 + 130 = 930. The other eight
            // columns are left aligned with an empty formatter.
            var list = new List<PrintGridColumnDTO>()
            {
               
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "card_id", title = "原卡ID", hidden = false,width = 100,orderIndex=0,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "card_no", title = "原卡号", hidden = false,width = 100,orderIndex=1,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "type_name", title = "原卡等级", hidden = false,width = 100,orderIndex=2,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "oper_des", title = "操作类型", hidden = false,width = 100,orderIndex=3,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "new_cardno", title = "新卡号", hidden = false,width = 100,orderIndex=4,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "vip_name", title = "姓名", hidden = false,width = 100,orderIndex=5,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "oper_date", title = "操作时间", hidden = false,width = 130,orderIndex=6,align="center",halign="center",formatter="date",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "branch_name", title = "分店名称", hidden = false,width = 100,orderIndex=7,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "oper_name", title = "操作员", hidden = false,width = 100,orderIndex=8,align="left",halign="center",formatter="",sum="0"} ,
            };

            return list;

        }



    }
}
