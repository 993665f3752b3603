/*
 * Returns the eight columns of a read-only recharge sheet query list, all flagged "CFQueryGrid".
 * No row has an editor, and orderIndex runs 0 to 7 in list order.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Matches CCQueryGrid field for field and width for width, with sheet_amt added at orderIndex
    /// 2.
    /// </summary>
    public class CFQueryGrid : IColumnSettings
    {
        /// <summary>
        /// New row objects are created on every call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sheet_no, approved and sheet_amt are sortable "1", and the operator, date and memo
            // columns leave sortable empty. sheet_amt is right-aligned, and its formatter is
            // empty, whereas CFGrid's amount columns use "amount".
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {flag = "CFQueryGrid", field = "sheet_no", title = "单号", width = 139, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CFQueryGrid", field = "approved", title = "审核状态", width = 68, align = "center", halign = "center", formatter = "approved", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CFQueryGrid", field = "sheet_amt", title = "充值金额", width = 107, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CFQueryGrid", field = "oper_id", title = "操作员编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CFQueryGrid", field = "oper_name", title = "操作员名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CFQueryGrid", field = "oper_date", title = "操作日期", width = 90, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CFQueryGrid", field = "confirm_manName", title = "审核人", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CFQueryGrid", field = "memo", title = "备注", width = 172, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
            };

            return result;
        }
    }
}
