/*
 * Supplies the default print-grid column layout for a brand sales analysis by category. It matches
 * RptBrandSaleAnalysisBrandClass field for field, with the same titles, widths, alignment,
 * orderIndex values and formatters. Get builds thirteen PrintGridColumnDTO entries from literals
 * on each call. Because the two classes hold separate copies, a change to one layout does not
 * reach the other.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields, so every instance returns the same columns through its IPrintSettings Get
    /// method.
    /// </summary>
    public class RptBrandSaleAnalysisBrandClassL : IPrintSettings
    {
        /// <summary>
        /// Returns a newly created list on each call. Changes a caller makes to the entries never
        /// reach a later call or the sibling class.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The identity columns take orderIndex 0 through 3. Sale, return and gift quantity and
            // amount pairs take 6 through 11, pre_amt takes 13, and sum_qty and sum_amt take 14
            // and 15. Quantities use "qty", money values use "amount", and the four identity
            // columns leave formatter empty.
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO (){
                        // Each entry below sets temp_no to -1, hidden to false, halign to "center"
                        // and sum to "0". Identity columns are left-aligned at width 80. Numeric
                        // columns are right-aligned: sale_qty at 90, the subtotals at 80, and the
                        // remaining value columns at 100.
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
            // Returns the thirteen entries in initializer order. The caller always receives a
            // non-empty list.
            return ret;
        }
    }


}
