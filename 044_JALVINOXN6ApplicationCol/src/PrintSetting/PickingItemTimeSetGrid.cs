/*
 * Supplies the default print grid columns for a picking-time settings detail grid. Get builds and
 * returns a new list of 9 visible columns on every call. orderIndex starts at 2 rather than 0 and
 * rises by one per column up to 10, so the values are not list positions. temp_no and sum are left
 * unset.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation.
    /// </summary>
    public class PickingItemTimeSetGrid : IPrintSettings
    {
        /// <summary>
        /// The first four item columns (item_no, item_subno, item_name, item_size) are
        /// left-aligned. From org_real_qty onward, every column is right-aligned, including the two
        /// name columns at the end.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // org_real_qty uses the "qty" formatter. start_date and end_date both use "datetime",
            // so they are formatted differently from the "date" formatter used by
            // PickingItemTimeSetQueryGrid.
            List<PrintGridColumnDTO> pgColList = new List<PrintGridColumnDTO> {
                               new PrintGridColumnDTO { field = "item_no", title = "货号", width = 103, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 2 },
                            new PrintGridColumnDTO { field = "item_subno", title = "自编码", width = 103, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 3 },
                            new PrintGridColumnDTO { field = "item_name", title = "品名", width = 196, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 4 },
                            new PrintGridColumnDTO { field = "item_size", title = "规格", width = 75, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 5 },
                            new PrintGridColumnDTO { field = "org_real_qty", title = "拣货数量", width = 80, align = "right", halign = "center", formatter = "qty", hidden = false, orderIndex = 6 },
                            new PrintGridColumnDTO { field = "start_date", title = "拣货开始日期", width = 80, align = "right", halign = "center", formatter = "datetime", hidden = false, orderIndex = 7 },
                            new PrintGridColumnDTO { field = "end_date", title = "拣货结束日期", width = 80, align = "right", halign = "center", formatter = "datetime", hidden = false, orderIndex = 8 },
                            new PrintGridColumnDTO { field = "item_clsname", title = "类别名称", width = 80, align = "right", halign = "center", formatter = "", hidden = false, orderIndex = 9 },
                            new PrintGridColumnDTO { field = "item_brandname", title = "品牌名称", width = 80, align = "right", halign = "center", formatter = "", hidden = false, orderIndex = 10 }

            };
            // A new list is returned each time; no column is hidden.
            return pgColList;
        }
    }
}
