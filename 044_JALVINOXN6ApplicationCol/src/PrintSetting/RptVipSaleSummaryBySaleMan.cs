/*
 * Returns the print-grid layout for a member sales summary by salesperson. Each call builds a new
 * list of eight columns covering the card, the member, the amount spent, the card class and three
 * salesperson fields.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipSaleSummaryBySaleMan : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // All eight columns are 100 wide, left-aligned and unformatted except sale_money,
            // which aligns right with formatter "amount". sale_id and sale_name hold the assigned
            // salesperson's code and name, and sale_man holds the person who made the sale, so the
            // report can show both side by side. orderIndex runs from 0 to 7 in list order.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1, field = "card_no",hidden = false,title = "会员卡号",width = 100,orderIndex = 0,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "vip_name",hidden = false,title = "姓名",width = 100,orderIndex = 1,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "sale_money",hidden = false,title = "消费金额",width = 100,orderIndex = 2,align = "right",halign = "center",formatter = "amount",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "type_name",hidden = false,title = "卡类等级",width = 100,orderIndex = 3,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "card_id",hidden = false,title = "会员ID",width = 100,orderIndex = 4,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "sale_id",hidden = false,title = "所属营销员",width = 100,orderIndex = 5,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "sale_name",hidden = false,title = "所属营销员名称",width = 100,orderIndex = 6,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "sale_man",hidden = false,title = "消费营业员",width = 100,orderIndex = 7,align = "left",halign = "center",formatter = "",sum = "0" },
            };
            return result;
        }
    }
}
