/*
 * Returns the default column layout for the RptDeliveryProfitBrand report, with each entry flagged
 * by that name. Its columns match the category-based delivery profit layouts in shape, except that
 * brand code and brand name sit where category code and name would be. Transfer-out quantity,
 * gross profit and margin, and transfer-in quantity follow. No state is held.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields or dependencies, so the output depends only on the literals in Get.
    /// </summary>
    public class RptDeliveryProfitBrand : IColumnSettings
    {
        /// <summary>
        /// Allocates a new list of eight fresh entries per call. A caller's edits to one result
        /// cannot leak into the next.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Brand and branch text columns are left-aligned without a formatter, while the figure
            // columns are right-aligned with qty, amount or percent. Every column is visible,
            // sortable and printable. orderIndex runs 0 to 4 and then 7, 8, 9.
            List<t_sys_grid_column_setting> lstColumn = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBrand", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBrand", field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBrand", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBrand", field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBrand", field = "mo_qty", title = "调出数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBrand", field = "mo_costprofit", title = "调出毛利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBrand", field = "mo_costrate", title = "调出毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBrand", field = "mi_qty", title = "调入数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 9, editable = "", operId = "" }
            };
            // Default widths add up to 720: 80+120+80+80+90+90+90+90.
            return lstColumn;
        }
    }
}
