/*
 * Supplies the default column layout for the DIQueryGrid list. Get builds eleven
 * t_sys_grid_column_setting records from literals and returns them. It takes no input and reads no
 * shared state or database. Every record carries the flag "DIQueryGrid", the same text as the
 * class name. The list order and each record's orderIndex together place the fields sheet_no
 * through voucher_no.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core.Security;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using System.Transactions;
using JALVINO.XN6.PublicComponent;
using Newtonsoft.Json;
using JALVINO.XN6.Service.CloudVip;
using ItemPriceHelper = JALVINO.XN6.PublicComponent.ItemPriceHelper;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// DI列表查询列
    /// </summary>
    public class DIQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Takes no arguments and reads no state, so the result depends only on the literals below.
        /// Two calls give equal but separate lists, because every record is created anew on each
        /// call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1 and then 6 to 14, so no entry holds 2 to 5. Code that treats
            // orderIndex as a dense position would see a gap after approved. Every entry has
            // hidden "0" and isPrint "1", and checkbox and operId are empty on all of them.
            // sortable is "1" on each entry except memo, which has an empty string. These settings
            // are written as the strings "1", "0" or empty rather than as booleans, and new
            // entries should follow the same form.
            List<t_sys_grid_column_setting> column = new List<t_sys_grid_column_setting>() {
                   new t_sys_grid_column_setting(){ flag = "DIQueryGrid", field = "sheet_no", title = "单号", width = 139, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DIQueryGrid", field = "approved", title = "审核状态", width = 68, align = "center", halign = "center", formatter = "approved", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DIQueryGrid", field = "branch_name", title = "发货分店", width = 106, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DIQueryGrid", field = "d_branch_name", title = "调入仓库", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DIQueryGrid", field = "oper_name", title = "操作员", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DIQueryGrid", field = "oper_date", title = "操作日期", width = 80, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DIQueryGrid", field = "work_date", title = "审核日期", width = 80, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DIQueryGrid", field = "confirm_manName", title = "审核人", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DIQueryGrid", field = "audit_status", title = "审批状态", width = 75, align = "left", halign = "center", formatter = "auditStatus", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DIQueryGrid", field = "memo", title = "备注", width = 172, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DIQueryGrid", field = "voucher_no", title = "原单号", width = 139, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" }
            };

            // Returns the freshly built list itself. A caller may reorder or edit it without
            // changing what the next call to Get produces.
            return column;
        }
    }
}
