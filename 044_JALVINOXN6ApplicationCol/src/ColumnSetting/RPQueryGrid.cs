/*
 * Supplies the default columns for RPQueryGrid: eight read-only columns for a sheet list, all
 * flagged "RPQueryGrid". They cover number, review status, sheet amount, customer, operator,
 * operation date, reviewer and memo. No row names an editor, hides itself or opts out of printing.
 * Its sup_name column is titled 客户 (customer), whereas ROQueryGrid titles the same field 供应商
 * (supplier), so each title comes from its class and not from the field name.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless; Get is the whole behavior and returns equal data on each call.
    /// </summary>
    public  class RPQueryGrid : IColumnSettings
    {
        #region-- 获取初始数据
        /// <summary>
        /// 获取列属性设置
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // A fresh list per call. orderIndex here starts at 1 and runs 1 to 8 in list order,
            // while the other classes shown here start at 0; every value is unique.
            List<t_sys_grid_column_setting> data = new List<t_sys_grid_column_setting>()
            {
             new t_sys_grid_column_setting()
               {
                   // sortable is "1" on every column except confirm_manName and memo, which leave
                   // it empty. sheet_amt uses the amount formatter with right alignment, and
                   // approved and oper_date are centred.
                   flag = "RPQueryGrid",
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
                   orderIndex =1,
                   editable = "",
                   operId = ""
               },
             new t_sys_grid_column_setting()
               {
                   flag = "RPQueryGrid",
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
                   orderIndex =2,
                   editable = "",
                   operId = ""
               },
               new t_sys_grid_column_setting()
               {
                   flag = "RPQueryGrid",
                   field = "sheet_amt",
                   title = "单据金额",
                   width = 118,
                   align = "right",
                   halign = "center",
                   formatter = "amount",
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
                   flag = "RPQueryGrid",
                   field = "sup_name",
                   title = "客户",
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
                   orderIndex =4,
                   editable = "",
                   operId = ""
               },
            new t_sys_grid_column_setting()
               {
                   flag = "RPQueryGrid",
                   field = "oper_name",
                   title = "操作员",
                   width = 58,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "1",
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
                   flag = "RPQueryGrid",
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
                   flag = "RPQueryGrid",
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
                   flag = "RPQueryGrid",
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
                   orderIndex =8,
                   editable = "",
                   operId = ""
               },
          };

            // The list comes back unsorted, in the order written.
            return data;
        }
        #endregion
    }
}
