/*
 * Defines the default grid layout for RptSaleManPercentagePlanDeductDetail as seventeen
 * t_sys_grid_column_setting entries. They cover branch, salesperson, and item with its unit and
 * size, then sale quantity and money, commission amount and rate, three store-share percentages,
 * split commission and a plan memo. Get is the only member; it keeps no state and returns a new
 * list per call. orderIndex runs 0 through 16 in listing order, and every column is visible,
 * printable and sortable.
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
    /// Implements IColumnSettings for this one report grid; it has no fields, so any instance
    /// returns the same layout.
    /// </summary>
    public class RptSaleManPercentagePlanDeductDetail : IColumnSettings
    {
        /// <summary>
        /// Three formatter values appear: "qty" for sale_qty; "amount" for sale_money, deduct_amt
        /// and break_amt; and "percent" for deduct_rate, sale_qty_rate, sale_money_rate and
        /// deduct_amt_rate. Text columns leave the formatter empty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The eight descriptive columns are 80 wide except item_name at 100. Numeric columns
            // are 90 wide, the three share columns widen to 120, and plan_memo to 220. Text
            // columns align left and numeric ones right, and plan_memo is also set to right.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
new t_sys_grid_column_setting()
{
// The salesperson number is keyed sale_man in this grid. Setting editable before or after styler
// changes nothing, since every value in each initializer is a constant.
flag = "RptSaleManPercentagePlanDeductDetail",
field = "branch_no",
title = "分店编码",
width = 80,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
editable = "",
styler = "",
orderIndex = 0,
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptSaleManPercentagePlanDeductDetail",
field = "branch_name",
title = "分店名称",
width = 80,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
editable = "",
styler = "",
orderIndex = 1,
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptSaleManPercentagePlanDeductDetail",
field = "sale_man",
title = "营业员编号",
width = 80,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
editable = "",
styler = "",
orderIndex = 2,
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptSaleManPercentagePlanDeductDetail",
field = "sale_name",
title = "营业员名称",
width = 80,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
editable = "",
styler = "",
orderIndex = 3,
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptSaleManPercentagePlanDeductDetail",
field = "item_no",
title = "货号",
width = 80,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
editable = "",
styler = "",
orderIndex = 4,
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptSaleManPercentagePlanDeductDetail",
field = "item_name",
title = "品名",
width = 100,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
editable = "",
styler = "",
orderIndex = 5,
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptSaleManPercentagePlanDeductDetail",
field = "unit_no",
title = "单位",
width = 80,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
editable = "",
styler = "",
orderIndex = 6,
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptSaleManPercentagePlanDeductDetail",
field = "item_size",
title = "规格",
width = 80,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
editable = "",
styler = "",
orderIndex = 7,
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptSaleManPercentagePlanDeductDetail",
field = "sale_qty",
title = "销售数量",
width = 90,
align = "right",
halign = "center",
formatter = "qty",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
editable = "",
styler = "",
orderIndex = 8,
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptSaleManPercentagePlanDeductDetail",
field = "sale_money",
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
editable = "",
styler = "",
orderIndex = 9,
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptSaleManPercentagePlanDeductDetail",
field = "deduct_amt",
title = "销售提成金额",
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
orderIndex = 10, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptSaleManPercentagePlanDeductDetail",
field = "deduct_rate",
title = "提成比率",
width = 90,
align = "right",
halign = "center",
formatter = "percent",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
editable = "",
styler = "",
orderIndex = 11,
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptSaleManPercentagePlanDeductDetail",
field = "sale_qty_rate",
title = "销售数量本店占比",
width = 120,
align = "right",
halign = "center",
formatter = "percent",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
editable = "",
styler = "",
orderIndex = 12,
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptSaleManPercentagePlanDeductDetail",
field = "sale_money_rate",
title = "销售金额本店占比",
width = 120,
align = "right",
halign = "center",
formatter = "percent",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
editable = "",
styler = "",
orderIndex = 13,
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptSaleManPercentagePlanDeductDetail",
field = "deduct_amt_rate",
title = "提成金额本店占比",
width = 120,
align = "right",
halign = "center",
formatter = "percent",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
editable = "",
styler = "",
orderIndex = 14,
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptSaleManPercentagePlanDeductDetail",
field = "break_amt",
title = "分成提成金额",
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
orderIndex = 15, editable = "",
operId = "",}
,new t_sys_grid_column_setting()
{
flag = "RptSaleManPercentagePlanDeductDetail",
field = "plan_memo",
title = "方案及备注",
width = 220,
align = "right",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "0",
isPrint = "1",
editable = "",
styler = "",
orderIndex = 16,
operId = "",}

            };

            // The finished list goes back unfiltered with all seventeen columns.
            return list;
        }
    }
}
