/*
 * Returns the print-grid layout for a member sales ranking by single item. Get builds a new list
 * of seven columns on each call: card class, item number and name, quantity, amount, then size and
 * unit.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipSaleRankItem : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The first five entries match the pattern of the other ranking layouts. item_size and
            // unit_no come after the numeric columns at orderIndex 5 and 6, are 90 wide like
            // type_name, and have no formatter. Only sale_qty ("qty") and sale_money ("amount")
            // align right. Every column keeps temp_no -1 and sum "0".
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1, field = "type_name",hidden = false,title = "卡类等级",width = 90,orderIndex = 0,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "item_no",hidden = false,title = "货号",width = 100,orderIndex = 1,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "item_name",hidden = false,title = "品名",width = 100,orderIndex = 2,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "sale_qty",hidden = false,title = "销售数量",width = 100,orderIndex = 3,align = "right",halign = "center",formatter = "qty",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "sale_money",hidden = false,title = "销售金额",width = 100,orderIndex = 4,align = "right",halign = "center",formatter = "amount",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "item_size",hidden = false,title = "规格",width = 90,orderIndex = 5,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "unit_no",hidden = false,title = "单位",width = 90,orderIndex = 6,align = "left",halign = "center",formatter = "",sum = "0" },
            };
            return result;
        }
    }
}
