/*
 * Defines the column layout for a guide commission report listed per reception record. It covers
 * guide, record and reception numbers, sales and sales commission, head count, per-head fee and
 * per-head commission, temporary fees and total commission. Contact details and the travel agency
 * follow. Get builds the fifteen PrintGridColumnDTO entries from literals on each call, with no
 * shared state. RptGuideExtractSummary repeats most of these columns without record_no,
 * reception_no and agency_no.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
//printDesigner need get this assembly
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptGuideExtractReception : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Each entry keeps temp_no = -1, hidden = false, halign = "center" and sum = "0". Text
            // columns are left-aligned and figures right-aligned. Every money column uses the
            // amount formatter, and person_num has none.
            var list = new List<PrintGridColumnDTO> { new PrintGridColumnDTO {
				// The first four columns identify the guide and the reception. The money columns
				// follow in the same sequence as the summary layout: sales, then per-head figures,
				// then temporary fee and total commission.
				temp_no = -1, field = "guide_no", title = "导游编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "guide_name", title = "导游名称", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "record_no", title = "接待记录号", hidden = false, width = 150, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "reception_no", title = "接待单号", hidden = false, width = 90, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"}, 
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
				temp_no = -1, field = "agency_no", title = "旅行社编码", hidden = false, width = 80, orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "agency_name", title = "旅行社名称", hidden = false, width = 100, orderIndex = 11, align = "left", halign = "center", formatter = "", sum = "0"}};
            // Widths total 1420. record_no is the widest at 150, and the rest fall between 80 and
            // 100.
            return list;
        }
    }
}
