/*
 * Holds a fixed thirteen-column layout for a warehouse document query grid that also shows an
 * in/out state and an approval-process status. The columns are number, review state, amount,
 * warehouse code and name, in/out state, operator code and name, operation date, review date,
 * reviewer, approval status and memo. Get builds it from constants with no input or shared state,
 * and orderIndex runs 0 to 12 in list order. Every column is visible, including the memo.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings and keeps no state.
    /// </summary>
    public class TGQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Returns a new thirteen-entry list and never returns null.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The list is built anew each call, so callers may change entries without effect on
            // later calls.
            return new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sheet_no",
                    title = "单号",
                    hidden = false,
                    width = 120,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "approved",
                    title = "审核状态",
                    hidden = false,
                    width = 45,
                    orderIndex = 1,
                    align = "center",
                    halign = "center",
                    formatter = "approved",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sheet_amt",
                    title = "单据金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 2,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "branch_no",
                    title = "仓库编码",
                    hidden = false,
                    width = 80,
                    orderIndex = 3,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "branch_name",
                    title = "仓库名称",
                    hidden = false,
                    width = 90,
                    orderIndex = 4,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "db_no",
                    title = "出入库状态",
                    hidden = false,
                    width = 90,
                    orderIndex = 5,
                    align = "left",
                    halign = "center",
                    formatter = "dbno",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "oper_id",
                    title = "操作员编码",
                    hidden = false,
                    width = 58,
                    orderIndex = 6,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "oper_name",
                    title = "操作员名称",
                    hidden = false,
                    width = 58,
                    orderIndex = 7,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "oper_date",
                    title = "操作日期",
                    hidden = false,
                    width = 107,
                    orderIndex = 8,
                    align = "center",
                    halign = "center",
                    formatter = "date",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "work_date",
                    title = "审核日期",
                    hidden = false,
                    width = 107,
                    orderIndex = 9,
                    align = "center",
                    halign = "center",
                    formatter = "date",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "confirm_manName",
                    title = "审核人",
                    hidden = false,
                    width = 58,
                    orderIndex = 10,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "audit_status",
                    title = "审批状态",
                    hidden = false,
                    width = 75,
                    orderIndex = 11,
                    align = "left",
                    halign = "center",
                    formatter = "auditStatus",
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "memo",
                    title = "备注",
                    hidden = false,
                    width = 100,
                    orderIndex = 12,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
            };

        }
    }
}
