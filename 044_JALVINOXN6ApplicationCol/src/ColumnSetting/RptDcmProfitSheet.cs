/*
 * Builds the default grid column layout for the RptDcmProfitSheet report as a list of
 * t_sys_grid_column_setting records, one per column, each carrying that same flag string. The
 * layout is exposed through Get, which is what the class supplies for IColumnSettings. The class
 * holds no state, so every call yields the same literal values. Columns run from organization and
 * self-operated store codes and names, through sheet number and item identifiers, to delivery
 * quantity, delivery amount, gross profit and gross margin.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless provider of column definitions for one report. It has no fields or constructor
    /// input, so any instance gives identical output.
    /// </summary>
    public class RptDcmProfitSheet : IColumnSettings
    {
        /// <summary>
        /// Creates a new list and new entry objects on every call. A caller can therefore reorder,
        /// hide or edit the returned columns without changing what later calls return.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All twelve entries are visible, sortable and printable with no checkbox, using the
            // strings "1" and "0" rather than booleans. Editor, styler, editable and operId are
            // left empty throughout. sheet_no uses the sheetNo formatter, and the numeric columns
            // use qty, amount or percent. real_qty and sub_amt are right-aligned, while profit_amt
            // and profit_per are left-aligned here. orderIndex runs 0 to 9 and then 11 and 12.
            List<t_sys_grid_column_setting> lstColumn = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag="RptDcmProfitSheet", field = "fbranch_no", title = "机构编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDcmProfitSheet", field = "fbranch_name", title = "机构名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDcmProfitSheet", field = "tbranch_no", title = "自营店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDcmProfitSheet", field = "tbranch_name", title = "自营店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDcmProfitSheet", field = "sheet_no", title = "单号", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDcmProfitSheet", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDcmProfitSheet", field = "item_name", title = "商品名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDcmProfitSheet", field = "item_subno", title = "自编码", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDcmProfitSheet", field = "real_qty", title = "配送数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDcmProfitSheet", field = "sub_amt", title = "配送金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDcmProfitSheet", field = "profit_amt", title = "毛利", width = 80, align = "left", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 11, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDcmProfitSheet", field = "profit_per", title = "毛利率", width = 80, align = "left", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 12, editable = "", operId = "" }
            };
            // Default widths add up to 1240: 80+120+80+120+150+110+120+120+90+90+80+80.
            return lstColumn;
        }
    }
}
