/*
 * Returns the column layout for a grid of salesperson sales targets by branch and period. It has
 * twelve visible columns whose orderIndex runs 0 to 11, matching their position in the list. Each
 * Get call builds new DTO instances, so callers can change them without affecting later calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class VipSaleManSalePlan : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // temp_no and sum are not assigned here, so they keep the PrintGridColumnDTO defaults.
            // time_type and plan_type each name their own formatter, "timeType" and "planType".
            // total_money and total_profit are the only right-aligned columns and share the
            // "amount" formatter name. Widths sum to 4 × 70 + 80 + 5 × 100 + 150 + 200 = 1210, and
            // memo is the widest at 200.
            var result = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() { field = "time_type", title = "年月标志", width = 70, align = "left", halign = "center", formatter = "timeType", hidden = false, orderIndex = 0 },
                new PrintGridColumnDTO() { field = "plan_time", title = "期间", width = 70, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 1 },
                new PrintGridColumnDTO() { field = "branch_no", title = "分店编码", width = 70, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 2 },
                new PrintGridColumnDTO() { field = "branch_name", title = "分店名称", width = 100, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 3 },
                new PrintGridColumnDTO() { field = "sale_id", title = "营业员编码", width = 80, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 4 },
                new PrintGridColumnDTO() { field = "sale_name", title = "营业员名称", width = 100, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 5 },
                new PrintGridColumnDTO() { field = "plan_type", title = "项目类型", width = 70, align = "left", halign = "center", formatter = "planType", hidden = false, orderIndex = 6 },
                new PrintGridColumnDTO() { field = "project_no", title = "项目编码", width = 100, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 7 },
                new PrintGridColumnDTO() { field = "project_name", title = "项目名称", width = 150, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 8 },
                new PrintGridColumnDTO() { field = "total_money", title = "目标销售额", width = 100, align = "right", halign = "center", formatter = "amount", hidden = false, orderIndex = 9 },
                new PrintGridColumnDTO() { field = "total_profit", title = "目标毛利", width = 100, align = "right", halign = "center", formatter = "amount", hidden = false, orderIndex = 10 },
                new PrintGridColumnDTO() { field = "memo", title = "备注", width = 200, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 11 },
            };
            return result;
        }
    }
}
