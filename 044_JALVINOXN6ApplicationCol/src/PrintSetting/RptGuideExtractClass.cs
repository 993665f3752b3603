/*
 * Defines the column layout for a guide commission report broken down by item category. Its
 * columns are guide code and name, category code and name, sales amount, commission amount and
 * commission rate. Get builds the seven PrintGridColumnDTO entries fresh on each call, with no
 * input or shared state. Each entry keeps temp_no = -1, hidden = false, halign = "center" and sum
 * = "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
//printDesigner need get this assembly
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptGuideExtractClass : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            var list = new List<PrintGridColumnDTO> { new PrintGridColumnDTO {
				// orderIndex runs from 0 to 6 in list order. The four code and name columns are
				// left-aligned with no formatter, and the last three use the amount formatter with
				// right alignment.
				temp_no = -1, field = "guide_no", title = "导游编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "guide_name", title = "导游名称", hidden = false, width = 130, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 100, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "sale_amt", title = "销售金额", hidden = false, width = 90, orderIndex = 4, align = "right", halign = "center", formatter = "amount", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "sale_extract_amt", title = "销售提成金额", hidden = false, width = 90, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "extract_rate", title = "提成比率", hidden = false, width = 80, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0"}};
            // Widths total 650 (80 + 130 + 80 + 100 + 90 + 90 + 80).
            return list;
        }
    }
}
