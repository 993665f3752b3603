/*
 * Defines the column layout for a guide commission summary with one row per guide. It covers sales
 * and sales commission, head count, per-head fee and commission, temporary fees and total
 * commission. Contact details and the resident travel agency follow. Get builds twelve
 * PrintGridColumnDTO entries from literals on each call, sharing no state with the other layouts.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
//printDesigner need get this assembly
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptGuideExtractSummary : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Compared with RptGuideExtractReception, this list drops record_no, reception_no and
            // agency_no. It titles agency_name as the resident agency, with width 110 instead of
            // 100. The other columns keep the same fields, widths, formatters and alignment.
            var list = new List<PrintGridColumnDTO> { new PrintGridColumnDTO {
				// As in the other layouts, each entry fixes temp_no = -1, hidden = false, halign =
				// "center" and sum = "0".
				temp_no = -1, field = "guide_no", title = "导游编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "guide_name", title = "导游名称", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "sale_amt", title = "销售金额", hidden = false, width = 90, orderIndex = 2, align = "right", halign = "center", formatter = "amount", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "sale_extract_amt", title = "销售提成金额", hidden = false, width = 90, orderIndex = 3, align = "right", halign = "center", formatter = "amount", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "person_num", title = "人数", hidden = false, width = 80, orderIndex = 4, align = "right", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "person_price", title = "人头费", hidden = false, width = 90, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "person_extract_amt", title = "人头提成金额", hidden = false, width = 90, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "other_fee", title = "临时费用", hidden = false, width = 90, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "all_extract_amt", title = "合计提成金额", hidden = false, width = 90, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "contact_person", title = "联系人", hidden = false, width = 100, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "phone", title = "电话", hidden = false, width = 100, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "agency_name", title = "常驻旅行社", hidden = false, width = 110, orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0"}};
            // Widths total 1110 across the twelve columns: 80 + 100 for the guide, 90 for each
            // money column, 80 for person_num, 100 each for contact and phone, and 110 for the
            // agency.
            return list;
        }
    }
}
