/*
 * Supplies the default column layout for the purchase order search results grid tagged
 * "POQueryGrid", which shows one row per order sheet rather than one per item. Get builds all 13
 * t_sys_grid_column_setting records from literals on every call. Callers therefore get an
 * independent list, and nothing is cached or shared between calls.
 */
using System.Collections.Generic;


using JALVINO.XN6.Application.Core.Billing;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using JALVINO.XN6.Service.CloudVip;
using JALVINO.XN6.Service.Common;
using JALVINO.XN6.Service.Update;
using JalviNo.eShop.FrameWorkLib;
using JalviNo.eShop.FrameWorkLib.Log;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 采购订单查询表格设置信息表
    /// </summary>
    public class POQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Every column starts visible (hidden "0"), and none names an editor or sets editable, so
        /// this grid only lists orders. Seven columns are sortable ("1"): sheet_no, approved,
        /// branch_name, sup_no, sup_name, oper_date and confirm_date. The rest leave sortable
        /// empty. Each entry's flag must stay "POQueryGrid" for the records to keep this grid's
        /// tag.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            var cols = new List<t_sys_grid_column_setting>() { 
                new t_sys_grid_column_setting() { flag = "POQueryGrid", field = "sheet_no", title = "单号", width = 139, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex=0, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POQueryGrid", field = "approved", title = "审核状态", width = 68, align = "center", halign = "center", formatter = "approved", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "" ,orderIndex=1, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POQueryGrid", field = "branch_name", title = "仓库", width = 118, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex=2, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POQueryGrid", field = "sup_no", title = "供应商编码", width = 88, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "" ,orderIndex=3, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POQueryGrid", field = "sup_name", title = "供应商", width = 196, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex=3, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POQueryGrid", field = "oper_name", title = "操作员", width = 58, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex=5, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POQueryGrid", field = "oper_date", title = "操作日期", width = 107, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "" ,orderIndex=6, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POQueryGrid", field = "confirm_manName", title = "审核人", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex=7, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POQueryGrid", field = "confirm_date", title = "审核日期", width = 107, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "" ,orderIndex=7, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POQueryGrid", field = "order_status", title = "单据状态", width = 58, align = "left", halign = "center", formatter = "orderStatus", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex=8, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POQueryGrid", field = "audit_status", title = "审批状态", width = 75, align = "left", halign = "center", formatter = "auditStatus", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex=9, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POQueryGrid", field = "memo", title = "备注", width = 172, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "" ,orderIndex=10, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POQueryGrid", field = "orderman_name", title = "采购员", width = 58, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex=11, editable="",operId=""},
                };

            // The list is returned unsorted, in declaration order from sheet_no to orderman_name,
            // as a new instance that the caller owns.
            return cols;
        }
    }
}
