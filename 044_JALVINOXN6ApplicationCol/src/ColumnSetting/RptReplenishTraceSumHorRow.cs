/*
 * Returns the column layout for a replenishment trace summary: six descriptive item columns (item
 * code and name, category name, supplier name, size and unit) under the flag
 * "RptReplenishTraceSumHorRow". Get builds them fresh on each call and hands them out through
 * IColumnSettings.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no state; the layout depends only on the literal values in Get.
    /// </summary>
    public class RptReplenishTraceSumHorRow : IColumnSettings
    {
        #region IColumnSettings 成员

        /// <summary>
        /// Because the records are created inside the call, each caller receives its own list and
        /// can change it freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

            // All six columns are left aligned, with sortable "1", checkbox "0", hidden "0",
            // isPrint "1" and an empty formatter. orderIndex runs 0 to 5 in list order, and widths
            // total 560: 100, 120, 80, 100, 80 and 80.
            List<t_sys_grid_column_setting> gridColumnSettingList = new List<t_sys_grid_column_setting>
            {
            new t_sys_grid_column_setting {flag = "RptReplenishTraceSumHorRow", field = "item_no", title = "商品货号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "",},
            new t_sys_grid_column_setting {flag = "RptReplenishTraceSumHorRow", field = "item_name", title = "商品名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "",},
            new t_sys_grid_column_setting {flag = "RptReplenishTraceSumHorRow", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "",},
            new t_sys_grid_column_setting {flag = "RptReplenishTraceSumHorRow", field = "sup_name", title = "供应商名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "",},
            new t_sys_grid_column_setting {flag = "RptReplenishTraceSumHorRow", field = "item_size", title = "规格", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "",},
            new t_sys_grid_column_setting {flag = "RptReplenishTraceSumHorRow", field = "unit_no", title = "单位", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "",},
            };
            // Returned unchanged, in declaration order, with no filtering.
            return gridColumnSettingList;
        }
        #endregion
    }
}
