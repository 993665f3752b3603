/*
 * Supplies the default print grid columns for a view of item box weights. Get creates the column
 * DTOs fresh on every call. Unlike the batch-modify settings, it leaves temp_no and sum unset, so
 * they keep whatever defaults PrintGridColumnDTO gives them.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation with a fixed list of columns.
    /// </summary>
    public class ItemBoxWeightGrid : IPrintSettings
    {
        /// <summary>
        /// Returns 8 columns whose orderIndex runs 0 to 7, matching their list position. set_type
        /// and set_typename are hidden; the other six are visible.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // set_code uses the "sheetNo" formatter and memo uses "measure" at width 350.
            // Base_weight, Base_num and Box_weight have no formatter. Every column is left-aligned
            // with a centered header.
            List<PrintGridColumnDTO> pgColList = new List<PrintGridColumnDTO> {
                            new PrintGridColumnDTO { field = "set_code", title = "货号", width = 80, align = "left", halign = "center", formatter = "sheetNo", hidden = false, orderIndex = 0 },
                            new PrintGridColumnDTO { field = "set_type", title = "类型编号", width = 200, align = "left", halign = "center", formatter = "", hidden = true, orderIndex = 1 },
                            new PrintGridColumnDTO { field = "set_typename", title = "类型名称", width = 80, align = "left", halign = "center", formatter = "", hidden = true, orderIndex = 2 },
                            new PrintGridColumnDTO { field = "item_name", title = "商品名称", width = 200, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 3 },
                            new PrintGridColumnDTO { field = "Base_weight", title = "基准重量", width = 80, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 4 },
                            new PrintGridColumnDTO { field = "Base_num", title = "对应件数", width = 80, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 5 },
                            new PrintGridColumnDTO { field = "Box_weight", title = "皮重重量", width = 80, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 6 },
                            new PrintGridColumnDTO { field = "memo", title = "备注", width = 350, align = "left", halign = "center", formatter = "measure", hidden = false, orderIndex = 7 }

            };
            // A new list is returned on each call.
            return pgColList;
        }
    }
}
