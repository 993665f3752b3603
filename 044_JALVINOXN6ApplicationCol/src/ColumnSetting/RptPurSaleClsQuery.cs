/*
 * Builds the fixed default column layout for the grid whose flag is RptPurSaleClsQuery. The layout
 * has fifteen t_sys_grid_column_setting rows, one per result field: a date column, two category
 * columns, then amount and quantity columns in pairs. Everything happens inside Get, which holds
 * no state and creates a fresh list of fresh objects on every call, so a caller can edit or
 * reorder the result without affecting later calls. Yes/no options are stored as the strings "1"
 * and "0". orderIndex sets the column order and runs 4 through 18 here with no repeats.
 */
using System.Collections.Generic;
using System.Data.Entity;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.ViewEntity;



using JalviNo.CPEC.BLL;
using Newtonsoft.Json;
using JALVINO.XN6.Infrastructure;
using JALVINO.XN6.Service.CloudVip;
using JALVINO.XN6.Domain;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// A column provider for this one report grid; the class has no fields and no constructor
    /// logic, so any instance gives the same result.
    /// </summary>
    public class RptPurSaleClsQuery : IColumnSettings
    {
        /// <summary>
        /// Returns the layout as plain data. Each amount field (pur_amt, sale_amt, do_amt,
        /// diff_amt, oo_amt, dc_amt) is paired with a _qty field that is hidden="1" and
        /// isPrint="0". By default the grid and printout therefore show amounts only, while the
        /// quantity columns stay in the set.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are listed in orderIndex order, and the flag on every row repeats the class
            // name, so a new column should use the same flag string and an orderIndex not already
            // taken. Widths are 150 for the date, 110 and 130 for the category columns, 90 for
            // most numeric columns, 140 for the two adjustment columns and 100 for the two dc
            // columns.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
new t_sys_grid_column_setting()
{
// Only the two category columns set sortable to "0". The date uses the "date" formatter, amounts
// use "amount" and quantities use "qty", and all numeric columns align right under centered
// headers.
flag = "RptPurSaleClsQuery",
field = "oper_date",
title = "日期",
width = 150,
align = "left",
halign = "center",
formatter = "date",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 4, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptPurSaleClsQuery",
field = "item_clsno",
title = "类别编码",
width = 110,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "0",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 5, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptPurSaleClsQuery",
field = "item_clsname",
title = "类别名称",
width = 130,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "0",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 6, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptPurSaleClsQuery",
field = "pur_amt",
title = "入库金额",
width = 90,
align = "right",
halign = "center",
formatter = "amount",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 7, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptPurSaleClsQuery",
field = "pur_qty",
title = "入库数量",
width = 90,
align = "right",
halign = "center",
formatter = "qty",
editor = "",
sortable = "1",
hidden = "1",
checkbox = "0",
isPrint = "0",
styler = "",
orderIndex = 8, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptPurSaleClsQuery",
field = "sale_amt",
title = "销售金额",
width = 90,
align = "right",
halign = "center",
formatter = "amount",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 9, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptPurSaleClsQuery",
field = "sale_qty",
title = "销售数量",
width = 90,
align = "right",
halign = "center",
formatter = "qty",
editor = "",
sortable = "1",
hidden = "1",
checkbox = "0",
isPrint = "0",
styler = "",
orderIndex = 10, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptPurSaleClsQuery",
field = "do_amt",
title = "调出金额",
width = 90,
align = "right",
halign = "center",
formatter = "amount",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 11, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptPurSaleClsQuery",
field = "do_qty",
title = "调出数量",
width = 90,
align = "right",
halign = "center",
formatter = "qty",
editor = "",
sortable = "1",
hidden = "1",
checkbox = "0",
isPrint = "0",
styler = "",
orderIndex = 12, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptPurSaleClsQuery",
field = "diff_amt",
title = "进销差额",
width = 90,
align = "right",
halign = "center",
formatter = "amount",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 13, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptPurSaleClsQuery",
field = "diff_qty",
title = "进销差额数量",
width = 90,
align = "right",
halign = "center",
formatter = "qty",
editor = "",
sortable = "1",
hidden = "1",
checkbox = "0",
isPrint = "0",
styler = "",
orderIndex = 14, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptPurSaleClsQuery",
field = "oo_amt",
title = "调整金额(含差异处理)",
width = 140,
align = "right",
halign = "center",
formatter = "amount",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 15, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptPurSaleClsQuery",
field = "oo_qty",
title = "调整数量(含差异处理)",
width = 140,
align = "right",
halign = "center",
formatter = "qty",
editor = "",
sortable = "1",
hidden = "1",
checkbox = "0",
isPrint = "0",
styler = "",
orderIndex = 16, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptPurSaleClsQuery",
field = "dc_amt",
title = "日清金额",
width = 100,
align = "right",
halign = "center",
formatter = "amount",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
styler = "",
orderIndex = 17, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptPurSaleClsQuery",
field = "dc_qty",
title = "日清数量",
width = 100,
align = "right",
halign = "center",
formatter = "qty",
editor = "",
sortable = "1",
hidden = "1",
checkbox = "0",
isPrint = "0",
styler = "",
orderIndex = 18, editable = "",
operId = "",}

            };

            // The list goes back as built, with no filtering, so the hidden quantity columns are
            // still present for the caller.
            return list;
        }
    }
}
