/*
 * Supplies the RptReplenishTraceShort grid layout. Get builds twenty-one new
 * t_sys_grid_column_setting entries flagged "RptReplenishTraceShort" and returns them through
 * IColumnSettings. The entries run from the distributing and requesting branch pairs and the item
 * identifiers, through six right-aligned "qty" columns ending with the distribution stock, to
 * left-aligned item attributes such as category, brand, size and unit. Nothing is cached: each
 * call creates new objects, and orderIndex numbers the entries 0 to 20 in list order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no instance state. Compared with RptReplenishTrace, this layout has no sheet, status or
    /// rate columns and no supplier columns. Instead it splits category and brand into a code
    /// column and a name column, and adds size and unit.
    /// </summary>
    public class RptReplenishTraceShort : IColumnSettings
    {
        /// <summary>
        /// List position and orderIndex coincide for every entry; for example real_qty is eighth
        /// from zero and carries orderIndex 7. Either one therefore gives the same sequence.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All entries share halign "center", sortable "1", hidden "0", checkbox "0" and
            // isPrint "1" as text flags, and leave editor, styler, editable and operId empty. The
            // titles name d_branch_no/dbranch_name as the distributing branch and
            // branch_no/branch_name as the requesting branch. ce_qty and refused_qty are separate
            // fields with different titles: requested but not received, and not received.
            // item_brand is titled as the brand code here, while brandName carries the brand name.
            // In RptReplenishTrace, by contrast, item_brand is titled as the name.
            var cols = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceShort", field = "d_branch_no", title = "配送分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceShort", field = "dbranch_name", title = "配送分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceShort", field = "branch_no", title = "要货分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceShort", field = "branch_name", title = "要货分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceShort", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceShort", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceShort", field = "item_subno", title = "自编码", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceShort", field = "real_qty", title = "要货数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceShort", field = "order_qty", title = "发货数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceShort", field = "num1", title = "收货数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceShort", field = "ce_qty", title = "要货未收货", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceShort", field = "refused_qty", title = "未收货数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceShort", field = "stock_qty", title = "配送库存", width = 110, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceShort", field = "item_stock", title = "维护库存", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceShort", field = "item_sup_flag", title = "经营方式", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceShort", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceShort", field = "clsName", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceShort", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceShort", field = "brandName", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceShort", field = "item_size", title = "规格", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceShort", field = "unit_no", title = "单位", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 20, editable = "", operId = ""}
            };
            // The list is returned unsorted, in the order written, as a new instance each call.
            return cols; 
        }
    }
}
