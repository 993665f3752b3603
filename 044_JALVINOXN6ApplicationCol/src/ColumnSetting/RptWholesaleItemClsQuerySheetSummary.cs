/*
 * Supplies the default grid column layout for a wholesale report that shows one row per sheet,
 * covering document fields, operators and approval, quantity and tax totals, customer and
 * logistics details. Get builds a new list of t_sys_grid_column_setting objects in display order
 * and returns it without keeping any state. Document numbers use the sheetNo formatter and the two
 * date columns use the date formatter. Quantity and amount columns are right-aligned and use the
 * qty and amount formatters. The logistics and salesperson columns at the end start out hidden.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Every entry's flag equals this class name, which separates these rows from the per-item
    /// layout in RptWholesaleItemClsQueryItemSummary. The six quantity and amount columns match the
    /// per-item layout exactly in field, title, width, formatter and sortable value.
    /// </summary>
    public class RptWholesaleItemClsQuerySheetSummary : IColumnSettings
    {
        /// <summary>
        /// Each call creates new objects, so changes a caller makes to the returned settings do not
        /// carry over to later calls. Sortable, hidden, checkbox and isPrint are string flags of
        /// "0" or "1". The sml_real_qty entry is the one case where checkbox is "" instead of "0".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex climbs 0 to 16 one step at a time through send_qty, then jumps to 22 for
            // supcust_no and continues to 27. Code that needs a position in this list should not
            // read it from orderIndex. sheet_no is the widest column at 150. Both sheet_no and
            // voucher_no use the sheetNo formatter, and both oper_date and work_date use the date
            // formatter. Sortable is "1" for sml_real_qty, tax_amt, real_qty, send_qty,
            // supcust_no, supcust_name and memo.
            var list = new List<t_sys_grid_column_setting>
            {
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "sheet_no",title = "单号",width = 150,align = "left",halign = "center",formatter = "sheetNo",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "branch_no",title = "分店",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "branch_name",title = "分店名称",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "approve_flag",title = "审核状态",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "voucher_no",title = "引用单号",width = 110,align = "left",halign = "center",formatter = "sheetNo",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "oper_date",title = "日期",width = 90,align = "left",halign = "center",formatter = "date",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "oper_id",title = "操作员",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "oper_name",title = "操作员名称",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "confirm_man",title = "审核人",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "confirm_manname",title = "审核人名称",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "work_date",title = "审核日期",width = 80,align = "left",halign = "center",formatter = "date",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "sml_real_qty",title = "小计数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex = 11,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "sub_tax_amt",title = "不含税售价金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 12,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "tax_amt",title = "税额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 13,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "real_qty",title = "销售数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 14,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "return_qty",title = "退货数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 15,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "send_qty",title = "赠送数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 16,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "supcust_no",title = "客户编码",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 22,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "supcust_name",title = "客户名称",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 23,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "memo",title = "备注",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 24,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "order_manname",title = "业务员名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "1",checkbox = "0",isPrint = "1",styler = "",orderIndex = 25,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "express_name",title = "物流名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "1",checkbox = "0",isPrint = "0",styler = "",orderIndex = 26,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQuerySheetSummary",@field = "express_no",title = "物流单号",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "1",checkbox = "0",isPrint = "0",styler = "",orderIndex = 27,editable = "",operId = ""},
            };
            // The returned list holds 23 entries, and three of them have hidden "1":
            // order_manname, express_name and express_no. Of those, order_manname keeps isPrint
            // "1", while the two express columns have isPrint "0".
            return list;
        }
    }
}
