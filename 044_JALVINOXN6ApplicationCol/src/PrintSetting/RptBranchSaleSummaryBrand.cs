/*
 * Supplies the default print-grid column layout for a branch sales summary grouped by brand. The
 * columns are branch number and name, brand number and name, then sales quantity, sales amount,
 * sales cost, cost excluding tax, sales profit and gross margin rate. Get builds all ten
 * PrintGridColumnDTO entries from literals each time it runs and keeps no state between calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Carries no fields, so every instance returns identical settings through its IPrintSettings
    /// Get method, and instances need no setup before use.
    /// </summary>
    public class RptBranchSaleSummaryBrand : IPrintSettings
    {
        /// <summary>
        /// Creates a new list on every call. Edits a caller makes to the returned entries, such as
        /// a changed width or hidden flag, cannot carry over into later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The four identity columns are left-aligned with an empty formatter. The six numeric
            // columns are right-aligned and use "qty" for quantity, "amount" for the four money
            // values and "rate" for the margin. orderIndex runs 0 through 8 and then 10 for the
            // margin column, while list order is simply the order written here.
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO (){
                    // temp_no (-1), hidden (false), halign ("center") and sum ("0") are identical
                    // on every entry below. Widths are 80 for the four identity columns and
                    // so_qty, and 79 for each money column and the rate column.
                    temp_no = new decimal(-1),
                    field = "branch_no",
                    title = "分店编号",
                    hidden = false,
                    width = 80,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"},
                
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "branch_name",
                    title = "分店名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "item_brand",
                    title = "品牌编号",
                    hidden = false,
                    width = 80,
                    orderIndex = 2,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "item_brandname",
                    title = "品牌名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 3,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "so_qty",
                    title = "销售数量",
                    hidden = false,
                    width = 80,
                    orderIndex = 4,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"},
                new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "so_amt",
                    title = "销售金额",
                    hidden = false,
                    width = 79,
                    orderIndex = 5,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "avg_cost_amt",
                    title = "销售成本",
                    hidden = false,
                    width = 79,
                    orderIndex = 6,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "avg_cost_amt_notax",
                    title = "不含税销售成本",
                    hidden = false,
                    width = 79,
                    orderIndex = 7,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "avg_profit_amt",
                    title = "销售利润",
                    hidden = false,
                    width = 79,
                    orderIndex = 8,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"}, 
                new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "avg_profit_rate",
                    title = "毛利率",
                    hidden = false,
                    width = 79,
                    orderIndex = 10,
                    align = "right",
                    halign = "center",
                    formatter = "rate",
                    sum = "0"},
                    
                     


            };
            // Returns the ten entries in the order they were written, never null or empty.
            return ret;
        }
    }


}
