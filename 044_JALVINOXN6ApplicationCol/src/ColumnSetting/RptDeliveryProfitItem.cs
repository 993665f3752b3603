/*
 * Returns the default item-level column layout for the RptDeliveryProfitItem report, each entry
 * flagged with that name. A row is identified by branch, item number, name and self-assigned code.
 * Category and brand codes and names come next, then transfer-out quantity, gross profit and
 * margin, then transfer-in quantity. The layout ends with the main supplier code and name. It is
 * the widest layout among these settings classes, and the class holds no state.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless provider; all instances give the same fifteen columns.
    /// </summary>
    public class RptDeliveryProfitItem : IColumnSettings
    {
        /// <summary>
        /// Builds a new list of fresh entries on each call. A caller that hides or reorders columns
        /// in one result does not affect later results.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every text column, including the supplier columns, is left-aligned without a
            // formatter. The four figure columns are right-aligned and use qty, amount or percent.
            // All fifteen are visible, sortable and printable, with flags held as "1"/"0" strings
            // and with editor, styler, editable and operId left empty. orderIndex runs 0 to 9,
            // then 12, 13, 14, then 16, 17. item_name here is titled 品名 and is 130 wide.
            List<t_sys_grid_column_setting> lstColumn = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag="RptDeliveryProfitItem", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitItem", field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitItem", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitItem", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitItem", field = "item_subno", title = "自编码", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitItem", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitItem", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitItem", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitItem", field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitItem", field = "mo_qty", title = "调出数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitItem", field = "mo_costprofit", title = "调出毛利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 12, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitItem", field = "mo_costrate", title = "调出毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 13, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitItem", field = "mi_qty", title = "调入数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 14, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitItem", field = "main_supcust", title = "主供应商编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 16, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitItem", field = "sup_name", title = "主供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 17, editable = "", operId = "" }
            };
            // Default widths add up to 1430. Summed in order, the first nine columns reach 870.
            // The four figure columns bring it to 1230, and the two supplier columns at 80 and 120
            // bring it to 1430.
            return lstColumn;
        }
    }
}
