/*
 * Builds the five print-grid column settings for a member rebate summary and hands them out
 * through the IPrintSettings Get method. Each call constructs a new list and new column objects,
 * so a caller can change what it receives without affecting later calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipPlusRebateSum : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every column carries temp_no -1 and sum "0". The three identity columns are
            // left-aligned with no formatter, and the two money columns are right-aligned with
            // "amount". Widths add up to 150+100+150+150+150 = 700.
            var retVal = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no = -1, field= "card_id", title= "会员ID", hidden= false, width= 150, orderIndex= 0,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "vip_name", title= "姓名", hidden= false, width= 100, orderIndex= 1,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "mobile", title= "手机", hidden= false, width= 150, orderIndex= 2,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "sale_money", title= "消费金额", hidden= false, width= 150, orderIndex= 3,align="right",halign="center",formatter="amount",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "rebate_money", title= "合计返利金额", hidden= false, width= 150, orderIndex= 4,align="right",halign="center",formatter="amount",sum= "0"}
            };

            return retVal;
        }
    }
}
