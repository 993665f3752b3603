/*
 * Supplies the default print-grid column layout for a branch sales summary listed per item. It
 * adds supplier code and name and an item short name to the branch, item and sales value columns.
 * Get returns thirteen PrintGridColumnDTO entries built from literals on each call, with nothing
 * cached or shared between calls, so the layout is fixed by the list below.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields, so every instance returns the same thirteen columns through its
    /// IPrintSettings Get method.
    /// </summary>
    public class RptBranchSaleSummaryItem : IPrintSettings
    {
        /// <summary>
        /// Builds a new list per call with a collection initializer. Changes a caller makes to the
        /// returned entries stay in that caller's copy.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The text identity columns get the widest widths: 110 for item_no and supcust_no, and
            // 150 for item_name and sup_name. The branch columns and so_qty are 80 wide, and each
            // later column is 79. The item_subname column, titled as a short name, sits between
            // the cost-excluding-tax and profit columns. It is right-aligned like its neighbours
            // but leaves formatter empty. orderIndex climbs to 10 on avg_profit_rate.
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO (){
                    // Every entry below shares temp_no -1, hidden false, halign "center" and sum
                    // "0". Identity columns are left-aligned and numeric ones right-aligned.
                    // Formatters are "qty" on so_qty, "amount" on the four money columns and
                    // "rate" on avg_profit_rate. The six text columns and item_subname leave
                    // formatter empty.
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
                    field = "item_no",
                    title = "货号",
                    hidden = false,
                    width = 110,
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
                    width = 150,
                    orderIndex = 3,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "supcust_no",
                    title = "供应商编码",
                    hidden = false,
                    width = 110,
                    orderIndex = 4,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "sup_name",
                    title = "供应商名称",
                    hidden = false,
                    width = 150,
                    orderIndex = 4,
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
                    field = "item_subname",
                    title = "简称",
                    hidden = false,
                    width = 79,
                    orderIndex = 8,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "avg_profit_amt",
                    title = "销售利润",
                    hidden = false,
                    width = 79,
                    orderIndex = 9,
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
            // Returns all thirteen entries in the order written. The list is never empty, and
            // nothing here sorts it by orderIndex.
            return ret;
        }
    }


}
