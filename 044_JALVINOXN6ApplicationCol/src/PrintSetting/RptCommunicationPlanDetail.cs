/*
 * Supplies the column layout for a detailed communication report in which each row pairs a plan
 * with one communication sheet. The columns cover plan and sheet numbers and their approval
 * states, the planned window and channel, the member contacted, and the actual contact time,
 * channel, status and outcome. Get builds a new list of twenty-two PrintGridColumnDTO entries on
 * every call and returns it, with no input and no shared state. The fields and formatters overlap
 * RptCommunicationPlan, but some labels differ: talk_content is titled as task content here and as
 * planned communication content there.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using Newtonsoft.Json.Linq;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings; Get is its only member.
    /// </summary>
    public class RptCommunicationPlanDetail : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The planned channel and the actual channel sit in separate fields, plan_talk_type
            // and talk_type, and both use the talkType formatter. plan_approve_flag and
            // sheet_approve_flag share the ApproveFlag formatter. talk_date uses the date
            // formatter but aligns left, while begin_date and end_date align center.
            List<PrintGridColumnDTO> settings = new List<PrintGridColumnDTO>(){new PrintGridColumnDTO {
                // orderIndex matches list position from 0 to 21. Every entry keeps temp_no -1,
                // hidden false, halign center and sum "0"; only field, title, width, align,
                // orderIndex and formatter vary.
                temp_no = -1, field = "mk_no", title = "营销方案", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "plan_no", title = "计划单号", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "plan_approve_flag", title = "计划单状态", hidden = false, width = 90, orderIndex = 2, align = "left", halign = "center", formatter = "ApproveFlag", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "sheet_no", title = "沟通单号", hidden = false, width = 120, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "sheet_approve_flag", title = "沟通单状态", hidden = false, width = 90, orderIndex = 4, align = "left", halign = "center", formatter = "ApproveFlag", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "sale_id", title = "营销员编码", hidden = false, width = 100, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "sale_name", title = "营销员名称", hidden = false, width = 100, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "card_type_name", title = "卡等级", hidden = false, width = 100, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "plan_talk_type", title = "计划沟通方式", hidden = false, width = 90, orderIndex = 8, align = "left", halign = "center", formatter = "talkType", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "begin_date", title = "沟通开始日期", hidden = false, width = 100, orderIndex = 9, align = "center", halign = "center", formatter = "date", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "end_date", title = "沟通结束日期", hidden = false, width = 100, orderIndex = 10, align = "center", halign = "center", formatter = "date", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "talk_content", title = "任务内容", hidden = false, width = 150, orderIndex = 11, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "card_id", title = "会员ID", hidden = false, width = 100, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "card_no", title = "卡号", hidden = false, width = 100, orderIndex = 13, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "vip_name", title = "姓名", hidden = false, width = 80, orderIndex = 14, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "vip_sex", title = "性别", hidden = false, width = 50, orderIndex = 15, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "talk_date", title = "实际沟通时间", hidden = false, width = 100, orderIndex = 16, align = "left", halign = "center", formatter = "date", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "talk_type", title = "实际沟通方式", hidden = false, width = 100, orderIndex = 17, align = "left", halign = "center", formatter = "talkType", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "talk_status", title = "实际沟通状态", hidden = false, width = 100, orderIndex = 18, align = "left", halign = "center", formatter = "talkStatus", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "talk_result", title = "沟通情况", hidden = false, width = 280, orderIndex = 19, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "mobile", title = "手机", hidden = false, width = 100, orderIndex = 20, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "branch_name", title = "发卡门店", hidden = false, width = 100, orderIndex = 21, align = "left", halign = "center", formatter = "", sum = "0"
            }};
            // Widths total 2390, with talk_result the widest at 280 and vip_sex the narrowest at
            // 50. The caller receives its own list each time.
            return settings;
        }
    }
}
