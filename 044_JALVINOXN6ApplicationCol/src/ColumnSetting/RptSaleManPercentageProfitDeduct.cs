/*
 * Provides the default column layout for RptSaleManPercentageProfitDeduct as eighteen
 * t_sys_grid_column_setting entries. They cover branch, salesperson and item columns, then sale
 * quantity and money, gross profit, profit-based commission amount and rate, store-share
 * percentages, split commission and a plan memo. Get is stateless and builds a new list of new
 * objects each time it runs. Every column is visible, printable and sortable. The shape follows
 * the plan-deduct detail grid, with profit_amt, profit_deduct_amt and profit_deduct_rate in place
 * of deduct_amt and deduct_rate.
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
    /// Has no fields or constructor; the flag on each entry repeats the class name.
    /// </summary>
    public class RptSaleManPercentageProfitDeduct : IColumnSettings
    {
        /// <summary>
        /// orderIndex values run from 0 to 16 across eighteen entries, with sale_money and
        /// profit_amt both set to 9. orderIndex alone therefore does not separate those two, and
        /// the listing order puts sale_money first.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Formatters are "qty" for sale_qty; "amount" for sale_money, profit_amt,
            // profit_deduct_amt and break_amt; "percent" for profit_deduct_rate and the three
            // share columns; and empty for text columns. Widths follow the plan-deduct grid: 80
            // for most text, 90 for numbers, 120 for shares and 220 for plan_memo.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
new t_sys_grid_column_setting()
{
// The salesperson number column here uses the field sale_id, not the sale_man key used by the
// plan-deduct detail grid, while sale_name is the same in both.
flag = "RptSaleManPercentageProfitDeduct",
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
flag = "RptSaleManPercentageProfitDeduct",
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
flag = "RptSaleManPercentageProfitDeduct",
field = "sale_id",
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
flag = "RptSaleManPercentageProfitDeduct",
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
flag = "RptSaleManPercentageProfitDeduct",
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
flag = "RptSaleManPercentageProfitDeduct",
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
flag = "RptSaleManPercentageProfitDeduct",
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
flag = "RptSaleManPercentageProfitDeduct",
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
flag = "RptSaleManPercentageProfitDeduct",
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
flag = "RptSaleManPercentageProfitDeduct",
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
flag = "RptSaleManPercentageProfitDeduct",
field = "profit_amt",
title = "毛利",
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
flag = "RptSaleManPercentageProfitDeduct",
field = "profit_deduct_amt",
title = "毛利提成金额",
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
flag = "RptSaleManPercentageProfitDeduct",
field = "profit_deduct_rate",
title = "毛利提成比率",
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
flag = "RptSaleManPercentageProfitDeduct",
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
flag = "RptSaleManPercentageProfitDeduct",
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
flag = "RptSaleManPercentageProfitDeduct",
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
flag = "RptSaleManPercentageProfitDeduct",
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
flag = "RptSaleManPercentageProfitDeduct",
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

            // All eighteen entries are returned with no filtering.
            return list;
        }
    }
}
