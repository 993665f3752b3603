/*
 * Supplies the fixed column definitions for the purchase-sale-stock report grouped by single item,
 * as t_sys_grid_column_setting records returned through IColumnSettings. Get reads no input or
 * shared state, so each call builds identical content and no call order is needed. It has the same
 * amount and quantity columns as the branch-level list, but the leading columns are the date, item
 * number and item name instead of branch fields. Amount columns are visible and printed, and each
 * paired quantity column is hidden and not printed.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 按单品统计进销存统计列
    /// </summary>
    public class RptPurSaleItemQuery : IColumnSettings
    {
        /// <summary>
        /// Creates a new list from literals on every call, so it never returns null and a caller's
        /// changes to one result do not carry over to the next. There is no failure path, because
        /// nothing here depends on data or configuration.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 4 for oper_date to 18 for dc_qty, rising by one per entry, so
            // list order and orderIndex order match. item_no and item_name are the only entries
            // with sortable "0"; the other 13 are "1". Nine entries are visible. Their widths are
            // 150+110+130 for date, number and name plus 90+90+90+90+140+100 for the six amounts,
            // giving 990. The remaining six quantity columns have hidden "1" and isPrint "0".
            List<t_sys_grid_column_setting> columnSettingList = new List<t_sys_grid_column_setting>() { 
                
                new t_sys_grid_column_setting  {flag = "RptPurSaleItemQuery",field = "oper_date",title = "日期",width = 150,halign = "center",align = "left",formatter = "date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleItemQuery",field = "item_no",title = "货号",width = 110,halign = "center",align = "left",formatter = "",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleItemQuery",field = "item_name",title = "品名",width = 130,halign = "center",align = "left",formatter = "",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleItemQuery",field = "pur_amt",title = "入库金额",width = 90,halign = "center",align = "right",formatter = "amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleItemQuery",field = "pur_qty",title = "入库数量",width = 90,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleItemQuery",field = "sale_amt",title = "销售金额",width = 90,halign = "center",align = "right",formatter = "amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleItemQuery",field = "sale_qty",title = "销售数量",width = 90,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleItemQuery",field = "do_amt",title = "调出金额",width = 90,halign = "center",align = "right",formatter = "amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleItemQuery",field = "do_qty",title = "调出数量",width = 90,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleItemQuery",field = "diff_amt",title = "进销差额",width = 90,halign = "center",align = "right",formatter = "amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleItemQuery",field = "diff_qty",title = "进销差额数量",width = 90,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleItemQuery",field = "oo_amt",title = "调整金额(含差异处理)",width = 140,halign = "center",align = "right",formatter = "amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleItemQuery",field = "oo_qty",title = "调整数量(含差异处理)",width = 140,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=16,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleItemQuery",field = "dc_amt",title = "日清金额",width = 100,halign = "center",align = "right",formatter = "amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurSaleItemQuery",field = "dc_qty",title = "日清数量",width = 100,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=18,editable="",operId=""}
            };

            // All 15 entries share flag "RptPurSaleItemQuery", the key that identifies this
            // report's column set.
            return columnSettingList;
        }
    }
}
