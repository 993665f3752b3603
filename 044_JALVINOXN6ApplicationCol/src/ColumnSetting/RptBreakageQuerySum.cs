/*
 * Supplies fixed column layouts for three breakage-report grids: a per-item summary, a per-item
 * summary grouped by reason, and a per-document detail view. Each class implements IColumnSettings
 * with a single Get method that builds and returns a new list of t_sys_grid_column_setting rows,
 * one row per grid column. No state is shared between the classes or between calls. Every row's
 * flag repeats the owning class name, and that flag is what separates rows for the same field
 * across grids. All columns are visible and printable (hidden "0", isPrint "1"), with text
 * left-aligned and quantities right-aligned.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 报损查询-按商品查询-列配置
    /// </summary>
    public class RptBreakageQuerySum : IColumnSettings
    {
        /// <summary>
        /// Builds the per-item breakage summary. Its columns, in order, are item number,
        /// self-assigned code, name, size, unit and breakage quantity, at orderIndex 0 to 5.
        /// Nothing is cached, so each call returns new objects that a caller may change without
        /// affecting the next call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Settings such as sortable, hidden, checkbox and isPrint are the strings "0" or "1",
            // not booleans. item_subno leaves sortable and checkbox as empty strings, and it is
            // the only column here with editor "span". Only item_name has sortable "1". real_qty
            // is right-aligned and names the qty formatter, while every other column leaves
            // formatter empty.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>() {   
               new t_sys_grid_column_setting() { flag = "RptBreakageQuerySum", field = "item_no", title = "货号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQuerySum", field = "item_subno", title = "自编码", width = 103, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQuerySum", field = "item_name", title = "品名", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQuerySum", field = "item_size", title = "规格", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQuerySum", field = "unit_no", title = "单位", width = 43, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQuerySum", field = "real_qty", title = "报损数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" }                
            
            
            };
            // Returns the six rows in the order written, which is also their orderIndex order.
            return lst;
        }
    }
    /// <summary>
    /// 报损查询-按商品报损按原因查询-列配置
    /// </summary>
    public class RptBreakageQuerySumGroup : IColumnSettings
    {
        /// <summary>
        /// Builds the reason-grouped summary. It uses the same six columns, widths and settings as
        /// the per-item summary, plus a reason column, with every flag set to
        /// RptBreakageQuerySumGroup. Each Get spells out its full set of rows and reads nothing
        /// from the other classes. A change to a shared column therefore has to be repeated in each
        /// class that lists it.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The reason column is the widest in this layout at 200 and carries orderIndex 7. No
            // row here uses orderIndex 6, so the values are not contiguous. Across these grids,
            // the field and title values repeat, and flag is the only value that differs between
            // rows for the same field.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>() {   
               new t_sys_grid_column_setting() { flag = "RptBreakageQuerySumGroup", field = "item_no", title = "货号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQuerySumGroup", field = "item_subno", title = "自编码", width = 103, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQuerySumGroup", field = "item_name", title = "品名", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQuerySumGroup", field = "item_size", title = "规格", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQuerySumGroup", field = "unit_no", title = "单位", width = 43, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQuerySumGroup", field = "real_qty", title = "报损数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQuerySumGroup", field = "reason", title = "原因", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" }                
            
            
            };
            // Returns the seven rows in the order written.
            return lst;
        }
    }

    /// <summary>
    /// 报损查询-按单据报损且按原因查询-列配置
    /// </summary>
    public class RptBreakageQueryTop : IColumnSettings
    {
        /// <summary>
        /// Builds the per-document detail view, the largest layout in this file at sixteen rows. It
        /// starts with the five item identity columns, then adds branch name, document number,
        /// handler, reviewer, reason, in/out method and breakage quantity. Memo, batch, production
        /// date and expiry date follow at the end.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // item_no (120) and item_name (130) are wider here than in the two summaries (80
            // each). Formatters are named per column type: sheetNo for the document number, qty
            // for the quantity, date for the production date and outOfDate for the expiry date.
            // Only item_name, branch_name and sheet_no have sortable "1". orderIndex runs 0 to 8,
            // then 10, 11 and 15 to 18, and order_name and confirm_man both carry 7.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>() { 
                new t_sys_grid_column_setting() { flag = "RptBreakageQueryTop", field = "item_no", title = "货号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQueryTop", field = "item_subno", title = "自编码", width = 103, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQueryTop", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQueryTop", field = "item_size", title = "规格", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQueryTop", field = "unit_no", title = "单位", width = 43, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQueryTop", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQueryTop", field = "sheet_no", title = "单据编号", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQueryTop", field = "order_name", title = "经手人", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQueryTop", field = "confirm_man", title = "审核人", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQueryTop", field = "reason", title = "原因", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQueryTop", field = "db_no", title = "出入方式", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQueryTop", field = "real_qty", title = "报损数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQueryTop", field = "memo", title = "备注", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQueryTop", field = "item_barcode", title = "批次", width = 103, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQueryTop", field = "produce_date", title = "生产日期", width = 103, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptBreakageQueryTop", field = "valid_date", title = "有效日期", width = 103, align = "left", halign = "center", formatter = "outOfDate", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = "" }


            };
            // Returns the sixteen rows in the order written. orderIndex values are left as
            // assigned and are not renumbered to match positions.
            return lst;
        }
    }
}
