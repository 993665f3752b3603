/*
 * Returns the default columns for the RptSaveComsumItemSum report, a per-item summary. Get builds
 * six t_sys_grid_column_setting entries with that flag: item number and name, sold quantity and
 * amount, specification and unit. They are returned in a fresh list on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings implementation whose only member is Get.
    /// </summary>
    public class RptSaveComsumItemSum : IColumnSettings
    {
        /// <summary>
        /// Get takes no input and always yields the same six entries.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex goes 0, 1, 3, 4, 5, 6, so no entry uses 2. sale_qty uses the "qty"
            // formatter and sale_money uses "amount", and both are right-aligned at width 100.
            // item_size and unit_no are left-aligned at 90.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>
            { 
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemSum", field = "item_no", title = "货号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 0,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemSum", field = "item_name", title = "品名", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 1,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemSum", field = "sale_qty", title = "销售数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 3,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemSum", field = "sale_money", title = "销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 4,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemSum", field = "item_size", title = "规格", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 5,editable="", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaveComsumItemSum", field = "unit_no", title = "单位", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint ="1", styler = "", orderIndex = 6,editable="", operId = "" },
            };

            // All six columns are sortable, visible and printable. The list keeps the declaration
            // order shown above.
            return columns;
        }
    }
}
