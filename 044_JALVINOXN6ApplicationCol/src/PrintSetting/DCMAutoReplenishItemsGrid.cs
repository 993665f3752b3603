/*
 * Supplies, through IPrintSettings, a fixed set of nine column definitions for the
 * DCMAutoReplenishItems grid. Each definition pairs a data field name with a Chinese header, a
 * width, an order index, alignment, a formatter key and a sum setting. No state is kept, because
 * Get builds everything on each call, so no call order is needed.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class DCMAutoReplenishItemsGrid : IPrintSettings
    {

        /// <summary>
        /// Returns a newly built list on every call, so a caller may reorder, hide or resize
        /// entries without affecting later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 through 8 in list order, and the widths total
            // 80+150+80+150+80+80+180+80+150 = 1030. Only cycle_day and safety_qty (formatter
            // "qty") and oper_date ("datetime") name a formatter. Every column is visible and
            // left-aligned under a centered header.
            List<PrintGridColumnDTO> headList = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() { temp_no = -1, field = "item_no", title = "商品编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "item_name", title = "商品名称", hidden = false, width = 150, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "机构编码", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "机构名称", hidden = false, width = 150, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "cycle_day", title = "配送周期", hidden = false, width = 80, orderIndex = 4, align = "left", halign = "center", formatter = "qty", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "safety_qty", title = "安全库存", hidden = false, width = 80, orderIndex = 5, align = "left", halign = "center", formatter = "qty", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "memo", title = "备注", hidden = false, width = 180, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "oper_name", title = "操作员", hidden = false, width = 80, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "oper_date", title = "修改时间", hidden = false, width = 150, orderIndex = 8, align = "left", halign = "center", formatter = "datetime", sum = "0" }
            };
            return headList;
        } 
       
    }
}
