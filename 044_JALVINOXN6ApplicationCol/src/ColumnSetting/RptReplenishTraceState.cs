/*
 * Supplies the RptReplenishTraceState grid layout. Get returns eleven new
 * t_sys_grid_column_setting entries flagged "RptReplenishTraceState". They describe the shipping
 * and requesting branch pairs, the sheet number, the shipping, receiving and payment statuses, the
 * application and valid dates, and an outbound voucher number. There are no quantity columns, and
 * every entry is left-aligned. Both dates use formatter "date", and both document-number columns
 * use "sheetNo".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptReplenishTraceState : IColumnSettings
    {
        /// <summary>
        /// orderIndex runs 0 to 10 matching list position. Widths are 80 for the three status
        /// columns, 100 for the branch codes and dates, 120 for the branch names and 150 for the
        /// two document numbers.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // pay_flag is the only entry with hidden "1" and isPrint "0", so it stays in the
            // layout with both its display and print switches off. Every other entry is visible,
            // sortable and printable.
            var cols = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceState", field = "d_branch_no", title = "发货分店编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceState", field = "dbranch_name", title = "发货分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceState", field = "branch_no", title = "要货分店编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceState", field = "branch_name", title = "要货分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceState", field = "sheet_no", title = "单据编号", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceState", field = "order_status", title = "发货状态", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceState", field = "in_flag", title = "收货状态", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceState", field = "pay_flag", title = "付款状态", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "0", styler = "", orderIndex = 7, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceState", field = "work_date", title = "申请日期", width = 100, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceState", field = "valid_date", title = "有效日期", width = 100, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTraceState", field = "voucher_no", title = "出库单号", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = ""}
            };
            // A newly built list is returned each call, so changes a caller makes do not carry
            // over to the next call.
            return cols; 
        }
    }
}
