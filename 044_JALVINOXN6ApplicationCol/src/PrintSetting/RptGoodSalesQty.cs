/*
 * Supplies the fixed column layout for a goods sales quantity report as a list of
 * PrintGridColumnDTO entries. Get is the class's only member and builds the list from literals,
 * with no input or shared state, so it can be called any number of times in any order. The 20
 * columns start with item identity: item number, name, main supplier and self-assigned code. Next
 * come sales quantity and amount with their share of the total, purchase price, sales cost, gross
 * profit, margin and average price. Category, brand, size, unit and the sales
 * deduction-and-supplement amount close the list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
//printDesigner need get this assembly
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptGoodSalesQty : IPrintSettings
    {
        /// <summary>
        /// A new list is built on every call. A caller that edits, reorders or hides entries in the
        /// result does not change what the next call returns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry carries temp_no = -1, hidden = false, halign = "center" and sum = "0".
            // Only field, title, width, orderIndex, align and formatter vary, so a new column
            // should copy those four fixed values.
            var list = new List<PrintGridColumnDTO> { new PrintGridColumnDTO {
				// orderIndex runs from 0 to 19 in list order, with no gaps or repeats. Each column
				// with a formatter (qty, percent, amount or price) is right-aligned, and each with
				// an empty formatter is left-aligned. For example, sale_qty uses qty and right,
				// while item_name uses an empty formatter and left.
				temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 200, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "main_sup", title = "主供应商", hidden = false, width = 200, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "item_subno", title = "自编码", hidden = false, width = 120, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "sale_qty", title = "销售数量", hidden = false, width = 80, orderIndex = 4, align = "right", halign = "center", formatter = "qty", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "qty_rate", title = "占总销售数量比率", hidden = false, width = 150, orderIndex = 5, align = "right", halign = "center", formatter = "percent", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "sale_amt", title = "销售金额", hidden = false, width = 80, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "amt_rate", title = "占总销售金额比率", hidden = false, width = 150, orderIndex = 7, align = "right", halign = "center", formatter = "percent", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "price", title = "进价", hidden = false, width = 80, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "avg_costamt", title = "销售成本", hidden = false, width = 80, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "avg_profitamt", title = "毛利", hidden = false, width = 90, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "avg_rate", title = "毛利率", hidden = false, width = 90, orderIndex = 11, align = "right", halign = "center", formatter = "percent", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "avg_saleprice", title = "平均售价", hidden = false, width = 90, orderIndex = 12, align = "right", halign = "center", formatter = "price", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 80, orderIndex = 13, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "p_item_clsno", title = "大类编号", hidden = false, width = 80, orderIndex = 14, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "p_item_clsname", title = "大类名称", hidden = false, width = 80, orderIndex = 15, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "brand_name", title = "品牌名称", hidden = false, width = 80, orderIndex = 16, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "item_size", title = "规格", hidden = false, width = 80, orderIndex = 17, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "unit_no", title = "单位", hidden = false, width = 80, orderIndex = 18, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "kb_sale_amt", title = "销售扣补金额", hidden = false, width = 80, orderIndex = 19, align = "right", halign = "center", formatter = "amount", sum = "0"}};
            // The widths total 2090: 120 + 200 + 200 + 120 = 640 for the four identity columns,
            // then 80 + 150 + 80 + 150 for quantity, amount and their ratios. The remaining
            // columns take 80 + 80 + 90 + 90 + 90, plus 7 × 80 for the descriptive columns and
            // kb_sale_amt.
            return list;
        }
    }
}
