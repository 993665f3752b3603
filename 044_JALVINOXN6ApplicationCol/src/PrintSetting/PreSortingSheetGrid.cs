/*
 * Supplies the default print grid columns for a pre-sorting sheet. Get returns a new list of 7
 * visible columns whose orderIndex runs 0 to 6, matching list position.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation.
    /// </summary>
    public class PreSortingSheetGrid : IPrintSettings
    {
        /// <summary>
        /// The two quantity columns, org_real_qty and diff_qty, are right-aligned at width 80 and
        /// use the "qty" formatter. The item and location columns are left-aligned with no
        /// formatter.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // place_no and place_name come last at width 100. item_name is the widest column at
            // 196.
            List<PrintGridColumnDTO> pgColList = new List<PrintGridColumnDTO> {
                           new PrintGridColumnDTO { field = "item_no", title = "货号", width = 103, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 0 },
                            new PrintGridColumnDTO { field = "item_subno", title = "自编码", width = 103, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 1 },
                            new PrintGridColumnDTO { field = "item_name", title = "品名", width = 196, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 2 },
                            new PrintGridColumnDTO { field = "org_real_qty", title = "源单数量", width = 80, align = "right", halign = "center", formatter = "qty", hidden = false, orderIndex = 3 },
                            new PrintGridColumnDTO { field = "diff_qty", title = "待拣数量", width = 80, align = "right", halign = "center", formatter = "qty", hidden = false, orderIndex = 4 },
                            new PrintGridColumnDTO { field = "place_no", title = "库位编号", width = 100, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 5 },
                            new PrintGridColumnDTO { field = "place_name", title = "库位名称", width = 100, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 6 }

            };
            // A new list is built on each call.
            return pgColList;
        }
    }
}
