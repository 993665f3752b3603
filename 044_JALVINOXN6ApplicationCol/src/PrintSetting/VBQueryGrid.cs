/*
 * VBQueryGrid supplies the columns of the service item promotion plan query grid through
 * IPrintSettings.Get and builds thirteen new PrintGridColumnDTO entries on each call. The columns
 * run from plan number, name and summary, through the approval and stop flags and the promotion
 * start and end dates, to the operator, approver and stopper, each with a date. Field names here
 * are PascalCase, unlike the snake case field names in the other grids. Every column is 80 wide
 * except the first three.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;



namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 服务项目促销 列表
    /// </summary>
    public class VBQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Columns are added in ascending orderIndex order; the values used are 0 to 6 and then 9
        /// to 14.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>();

            // The plan number is 140 wide and uses the "sheetNo" formatter, the only column in
            // these grids that does.
            columns.Add(new PrintGridColumnDTO()
            {

                temp_no = -1,
                field = "PlanNo",
                title = "方案编号",
                hidden = false,
                width = 140,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = "sheetNo",
                sum = "0"
            });
            // Plan name and plan summary are both 150 wide and have no formatter.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "PlanName",
                title = "方案名称",
                hidden = false,
                width = 150,
                orderIndex = 1,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "PlanMemo",
                title = "方案摘要",
                hidden = false,
                width = 150,
                orderIndex = 2,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // IsApproved and IsStopped are both centred and both use the "approved" formatter, so
            // a change to that formatter affects both the approval column and the stop column.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "IsApproved",
                title = "审核状态",
                hidden = false,
                width = 80,
                orderIndex = 3,
                align = "center",
                halign = "center",
                formatter = "approved",
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "IsStopped",
                title = "终止状态",
                hidden = false,
                width = 80,
                orderIndex = 4,
                align = "center",
                halign = "center",
                formatter = "approved",
                sum = "0"
            });
            // The promotion start and end dates use the "date" formatter but are left aligned,
            // unlike the centred date columns in the transfer grids.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "BeginDate",
                title = "促销起始日期",
                hidden = false,
                width = 80,
                orderIndex = 5,
                align = "left",
                halign = "center",
                formatter = "date",
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "EndDate",
                title = "促销结束日期",
                hidden = false,
                width = 80,
                orderIndex = 6,
                align = "left",
                halign = "center",
                formatter = "date",
                sum = "0"
            });
            // The operation date takes orderIndex 9, the first index after the promotion end
            // date's 6.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "OperDate",
                title = "操作日期",
                hidden = false,
                width = 80,
                orderIndex = 9,
                align = "left",
                halign = "center",
                formatter = "date",
                sum = "0"
            });
            // Operator at orderIndex 10, placed after its date rather than before it.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "OperMan",
                title = "操作员",
                hidden = false,
                width = 80,
                orderIndex = 10,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // The approval date and approver follow the same date-then-person pattern at 11 and
            // 12.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "ConfirmDate",
                title = "审核日期",
                hidden = false,
                width = 80,
                orderIndex = 11,
                align = "left",
                halign = "center",
                formatter = "date",
                sum = "0"
            });

            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "ConfirmMan",
                title = "审核人",
                hidden = false,
                width = 80,
                orderIndex = 12,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // The stop date and the person who stopped the plan come last, at 13 and 14.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "StopDate",
                title = "终止日期",
                hidden = false,
                width = 80,
                orderIndex = 13,
                align = "left",
                halign = "center",
                formatter = "date",
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "StopMan",
                title = "终止人",
                hidden = false,
                width = 80,
                orderIndex = 14,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });

            // Returns the thirteen plan columns.
            return columns;

        }
    }
}
