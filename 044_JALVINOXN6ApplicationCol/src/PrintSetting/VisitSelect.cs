/*
 * Provides the print column layout for a visit record query: branch columns, then visit details,
 * then the member, then seven satisfaction_degree columns. That makes fourteen columns in all,
 * with orderIndex 0 to 13 in list order. Get makes a new list each time, so a caller's edits stay
 * in its own result.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class VisitSelect : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry sets temp_no to -1 and sum to "0". visit_date is the only column that is
            // centered and the only one that carries a formatter name ("date").
            var result = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 110, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "visit_date", title = "回访日期", hidden = false, width = 100, orderIndex = 2, align = "center", halign = "center", formatter = "date", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "visit_type", title = "回访类型", hidden = false, width = 110, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "visit_subject", title = "回访主题", hidden = false, width = 110, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "card_id", title = "会员ID", hidden = false, width = 100, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "vip_name", title = "会员名称", hidden = false, width = 100, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "satisfaction_degree_1", title = "无明细内容", hidden = false, width = 100, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "satisfaction_degree_2", title = "无明细内容", hidden = false, width = 100, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "satisfaction_degree_3", title = "无明细内容", hidden = false, width = 100, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "satisfaction_degree_4", title = "无明细内容", hidden = false, width = 100, orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "satisfaction_degree_5", title = "无明细内容", hidden = false, width = 100, orderIndex = 11, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "satisfaction_degree_6", title = "无明细内容", hidden = false, width = 100, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "satisfaction_degree_7", title = "无明细内容", hidden = false, width = 100, orderIndex = 13, align = "left", halign = "center", formatter = "", sum = "0" }
            };
            return result;
        }
    }
}
