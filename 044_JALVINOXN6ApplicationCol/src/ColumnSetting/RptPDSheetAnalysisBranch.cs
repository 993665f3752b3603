/*
 * Supplies the fixed column layout for the RptPDSheetAnalysisBranch grid through a single
 * IColumnSettings class whose Get method builds and returns the column definitions. Each entry
 * sets the data field, header title, width, alignment, formatter name and string-valued flags for
 * sorting, hiding, checkbox and printing. Two columns hold branch identity and three hold
 * quantities.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptPDSheetAnalysisBranch : IColumnSettings
    {
        /// <summary>
        /// Builds a new list of new setting objects on every call, so a caller that edits or
        /// reorders the result does not change what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            var lsColumns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting{ 
                    // Every entry carries this same flag string, and orderIndex runs 0 to 4 in
                    // list order. The three quantity columns share the qty formatter, right
                    // alignment and an empty checkbox value, while the two branch columns use "0"
                    // for checkbox and no formatter.
                    flag = "RptPDSheetAnalysisBranch",
                    field = "branch_no", title = "门店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler="", orderIndex = 0,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPDSheetAnalysisBranch",
                    field = "branch_name", title = "门店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", orderIndex = 1,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPDSheetAnalysisBranch",
                    field = "stock_qty", title = "系统库存", width = 67, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler="", orderIndex = 2,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPDSheetAnalysisBranch",
                    field = "check_qty", title = "盘点数量", width = 79, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler="", orderIndex = 3,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPDSheetAnalysisBranch",
                    field = "balance_qty", title = "盈亏数量", width = 79, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler="", orderIndex = 4,editable = "",operId = "" }

            };

            // No sorting happens here; the five entries come back exactly in the order they are
            // written.
            return lsColumns;
        }
    }
}
