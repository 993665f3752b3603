/*
 * Supplies the default print-grid column layout for a branch sales summary grouped by item
 * category. The columns are branch number and name, category number and name, then sales quantity,
 * sales amount, sales cost, cost excluding tax, sales profit and gross margin rate. Get builds ten
 * PrintGridColumnDTO entries from literals on each call, and nothing is shared between calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields, so every instance produces the same column set through its IPrintSettings
    /// Get method.
    /// </summary>
    public class RptBranchSaleSummaryClass : IPrintSettings
    {
        /// <summary>
        /// Returns a newly built list each time. A caller can change the entries freely without
        /// affecting what the next call returns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Apart from the category fields item_clsno and item_clsname taking the place of brand
            // fields, this layout matches RptBranchSaleSummaryBrand in widths, alignment,
            // orderIndex values and formatters. orderIndex runs 0 through 8 and then 10 on the
            // margin column. Quantity uses "qty", the four money columns use "amount" and the
            // margin uses "rate".
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>()
            {
                 new PrintGridColumnDTO (){
                    // Each entry below sets temp_no to -1, hidden to false, halign to "center" and
                    // sum to "0". Identity columns are left-aligned and 80 wide. Numeric columns
                    // are right-aligned, with so_qty at 80 and the rest at 79.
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
                    field = "item_clsno",
                    title = "类别编号",
                    hidden = false,
                    width = 80,
                    orderIndex = 2,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "item_clsname",
                    title = "类别名称",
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
            // Returns the ten entries in initializer order. The caller receives a non-empty list
            // every time.
            return ret;
        }
    }


}
