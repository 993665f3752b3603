/*
 * Defines ten default columns for a sheet grid: sheet number, approval and sheet status, sending
 * warehouse, amount, receiving branch, operator, operation date, approver and memo. Get builds a
 * new list on every call with no shared state. It is the only layout in this folder that hides
 * memo and the only one that formats an amount with "amount". The operator is a single oper_name
 * column, where CCQueryGrid and CFQueryGrid have separate code and name columns.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class CHQueryGrid : IPrintSettings
    {
        /// <summary>
        /// orderIndex runs 0 to 9 and matches list positions, so the initializer order and the
        /// index order agree. A column inserted in the middle needs the indexes after it renumbered
        /// to keep that true.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Only memo is hidden. The visible widths add to 120 + 45 + 50 + 90 + 90 + 90 + 58 +
            // 107 + 58 = 708, and 808 with memo.
            List<PrintGridColumnDTO> arr = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Every entry sets temp_no -1, sum "0" and halign "center". approved and
                    // oper_date are centred, sheet_amt is right-aligned, and the rest align left.
                    // The formatters are "approved", "orderStatus", "amount" and "date" on
                    // approved, order_status, sheet_amt and oper_date, and empty on the other six.
                    temp_no = -1, 
                    field = "sheet_no", 
                    title = "单号", 
                    hidden = false, 
                    width = 120, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0" ,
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
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "order_status",
                    title = "单据状态", 
                    hidden = false, 
                    width = 50, 
                    orderIndex = 2, 
                    align = "left", 
                    halign = "center", 
                    formatter = "orderStatus", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "branch_name",
                    title = "调出仓库", 
                    hidden = false, 
                    width = 90, 
                    orderIndex = 3, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sheet_amt",
                    title = "单据金额", 
                    hidden = false, 
                    width = 90, 
                    orderIndex = 4, 
                    align = "right", 
                    halign = "center", 
                    formatter = "amount", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "d_branch_name",
                    title = "收货分店", 
                    hidden = false, 
                    width = 90, 
                    orderIndex = 5, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "oper_name",
                    title = "操作员", 
                    hidden = false, 
                    width = 58, 
                    orderIndex = 6, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "oper_date",
                    title = "操作日期", 
                    hidden = false, 
                    width = 107, 
                    orderIndex = 7, 
                    align = "center", 
                    halign = "center", 
                    formatter = "date", 
                    sum = "0" ,
                },
                 new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "confirm_manName",
                    title = "审核人", 
                    hidden = false, 
                    width = 58, 
                    orderIndex = 8, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0" ,
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "memo",
                    title = "备注", 
                    hidden = true, 
                    width = 100, 
                    orderIndex = 9, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0" ,
                },
             };
            // Returns the new list. The caller can flip memo's hidden flag on it without touching
            // later results.
            return arr;
        }
    }
}
