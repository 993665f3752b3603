/*
 * Supplies the column layout for a report of marketing communication plans. Each plan is listed
 * with its scheduled contact window, channel, status and assigned salesperson, along with the
 * member card and contact details it targets. Get takes no input, keeps no state, and returns a
 * newly built list of seventeen PrintGridColumnDTO entries each time, so callers may alter it
 * freely. RptCommunicationPlanDetail repeats many of the same fields and adds sheet-level and
 * actual-contact columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using Newtonsoft.Json.Linq;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with Get as its only member.
    /// </summary>
    public class RptCommunicationPlan : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry keeps temp_no -1, hidden false, halign center and sum "0". orderIndex
            // runs 0 to 16 in list order, so adding a column in the middle means renumbering every
            // entry after it to keep position and orderIndex in step.
            List<PrintGridColumnDTO> settings = new List<PrintGridColumnDTO>(){new PrintGridColumnDTO {
                // Besides the plain text columns, formatter keys are set on plan_approve_flag
                // (ApproveFlag), the two date columns (date, also centred), plan_talk_type
                // (talkType) and talk_status (talkStatus). No column here uses amount or qty.
                temp_no = -1, field = "mk_no", title = "营销方案", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "plan_no", title = "计划单号", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "plan_approve_flag", title = "计划单状态", hidden = false, width = 90, orderIndex = 2, align = "left", halign = "center", formatter = "ApproveFlag", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "talk_content", title = "计划沟通内容", hidden = false, width = 150, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "begin_date", title = "沟通开始日期", hidden = false, width = 100, orderIndex = 4, align = "center", halign = "center", formatter = "date", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "end_date", title = "沟通结束日期", hidden = false, width = 100, orderIndex = 5, align = "center", halign = "center", formatter = "date", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "plan_talk_type", title = "沟通方式", hidden = false, width = 90, orderIndex = 6, align = "left", halign = "center", formatter = "talkType", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "talk_status", title = "沟通状态", hidden = false, width = 90, orderIndex = 7, align = "left", halign = "center", formatter = "talkStatus", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "sale_id", title = "营销员编码", hidden = false, width = 100, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "sale_name", title = "营销员名称", hidden = false, width = 100, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "card_type_name", title = "卡等级", hidden = false, width = 100, orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "card_id", title = "会员ID", hidden = false, width = 100, orderIndex = 11, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "card_no", title = "卡号", hidden = false, width = 100, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "vip_name", title = "姓名", hidden = false, width = 80, orderIndex = 13, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "vip_sex", title = "性别", hidden = false, width = 50, orderIndex = 14, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "mobile", title = "手机", hidden = false, width = 100, orderIndex = 15, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "branch_name", title = "发卡门店", hidden = false, width = 100, orderIndex = 16, align = "left", halign = "center", formatter = "", sum = "0"
            }};
            // Widths add to 1690: 120+120+90+150+100+100+90+90 = 860, then 100 each for the next
            // five columns, then 80, 50, 100 and 100.
            return settings;
        }
    }
}
