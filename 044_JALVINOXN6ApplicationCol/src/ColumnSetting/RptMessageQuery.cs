/*
 * Supplies a fixed, hard-coded set of nine grid column definitions, all tagged with the flag
 * "RptMessageQuery". Get builds a fresh list on every call and keeps no state, so nothing needs to
 * be called first.
 */
using System.Collections.Generic;
using JALVINO.XN6.CloudVip.Access;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting

{
    /// <summary>
    /// Implements IColumnSettings through its single Get method, with no fields or constructor.
    /// </summary>
    public class RptMessageQuery : IColumnSettings
    {
        /// <summary>
        /// Builds a new list on every call, so a caller that edits the returned entries does not
        /// change what later calls return.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Flags are strings, with "1" for on and "0" for off. memo and mess are the only
            // columns with sortable "0", and memo alone has an empty checkbox value. orderIndex
            // runs 0 to 8 in the order listed, and the widths add up to 1310.
            var list=new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting() {flag = "RptMessageQuery", field = "flow_id", title = "流水号", width = 100, align = "center", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptMessageQuery", field = "mobile", title = "手机号", width = 100, align = "center", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptMessageQuery", field = "cust_name", title = "客户名称", width = 120, align = "center", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptMessageQuery", field = "memo", title = "主题", width = 250, align = "center", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptMessageQuery", field = "region", title = "是否发送", width = 100, align = "center", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptMessageQuery", field = "send_date", title = "发送日期", width = 140, align = "center", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptMessageQuery", field = "mess", title = "短信内容", width = 300, align = "center", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptMessageQuery", field = "oper_id", title = "操作员", width = 100, align = "center", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptMessageQuery", field = "oper_date", title = "操作日期", width = 100, align = "center", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = ""}
            };
            // The list always has nine entries in ascending orderIndex order, and it is never
            // empty or null.
            return list;
        }
    }
}
