/*
 * Supplies the fourteen print columns of the promotion plan query grid to IPrintSettings. Get
 * builds each PrintGridColumnDTO from constants on every call and returns a new list. There is
 * therefore no shared state and no required call order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 打印设置 促销方案查询
    /// </summary>
    public class PromotionPlanLisGrid :IPrintSettings
    {

        /// <summary>
        /// The return type is qualified with Application.Core because this file imports
        /// JALVINO.XN6.Application.Col and JALVINO.XN6.Entity rather than Core. Keep that
        /// qualification, or add the using, when editing this file.
        /// </summary>
        public List<Application.Core.PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 through 13 in list order, and every column is visible. plan_name
            // and plan_memo are the widest at 260 each, while the rest total 140 + 11×80 = 1020,
            // so the full row is 1540 wide. isApproved and isStopped are centered and use the
            // "approved" and "stopedstr" keys. The five date columns use "date" and plan_no uses
            // "PlanNo"; the other columns name no formatter.
            var headList = new List<Application.Core.PrintGridColumnDTO>
            {
                    new Application.Core.PrintGridColumnDTO() {  temp_no = -1,  field = "plan_no", title = "方案编号", width = 140, align = "left", halign = "center", formatter = "PlanNo", hidden = false, orderIndex = 0, sum = "0" },
                    new Application.Core.PrintGridColumnDTO() {  temp_no = -1,  field = "plan_name", title = "方案名称", width = 260, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 1, sum = "0" },
                    new Application.Core.PrintGridColumnDTO() {  temp_no = -1,  field = "plan_memo", title = "方案摘要", width = 260, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 2, sum = "0" },
                    new Application.Core.PrintGridColumnDTO() {  temp_no = -1,  field = "isApproved", title = "审核状态", width = 80, align = "center", halign = "center", formatter = "approved", hidden = false, orderIndex = 3, sum = "0" },
                    new Application.Core.PrintGridColumnDTO() {  temp_no = -1,  field = "isStopped", title = "终止状态", width = 80, align = "center", halign = "center", formatter = "stopedstr", hidden = false, orderIndex = 4, sum = "0" },
                    new Application.Core.PrintGridColumnDTO() {  temp_no = -1,  field = "begin_date", title = "促销起始日期", width = 80, align = "left", halign = "center", formatter = "date", hidden = false, orderIndex = 5, sum = "0" },
                    new Application.Core.PrintGridColumnDTO() {  temp_no = -1,  field = "end_date", title = "促销结束日期", width = 80, align = "left", halign = "center", formatter = "date", hidden = false, orderIndex = 6, sum = "0" },
                    new Application.Core.PrintGridColumnDTO() {  temp_no = -1,  field = "time_range", title = "促销时段", width = 150, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 7, sum = "0" },
                    new Application.Core.PrintGridColumnDTO() {  temp_no = -1,  field = "oper_man", title = "操作员", width = 80, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 8, sum = "0" },
                    new Application.Core.PrintGridColumnDTO() {  temp_no = -1,  field = "oper_date", title = "操作日期", width = 80, align = "left", halign = "center", formatter = "date", hidden = false, orderIndex = 9, sum = "0" },
                    new Application.Core.PrintGridColumnDTO() {  temp_no = -1,  field = "confirm_man", title = "审核人", width = 80, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 10, sum = "0" },
                    new Application.Core.PrintGridColumnDTO() {  temp_no = -1,  field = "confirm_date", title = "审核日期", width = 80, align = "left", halign = "center", formatter = "date", hidden = false, orderIndex = 11, sum = "0" },
                    new Application.Core.PrintGridColumnDTO() {  temp_no = -1,  field = "stop_man", title = "终止人", width = 80, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 12, sum = "0" },
                    new Application.Core.PrintGridColumnDTO() {  temp_no = -1,  field = "stop_date", title = "终止日期", width = 80, align = "left", halign = "center", formatter = "date", hidden = false, orderIndex = 13, sum = "0" }

            };

            // Because the list is built inside this call, edits a caller makes to it do not reach
            // later results.
            return headList;
        }

       
    }
}
