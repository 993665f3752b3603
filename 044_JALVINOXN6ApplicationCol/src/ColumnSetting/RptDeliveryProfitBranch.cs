/*
 * Returns the default columns for the RptDeliveryProfitBranch report: branch code and name plus
 * transfer-out and transfer-in quantities. Every entry carries that flag, and the class keeps no
 * state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless, so all instances produce the same four-column layout.
    /// </summary>
    public class RptDeliveryProfitBranch : IColumnSettings
    {
        /// <summary>
        /// Builds a new list on each call, so callers may alter it freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Both quantity columns are right-aligned with the qty formatter, and the branch
            // columns are left-aligned. orderIndex values are 0, 1, 2 and 7.
            List<t_sys_grid_column_setting> lstColumn = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBranch", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBranch", field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBranch", field = "mo_qty", title = "调出数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBranch", field = "mi_qty", title = "调入数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 7, editable = "", operId = "" }
             };
            // Default widths total 380: 80+120+90+90.
            return lstColumn;

            
        }
    }
}
