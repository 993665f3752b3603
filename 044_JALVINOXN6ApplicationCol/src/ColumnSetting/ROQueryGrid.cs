/*
 * Supplies the default columns for ROQueryGrid: eleven read-only columns for a list of sheets.
 * They cover sheet number, review status, warehouse, supplier code and name, operator, operation
 * date, reviewer, settlement status, approval status and memo. Get builds them all from literals
 * flagged "ROQueryGrid". No column names an editor, none is hidden and every one is printed.
 * Formatter names such as sheetNo, approved, date and auditStatus are passed on as plain strings,
 * and nothing in this class checks them.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless like the other column-setting classes shown here: with no fields, Get is the whole
    /// behavior and returns equal data on every call.
    /// </summary>
    public  class ROQueryGrid : IColumnSettings
    {
        #region-- 获取初始数据
        /// <summary>
        /// 获取列属性设置
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // A new list with new objects is built per call, so callers may reorder or edit it
            // freely. orderIndex runs 0, 1, 2, 3, 3, 5, 6, 7, 8, 8, 9. sup_no and sup_name share
            // 3, settlement_status and audit_status share 8, and no row has 4, so the index is not
            // a list position.
            List<t_sys_grid_column_setting> data = new List<t_sys_grid_column_setting>()
            {
             new t_sys_grid_column_setting()
               {
                   // sortable takes three forms across these rows. It is "1" on sheet_no,
                   // approved, branch_name, sup_no, sup_name and oper_date, "0" only on
                   // settlement_status, and empty on oper_name, confirm_manName, audit_status and
                   // memo. approved and oper_date are centred in the cell and the rest are
                   // left-aligned. settlement_status is the one status column with no formatter,
                   // while approved and audit_status each name one.
                   flag = "ROQueryGrid",
                   field = "sheet_no",
                   title = "单号",
                   width = 139,
                   align = "left",
                   halign = "center",
                   formatter = "sheetNo",
                   editor = "",
                   sortable = "1",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex =0,
                   editable = "",
                   operId = ""
               },
             new t_sys_grid_column_setting()
               {
                   flag = "ROQueryGrid",
                   field = "approved",
                   title = "审核状态",
                   width = 68,
                   align = "center",
                   halign = "center",
                   formatter = "approved",
                   editor = "",
                   sortable = "1",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex =1,
                   editable = "",
                   operId = ""
               },
              new t_sys_grid_column_setting()
               {
                   flag = "ROQueryGrid",
                   field = "branch_name",
                   title = "仓库",
                   width = 118,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "1",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex =2,
                   editable = "",
                   operId = ""
               },
                new t_sys_grid_column_setting()
               {
                   flag = "ROQueryGrid",
                   field = "sup_no",
                   title = "供应商编码",
                   width = 176,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "1",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex =3,
                   editable = "",
                   operId = ""
               },
             new t_sys_grid_column_setting()
               {
                   flag = "ROQueryGrid",
                   field = "sup_name",
                   title = "供应商",
                   width = 176,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "1",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex =3,
                   editable = "",
                   operId = ""
               },
            new t_sys_grid_column_setting()
               {
                   flag = "ROQueryGrid",
                   field = "oper_name",
                   title = "操作员",
                   width = 58,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex =5,
                   editable = "",
                   operId = ""
               },
            new t_sys_grid_column_setting()
               {
                   flag = "ROQueryGrid",
                   field = "oper_date",
                   title = "操作日期",
                   width = 107,
                   align = "center",
                   halign = "center",
                   formatter = "date",
                   editor = "",
                   sortable = "1",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex =6,
                   editable = "",
                   operId = ""
               },
             new t_sys_grid_column_setting()
               {
                   flag = "ROQueryGrid",
                   field = "confirm_manName",
                   title = "审核人",
                   width = 64,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex =7,
                   editable = "",
                   operId = ""
               },
            new t_sys_grid_column_setting()
               {
                   flag = "ROQueryGrid",
                   field = "settlement_status",
                   title = "结算状态",
                   width = 64,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "0",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex =8,
                   editable = "",
                   operId = ""
               },
            new t_sys_grid_column_setting()
               {
                   flag = "ROQueryGrid",
                   field = "audit_status",
                   title = "审批状态",
                   width = 75,
                   align = "left",
                   halign = "center",
                   formatter = "auditStatus",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex =8,
                   editable = "",
                   operId = ""
               },
             new t_sys_grid_column_setting()
               {
                   flag = "ROQueryGrid",
                   field = "memo",
                   title = "备注",
                   width = 172,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex =9,
                   editable = "",
                   operId = ""
               },
          };

            // Returned in the written order; nothing here sorts by orderIndex or drops any row.
            return data;
        }
        #endregion

    }
}
