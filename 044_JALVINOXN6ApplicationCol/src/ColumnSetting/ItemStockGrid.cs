/*
 * Returns the default two-column layout for the grid flagged "ItemStockGrid": branch_name and
 * stock_qty, with orderIndex 0 and 1, created fresh on each Get call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class ItemStockGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting()
                {
                    // Both rows have sortable "1" and an empty checkbox. branch_name is
                    // left-aligned at width 125 with no formatter. stock_qty is right-aligned at
                    // width 103 with the "qty" formatter.
                    flag="ItemStockGrid",
                    field="branch_name",
                    title="仓库",
                    width=125,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="ItemStockGrid",
                    field="stock_qty",
                    title="数量",
                    width=103,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                }
            };

            // Returns the two rows in orderIndex order, with no caching.
            return list;
        }
    }
}
