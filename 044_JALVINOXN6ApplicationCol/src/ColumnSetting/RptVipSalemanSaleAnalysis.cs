/*
 * Supplies the grid column layout for a salesperson sales analysis by branch. Get builds a new
 * list of seventeen t_sys_grid_column_setting rows. Two text pairs identify the branch and the
 * salesperson, and the rest are numeric measures: days with sales, sales and daily sales amount,
 * customer and item counts, member count, profit, returns, and several rates and averages. The
 * class holds no state, so each call yields new objects. Unlike the other layouts here, every row
 * sets sortable to "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Repository;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Repository.Dapper;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields; Get is its only member. Its return type is written with fully qualified
    /// names, which resolve to the same List and t_sys_grid_column_setting types that the using
    /// directives already bring in, so the signature matches the other layouts.
    /// </summary>
    public class RptVipSalemanSaleAnalysis : IColumnSettings
    {
        /// <summary>
        /// 获取列头
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // Rows are declared in orderIndex order, 0 to 16, with no gaps, and each repeats the
            // flag "RptVipSalemanSaleAnalysis". Widths vary from 70 to 120, with the longest
            // header, sale_branch_rate, at 120. Numeric columns are right-aligned and use these
            // formatters: qty for counts, amount for money and for cust_item_avg, percent for
            // sale_branch_rate, ret_rate and profit_rate, and price for cust_price. vip_num alone
            // uses qtyClick. All rows are visible and printed, and none are sortable.
            System.Collections.Generic.List<JALVINO.XN6.Entity.t_sys_grid_column_setting> c = new System.Collections.Generic.List<JALVINO.XN6.Entity.t_sys_grid_column_setting>
            { 
                new t_sys_grid_column_setting (){flag = "RptVipSalemanSaleAnalysis", field = "branch_no", title = "分店编码"	, width = 70,
                align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", 
                isPrint = "1", styler = "", orderIndex = 0,editable = "",operId = ""},

                new t_sys_grid_column_setting (){flag = "RptVipSalemanSaleAnalysis", field = "branch_name", title = "分店名称"	, width = 100,
                align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", 
                isPrint = "1", styler = "", orderIndex = 1,editable = "",operId = ""},

                new t_sys_grid_column_setting (){flag = "RptVipSalemanSaleAnalysis", field = "sale_id", title = "营业员编码"	, width = 80,
                align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", 
                isPrint = "1", styler = "", orderIndex = 2,editable = "",operId = ""},

                new t_sys_grid_column_setting (){flag = "RptVipSalemanSaleAnalysis", field = "sale_name", title = "营业员名称"	, width = 100,
                align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", 
                isPrint = "1", styler = "", orderIndex = 3,editable = "",operId = ""},

                new t_sys_grid_column_setting (){flag = "RptVipSalemanSaleAnalysis", field = "in_sale_day", title = "有售天数"	, width = 70,
                align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", 
                isPrint = "1", styler = "", orderIndex = 4,editable = "",operId = ""},

                new t_sys_grid_column_setting (){flag = "RptVipSalemanSaleAnalysis", field = "sale_amt", title = "销售金额"	, width = 100,
                align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", 
                isPrint = "1", styler = "", orderIndex = 5,editable = "",operId = ""},

                new t_sys_grid_column_setting (){flag = "RptVipSalemanSaleAnalysis", field = "day_sale_amt", title = "日销售金额"	, width = 100,
                align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", 
                isPrint = "1", styler = "", orderIndex = 6,editable = "",operId = ""},

                new t_sys_grid_column_setting (){flag = "RptVipSalemanSaleAnalysis", field = "cust_num", title = "客单数"	, width = 100,
                align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", 
                isPrint = "1", styler = "", orderIndex = 7,editable = "",operId = ""},

                new t_sys_grid_column_setting (){flag = "RptVipSalemanSaleAnalysis", field = "item_num", title = "商品数"	, width = 100,
                align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", 
                isPrint = "1", styler = "", orderIndex = 8,editable = "",operId = ""},

                new t_sys_grid_column_setting (){flag = "RptVipSalemanSaleAnalysis", field = "vip_num", title = "会员数"	, width = 90,
                align = "right", halign = "center", formatter = "qtyClick", editor = "", sortable = "0", hidden = "0", checkbox = "0", 
                isPrint = "1", styler = "", orderIndex = 9,editable = "",operId = ""},

                new t_sys_grid_column_setting (){flag = "RptVipSalemanSaleAnalysis", field = "profit_amt", title = "毛利金额"	, width = 100,
                align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", 
                isPrint = "1", styler = "", orderIndex = 10,editable = "",operId = ""},

                new t_sys_grid_column_setting (){flag = "RptVipSalemanSaleAnalysis", field = "ret_amt", title = "退货金额"	, width = 100,
                align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", 
                isPrint = "1", styler = "", orderIndex = 11,editable = "",operId = ""},

                new t_sys_grid_column_setting (){flag = "RptVipSalemanSaleAnalysis", field = "sale_branch_rate", title = "营业员分店销售占比"	, width = 120,
                align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox = "0", 
                isPrint = "1", styler = "", orderIndex = 12,editable = "",operId = ""},

                new t_sys_grid_column_setting (){flag = "RptVipSalemanSaleAnalysis", field = "ret_rate", title = "退货率"	, width = 70,
                align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox = "0", 
                isPrint = "1", styler = "", orderIndex = 13,editable = "",operId = ""},

                new t_sys_grid_column_setting (){flag = "RptVipSalemanSaleAnalysis", field = "cust_price", title = "客单价"	, width = 80,
                align = "right", halign = "center", formatter = "price", editor = "", sortable = "0", hidden = "0", checkbox = "0", 
                isPrint = "1", styler = "", orderIndex = 14,editable = "",operId = ""},

                new t_sys_grid_column_setting (){flag = "RptVipSalemanSaleAnalysis", field = "cust_item_avg", title = "客单平均商品数"	, width = 100,
                align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", 
                isPrint = "1", styler = "", orderIndex = 15,editable = "",operId = ""},

                new t_sys_grid_column_setting (){flag = "RptVipSalemanSaleAnalysis", field = "profit_rate", title = "毛利率"	, width = 70,
                align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox = "0", 
                isPrint = "1", styler = "", orderIndex = 16,editable = "",operId = ""}

            };
            // The list goes back in declaration order with no filtering. Every column has hidden
            // "0" and isPrint "1", so every row is marked to be shown and printed.
            return c;
        }
    }
}
