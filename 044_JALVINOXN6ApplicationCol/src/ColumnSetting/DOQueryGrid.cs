/*
 * Builds the default column layout for the DOQueryGrid list. Get returns thirteen
 * t_sys_grid_column_setting records, all flagged "DOQueryGrid" and created anew on each call. Most
 * fields match DIQueryGrid's by name and width. The differences are that branch_name is 68 wide
 * here against 106 there, branch_name and d_branch_name carry different titles, and voucher_no is
 * absent. order_status, check_flag and jh_status are added here, with the formatter names
 * "diOrderStatus", "doCheckFlag" and "jhStatus".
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
    /// DO列表查询列
    /// </summary>
    public class DOQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Takes no input and reads no state, so the result depends only on the literals below, and
        /// repeated calls give equal, independent lists.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex counts from 0 to 11 without gaps, but audit_status and jh_status both
            // hold 10, so sorting by orderIndex alone does not fix their relative order. jh_status
            // is the only entry with hidden "1" and isPrint "0"; every other entry has hidden "0"
            // and isPrint "1". sortable is "1" on each entry except memo, whose value is an empty
            // string. No entry names an editor.
            List<t_sys_grid_column_setting> column = new List<t_sys_grid_column_setting>() {
                   new t_sys_grid_column_setting(){ flag = "DOQueryGrid", field = "sheet_no", title = "单号", width = 139, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOQueryGrid", field = "approved", title = "审核状态", width = 68, align = "center", halign = "center", formatter = "approved", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOQueryGrid", field = "order_status", title = "单据状态", width = 58, align = "left", halign = "center", formatter = "diOrderStatus", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOQueryGrid", field = "check_flag", title = "复核状态", width = 58, align = "left", halign = "center", formatter = "doCheckFlag", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOQueryGrid", field = "branch_name", title = "调出仓库", width = 68, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOQueryGrid", field = "d_branch_name", title = "收货分店", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOQueryGrid", field = "oper_name", title = "操作员", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOQueryGrid", field = "oper_date", title = "操作日期", width = 80, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOQueryGrid", field = "work_date", title = "审核日期", width = 80, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOQueryGrid", field = "confirm_manName", title = "审核人", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOQueryGrid", field = "audit_status", title = "审批状态", width = 75, align = "left", halign = "center", formatter = "auditStatus", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOQueryGrid", field = "jh_status", title = "分拣状态", width = 75, align = "left", halign = "center", formatter = "jhStatus", editor = "", sortable = "1", hidden = "1", checkbox = "", isPrint = "0", styler = "", orderIndex = 10, editable = "", operId = "" },
                   new t_sys_grid_column_setting(){ flag = "DOQueryGrid", field = "memo", title = "备注", width = 172, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" }
            };

            // The list is handed back as built, in declaration order rather than sorted by
            // orderIndex. Here the two orders agree, with the tied pair declared as audit_status
            // before jh_status.
            return column;
        }
    }
}
