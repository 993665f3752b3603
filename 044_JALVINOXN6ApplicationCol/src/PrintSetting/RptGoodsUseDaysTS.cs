/*
 * Defines the column layout for a member report. For each member and item it lists the last
 * purchase date, the store, the quantity bought and an expected usable-until date (lastUseDate).
 * Get builds the nine PrintGridColumnDTO entries from literals on each call, with no input or
 * shared state. Every entry keeps temp_no = -1, hidden = false, halign = "center" and sum = "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
//printDesigner need get this assembly
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptGoodsUseDaysTS : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            var list = new List<PrintGridColumnDTO> { new PrintGridColumnDTO {
				// oper_date and lastUseDate use the date formatter and center alignment, and
				// sale_qty uses qty with right alignment. The rest have an empty formatter and
				// left alignment, and orderIndex runs from 0 to 8 in list order.
				temp_no = -1, field = "card_no", title = "会员号", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "vip_name", title = "会员名称", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "mobile", title = "手机", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 100, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 100, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "oper_date", title = "上次购买日期", hidden = false, width = 100, orderIndex = 5, align = "center", halign = "center", formatter = "date", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "branch_name", title = "购买门店", hidden = false, width = 100, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "sale_qty", title = "购买数量", hidden = false, width = 100, orderIndex = 7, align = "right", halign = "center", formatter = "qty", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "lastUseDate", title = "预计可使用日期", hidden = false, width = 100, orderIndex = 8, align = "center", halign = "center", formatter = "date", sum = "0"}};
            // All nine widths are 100, for a total of 900.
            return list;
        }
    }
}
