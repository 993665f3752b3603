/*
 * Supplies the default grid column layout for the report flagged RptStopOrderQuery: one
 * t_sys_grid_column_setting per column, built fresh on every Get call and returned in display
 * order. Every entry carries the same flag string, which separates these settings from other
 * reports' layouts that use the same entity type. The sixteen columns run from the order number
 * through customer, branch, salesperson, amount, dates and status to the memo.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with a single Get method and holds no state, so one instance can
    /// serve any number of calls.
    /// </summary>
    public class RptStopOrderQuery : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on each call, so a caller that edits, sorts or removes entries does
        /// not change what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The switch-like properties are strings rather than booleans: sortable, hidden,
            // checkbox and isPrint hold "0" or "1". Here orderIndex equals list position, 0 for
            // sheet_no up to 15 for memo. Seven columns are sortable: sup_name, branch_name,
            // order_manname, sheet_amt, valid_date, oper_date and memo. Only sheet_amt is
            // right-aligned with the "amount" formatter. valid_date, oper_date and work_date use
            // "date", and sheet_no, the widest column at 140, uses "sheetNo". Headers are centred,
            // and every column is visible and printable.
            List<t_sys_grid_column_setting> lstRtn = new List<Entity.t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag = "RptStopOrderQuery",field = "sheet_no",title = "订单号",width = 140,align = "left",halign = "center",formatter = "sheetNo",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptStopOrderQuery",field = "supcust_no",title = "客户编码",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptStopOrderQuery",field = "sup_name",title = "客户名称",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptStopOrderQuery",field = "branch_no",title = "分店编码",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptStopOrderQuery",field = "branch_name",title = "分店名称",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptStopOrderQuery",field = "order_man",title = "业务员",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptStopOrderQuery",field = "order_manname",title = "业务员名称",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptStopOrderQuery",field = "sheet_amt",title = "单据金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptStopOrderQuery",field = "valid_date",title = "有效日期",width = 80,align = "left",halign = "center",formatter = "date",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptStopOrderQuery",field = "order_status",title = "订单状态",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptStopOrderQuery",field = "oper_id",title = "制单人",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptStopOrderQuery",field = "oper_name",title = "制单人名称",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 11,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptStopOrderQuery",field = "oper_date",title = "制单日期",width = 80,align = "left",halign = "center",formatter = "date",editor = "",sortable = "1",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex = 12,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptStopOrderQuery",field = "confirm_manname",title = "审核人",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 13,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptStopOrderQuery",field = "work_date",title = "审核日期",width = 80,align = "left",halign = "center",formatter = "date",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 14,editable = "",operId = "", }
                ,new t_sys_grid_column_setting(){flag = "RptStopOrderQuery",field = "memo",title = "备注",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex = 15,editable = "",operId = "", }
            };

            // The list is returned without sorting or validation, so the order of the initializer
            // is the order the caller receives.
            return lstRtn;
        }
    }
}
