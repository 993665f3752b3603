/*
 * Supplies the default print-grid layout for an item summary report: six columns giving item
 * number and name, sold quantity and money, size and unit. As an IPrintSettings implementation
 * without state, it rebuilds the same list on each Get call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSaveComsumItemSum : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The two figures are right-aligned: sale_qty with the "qty" formatter and sale_money
            // with "amount". The rest are left-aligned text with an empty formatter, and item_size
            // and unit_no are narrowed to width 90.
            List<PrintGridColumnDTO> PrintGridColumnList = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO { temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "sale_qty", title = "销售数量", hidden = false, width = 100, orderIndex = 3, align = "right", halign = "center", formatter = "qty", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "sale_money", title = "销售金额", hidden = false, width = 100, orderIndex = 4, align = "right", halign = "center", formatter = "amount", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "item_size", title = "规格", hidden = false, width = 90, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, field = "unit_no", title = "单位", hidden = false, width = 90, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" }
            };
            return PrintGridColumnList;
        }
    }
}
