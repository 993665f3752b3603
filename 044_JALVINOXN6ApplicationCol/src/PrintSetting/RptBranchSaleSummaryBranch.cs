/*
 * Supplies the default print-grid column layout for a branch sales summary broken down by item.
 * The columns are branch number and name, item number and name, then sales quantity, sales amount,
 * sales cost, sales cost excluding tax, sales profit and gross margin rate. The single Get method
 * builds and returns ten PrintGridColumnDTO entries from literals, and nothing is kept between
 * calls, so the whole layout lives in the list below.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through Get alone. The class has no fields and no constructor
    /// logic, so every instance yields the same layout and any instance can stand in for another.
    /// </summary>
    public class RptBranchSaleSummaryBranch : IPrintSettings
    {
        /// <summary>
        /// Builds a fresh list with a collection initializer on each call. A caller that reorders,
        /// hides or resizes entries in the returned list changes only its own copy, and the next
        /// call starts again from these literals.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // List order follows the initializer, while orderIndex carries a separate position
            // value that runs 0 through 8 and then 10 on the gross margin column. Three formatter
            // values are in use: "qty" on the quantity column, "amount" on the four money columns
            // and "rate" on the margin column. The four identity columns leave formatter empty.
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO (){
                    // Every entry in this list repeats the same temp_no (-1), hidden (false),
                    // halign ("center") and sum ("0"), so only field, title, width, orderIndex,
                    // align and formatter tell them apart. Body alignment varies: branch_no is
                    // centred, avg_cost_amt_notax and avg_profit_rate are right-aligned, and the
                    // rest are left-aligned. Widths range from 79 to 120.
                    temp_no = new decimal(-1),
                    field = "branch_no",
                    title = "分店编号",
                    hidden = false,
                    width = 80,
                    orderIndex = 0,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    sum = "0"},
                
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "branch_name",
                    title = "分店名称",
                    hidden = false,
                    width = 120,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "item_no",
                    title = "货号",
                    hidden = false,
                    width = 100,
                    orderIndex = 2,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "item_name",
                    title = "品名",
                    hidden = false,
                    width = 120,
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
                    align = "left",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "so_amt",
                    title = "销售金额",
                    hidden = false,
                    width = 120,
                    orderIndex = 5,
                    align = "left",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "avg_cost_amt",
                    title = "销售成本",
                    hidden = false,
                    width = 120,
                    orderIndex = 6,
                    align = "left",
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
                    width = 120,
                    orderIndex = 8,
                    align = "left",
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
            // Returns the ten entries in initializer order. The list is never null or empty, and
            // nothing here sorts it by orderIndex.
            return ret;
        }
    }


}
