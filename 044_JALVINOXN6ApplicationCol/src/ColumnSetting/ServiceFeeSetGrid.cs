/*
 * Supplies the eleven column definitions for the grid whose flag is "ServiceFeeSetGrid": fee code
 * and name, charging method, the amount or rate, a validity date range, a time-of-day window, memo
 * and operator details. Get builds them inline on each call and returns the new list, with no
 * shared state.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// fee_type uses the feeType formatter and fee_val uses "amount". start_date and end_date use
    /// "date", while valid_begin_date and valid_end_date, the time window, have an empty formatter.
    /// oper_date uses dateNotBySetting, the same name the POS upgrade grid uses for its operation
    /// time.
    /// </summary>
    public class ServiceFeeSetGrid : IColumnSettings
    {
        /// <summary>
        /// orderIndex counts 0 to 10 in list order, so list position and orderIndex agree.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every entry has sortable "1", hidden "0", checkbox "0" and isPrint "1", with empty
            // editor and editable values throughout.
            var setting = new List<t_sys_grid_column_setting>() 
            {
                new t_sys_grid_column_setting() { flag = "ServiceFeeSetGrid", field = "fee_no", title = "服务费编码", width = 180, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 0, operId = "" },
                new t_sys_grid_column_setting() { flag = "ServiceFeeSetGrid", field = "fee_name", title = "服务费名称", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 1, operId = "" },
                new t_sys_grid_column_setting() { flag = "ServiceFeeSetGrid", field = "fee_type", title = "收取方式", width = 150, align = "left", halign = "center", formatter = "feeType", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 2, operId = "" },
                new t_sys_grid_column_setting() { flag = "ServiceFeeSetGrid", field = "fee_val", title = "金额/比率", width = 150, align = "left", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 3, operId = "" },
                new t_sys_grid_column_setting() { flag = "ServiceFeeSetGrid", field = "start_date", title = "有效开始日期", width = 100, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 4, operId = "" },
                new t_sys_grid_column_setting() { flag = "ServiceFeeSetGrid", field = "end_date", title = "有效结束日期", width = 100, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 5, operId = "" },
                new t_sys_grid_column_setting() { flag = "ServiceFeeSetGrid", field = "valid_begin_date", title = "时段开始时间", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 6, operId = "" },
                new t_sys_grid_column_setting() { flag = "ServiceFeeSetGrid", field = "valid_end_date", title = "时段结束时间", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 7, operId = "" },
                new t_sys_grid_column_setting() { flag = "ServiceFeeSetGrid", field = "memo", title = "备注", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 8, operId = "" },
                new t_sys_grid_column_setting() { flag = "ServiceFeeSetGrid", field = "oper_id", title = "操作人", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 9, operId = "" },
                new t_sys_grid_column_setting() { flag = "ServiceFeeSetGrid", field = "oper_date", title = "操作时间", width = 100, align = "left", halign = "center", formatter = "dateNotBySetting", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 10, operId = "" }
            };
            // Returns the list built above. Because a new list is built on each call, changes a
            // caller makes to it do not carry into later calls.
            return setting;
        }
    }
}
