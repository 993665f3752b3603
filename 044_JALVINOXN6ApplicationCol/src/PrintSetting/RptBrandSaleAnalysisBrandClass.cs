/*
 * Supplies the default print-grid column layout for a brand sales analysis broken down by
 * category. The columns are brand code and name, category code and name, then sales, returns and
 * gifts each as a quantity and an amount, the concession amount, and quantity and amount
 * subtotals. Get builds thirteen PrintGridColumnDTO entries from literals each time it runs, and
 * no state survives between calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Declares no fields, so every instance returns the same thirteen columns through its
    /// IPrintSettings Get method.
    /// </summary>
    public class RptBrandSaleAnalysisBrandClass : IPrintSettings
    {
        /// <summary>
        /// Builds the list afresh on every call. A caller that edits the returned entries affects
        /// only that copy, and later calls start from the literals again.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 through 3 on the identity columns, then 6 through 11 for sale,
            // return and gift pairs, 13 for pre_amt, and 14 and 15 for the subtotals. List order
            // follows the initializer, not these values. Quantity columns (sale_qty, ret_qty,
            // giv_qty, sum_qty) use "qty". Money columns (sale_amt, ret_amt, giv_amt, pre_amt,
            // sum_amt) use "amount". The identity columns leave formatter empty.
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO (){
                        // All entries share temp_no -1, hidden false, halign "center" and sum "0".
                        // The four identity columns are left-aligned and 80 wide. Every numeric
                        // column is right-aligned. sale_qty is 90 wide, the return, gift,
                        // concession and sale amount columns are 100, and the two subtotals are
                        // 80.
                        temp_no = new decimal(-1),
                        field = "item_brand",
                        title = "品牌编码",
                        hidden = false,
                        width = 80,
                        orderIndex = 0,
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
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "item_clsno",
                    title = "类别编码",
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
                    field = "sale_qty",
                    title = "销售数量",
                    hidden = false,
                    width = 90,
                    orderIndex = 6,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "sale_amt",
                    title = "销售金额",
                    hidden = false,
                    width = 100,
                    orderIndex = 7,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "ret_qty",
                    title = "退货数量",
                    hidden = false,
                    width = 100,
                    orderIndex = 8,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "ret_amt",
                    title = "退货金额",
                    hidden = false,
                    width = 100,
                    orderIndex = 9,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "giv_qty",
                    title = "赠送数量",
                    hidden = false,
                    width = 100,
                    orderIndex = 10,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"},
                new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "giv_amt",
                    title = "赠送金额",
                    hidden = false,
                    width = 100,
                    orderIndex = 11,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "pre_amt",
                    title = "让利金额",
                    hidden = false,
                    width = 100,
                    orderIndex = 13,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "sum_qty",
                    title = "数量小计",
                    hidden = false,
                    width = 80,
                    orderIndex = 14,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"}, 
				new PrintGridColumnDTO (){
                    temp_no = new decimal(-1),
                    field = "sum_amt",
                    title = "金额小计",
                    hidden = false,
                    width = 80,
                    orderIndex = 15,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"},
                     


            };
            // Returns the thirteen entries in the order written. The list is never null or empty,
            // and it is not sorted by orderIndex here.
            return ret;
        }
    }


}
