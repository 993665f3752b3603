/*
 * Returns the print-grid layout for a member sales ranking by item class. Each call builds a new
 * five-column list: card class, class code, class name, quantity and amount.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipSaleRankClass : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // item_clsno and item_clsname are left-aligned text columns 100 wide, while type_name
            // is 90. The two numeric columns align right with formatters "qty" and "amount". Every
            // entry keeps temp_no -1, hidden false and sum "0", and orderIndex follows list order
            // from 0 to 4.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1, field = "type_name",hidden = false,title = "卡类等级",width = 90,orderIndex = 0,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "item_clsno",hidden = false,title = "类别编码",width = 100,orderIndex = 1,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "item_clsname",hidden = false,title = "类别名称",width = 100,orderIndex = 2,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "sale_qty",hidden = false,title = "销售数量",width = 100,orderIndex = 3,align = "right",halign = "center",formatter = "qty",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "sale_money",hidden = false,title = "销售金额",width = 100,orderIndex = 4,align = "right",halign = "center",formatter = "amount",sum = "0" },
            };
            return result;
        }
    }
}
