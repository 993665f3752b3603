/*
 * Defines the column layout for a tour-guide achievement analysis, with one row per branch and
 * guide. Each row shows group visits, group head count, buyer count, sales amount, per-group and
 * per-person averages, and the buyer share. Get returns eleven PrintGridColumnDTO entries built
 * from literals on each call and shares no state, so the caller owns the returned list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
//printDesigner need get this assembly
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptGuideAchieveAnalysis : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // As in the other layouts here, each entry sets temp_no = -1, hidden = false, halign =
            // "center" and sum = "0".
            var list = new List<PrintGridColumnDTO> { new PrintGridColumnDTO {
				// recept_count, person_num, sale_person and sale_per are right-aligned with an
				// empty formatter. sale_amt, avg_team_amt and avg_sale_amt use amount, so right
				// alignment here does not go with a formatter.
				temp_no = -1, field = "branch_no", title = "分店编号", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "guide_no", title = "导游编号", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "guide_name", title = "导游名称", hidden = false, width = 130, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "recept_count", title = "来团次数", hidden = false, width = 90, orderIndex = 4, align = "right", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "person_num", title = "来团人数", hidden = false, width = 90, orderIndex = 5, align = "right", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "sale_person", title = "消费人数", hidden = false, width = 90, orderIndex = 6, align = "right", halign = "center", formatter = "", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "sale_amt", title = "消费金额", hidden = false, width = 90, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "avg_team_amt", title = "团均消费金额", hidden = false, width = 90, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "avg_sale_amt", title = "人均消费金额", hidden = false, width = 90, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "0"}, 
new PrintGridColumnDTO {
				temp_no = -1, field = "sale_per", title = "消费人数占比", hidden = false, width = 90, orderIndex = 10, align = "right", halign = "center", formatter = "", sum = "0"}};
            // Widths add up to 1020: 80 + 100 + 80 + 130 for the branch and guide columns, plus 90
            // for each of the seven figures.
            return list;
        }
    }
}
