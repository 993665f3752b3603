/*
 * Defines the five-column layout for the stock-lock detail grid: requesting branch, shipping
 * branch, item code, item name and locked quantity.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 列信息 - 锁库明细查询
    /// </summary>
    public class RptStockQueryLock : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // A single local string tags every entry, so the flag key only has to be changed in
            // one place.
            string flag = "RptStockQueryLock";
            // Only field, title, width, align and sortable are set, plus formatter on lock_qty.
            // orderIndex, halign, hidden, isPrint and the other properties keep whatever defaults
            // the entity gives them. Every column here has sortable "0".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = flag, field = "branch_name", title = "要货分店", width = 120, align = "left", sortable = "0"},
                new t_sys_grid_column_setting { flag = flag, field = "d_branch_name", title = "发货分店", width = 120, align = "left", sortable = "0"},
                new t_sys_grid_column_setting { flag = flag, field = "item_no", title = "货号", width = 120, align = "left", sortable = "0" },
                new t_sys_grid_column_setting { flag = flag, field = "item_name", title = "品名", width = 120, align = "left", sortable = "0" },
                new t_sys_grid_column_setting { flag = flag, field = "lock_qty", title = "锁库数量", width = 90, align = "right",  sortable = "0", formatter="qty" }
            };
            return list;
        }
    }
}
