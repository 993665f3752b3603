/*
 * Returns the print-grid layout for a member sales ranking by brand. Each call builds a new
 * five-column list: card class, brand code, brand name, quantity and amount.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipSaleRankBrand : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // This list differs from the branch and class rankings only in the two middle fields,
            // item_brand and item_brandname. As there, type_name is 90 wide, sale_qty is formatted
            // "qty" and sale_money "amount", both right-aligned, and orderIndex follows list
            // position from 0 to 4.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1, field = "type_name",hidden = false,title = "卡类等级",width = 90,orderIndex = 0,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "item_brand",hidden = false,title = "品牌编码",width = 100,orderIndex = 1,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "item_brandname",hidden = false,title = "品牌名称",width = 100,orderIndex = 2,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "sale_qty",hidden = false,title = "销售数量",width = 100,orderIndex = 3,align = "right",halign = "center",formatter = "qty",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "sale_money",hidden = false,title = "销售金额",width = 100,orderIndex = 4,align = "right",halign = "center",formatter = "amount",sum = "0" },
            };
            return result;
        }
    }
}
