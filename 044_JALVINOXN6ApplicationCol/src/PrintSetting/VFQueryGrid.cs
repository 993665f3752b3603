/*
 * Supplies the print-grid layout for a document query list. Get returns a new list of nine
 * columns: sheet number, owning branch (所属机构), approval status, sheet amount, member name,
 * operator, operation date, approver (审核人) and memo. Each entry sets temp_no to -1, hidden to
 * false and sum to "0", with headers centered and orderIndex 0 to 8 following list order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings and has no fields.
    /// </summary>
    public class VFQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Builds the columns from constants and reads no input, so every call yields an equal list
        /// made of new objects.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Some titles use verbatim strings (@"..."). They contain no backslashes or quotes, so
            // they hold the same text as ordinary literals and either form can be used.
            var printList = new List<PrintGridColumnDTO>()
            {
                 new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "sheet_no",
                    title = @"单号",
                    hidden = false,
                    width = 139,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                 new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "branch_name",
                    title = "所属机构",
                    hidden = false,
                    width = 139,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "approved",
                    title = "审核状态",
                    hidden = false,
                    width = 68,
                    orderIndex = 2,
                    align = "center",
                    halign = "center",
                    formatter = "approved",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "sheet_amt",
                    title = @"单据金额",
                    hidden = false,
                    width = 118,
                    orderIndex = 3,
                    align = "left",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                },
                 new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "vip_name",
                    title = @"会员名",
                    hidden = false,
                    width = 100,
                    orderIndex = 4,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                 new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "oper_name",
                    title = @"操作员",
                    hidden = false,
                    width = 58,
                    orderIndex = 5,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "oper_date",
                    title = "操作日期",
                    hidden = false,
                    width = 107,
                    orderIndex = 6,
                    align = "center",
                    halign = "center",
                    formatter = "date",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "confirm_manName",
                    title = @"审核人",
                    hidden = false,
                    width = 100,
                    orderIndex = 7,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "memo",
                    title = @"备注",
                    hidden = false,
                    width = 100,
                    orderIndex = 8,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }
            };
            // Returns the nine columns in list order.
            return printList;
        }
    }
}
