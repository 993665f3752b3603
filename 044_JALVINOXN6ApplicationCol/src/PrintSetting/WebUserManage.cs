/*
 * Returns the column layout for a grid of web user accounts. It has twenty visible columns whose
 * orderIndex runs 0 to 19 by list position, and each one is left-aligned at width 100 with a
 * centered header, for a total width of 2000. Get constructs a new list and new DTOs on each call,
 * so callers can adjust them without affecting later calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class WebUserManage : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry sets temp_no to -1 and sum to "0". The columns come in groups: first
            // five permission flags, then account links such as login_supcust, login_report,
            // login_wholesale, login_branch and login_sheet. Each link sits near its related data,
            // such as sup_name or sheet_branch.
            var result = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() { temp_no = -1, field = "web_id", title = "用户编码", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "web_name", title = "用户名称", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "supcust_flag", title = "供应商对账权限", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "report_flag", title = "综合报表权限", hidden = false, width = 100, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "wholesale_flag", title = "批发业务权限", hidden = false, width = 100, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "sheet_flag", title = "单据业务权限", hidden = false, width = 100, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_flag", title = "加盟店对账权限", hidden = false, width = 100, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "login_supcust", title = "关联供应商对账账号", hidden = false, width = 100, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "sup_name", title = "供应商名称", hidden = false, width = 100, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "sale_way", title = "供应商信息", hidden = false, width = 100, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "login_report", title = "关联综合报表账号", hidden = false, width = 100, orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "login_wholesale", title = "关联批发用户", hidden = false, width = 100, orderIndex = 11, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "login_branch", title = "加盟店机构号", hidden = false, width = 100, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "index_flag", title = "首页标识", hidden = false, width = 100, orderIndex = 13, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "user_ip", title = "最后登录IP", hidden = false, width = 100, orderIndex = 14, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "login_itme", title = "最后登录时间", hidden = false, width = 100, orderIndex = 15, align = "left", halign = "center", formatter = "date", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "login_sheet", title = "关联单据用户", hidden = false, width = 100, orderIndex = 16, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "sheet_branch", title = "单据机构号", hidden = false, width = 100, orderIndex = 17, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "web_status", title = "状态", hidden = false, width = 100, orderIndex = 18, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "valid_date", title = "有效期", hidden = false, width = 100, orderIndex = 19, align = "left", halign = "center", formatter = "", sum = "0" }
            };
            return result;
        }
    }
}
