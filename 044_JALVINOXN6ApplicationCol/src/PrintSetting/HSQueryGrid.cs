/*
 * Describes the default columns of a sheet query grid, one entry per column: sheet number,
 * approval state, total difference quantity, warehouse, operator, dates, approver, audit status
 * and memo. Get is the only entry point and keeps no state, so every call yields the same twelve
 * columns in the same order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 核销差异查询表头
    /// </summary>
    public class HSQueryGrid : IPrintSettings
    {
        /// <summary>
        /// 表头数据
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Each entry pairs a data field name with its header title, width, body and header
            // alignment, and a formatter name, which is left empty on plain text columns.
            // orderIndex counts 0 to 11 in list order, so inserting a column means renumbering
            // every entry after it. Every entry has temp_no -1 and sum "0", and every column
            // starts visible.
            List<PrintGridColumnDTO> printList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no = -1,field="sheet_no", title = "单号", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "",sum = "0" },
                new PrintGridColumnDTO{temp_no = -1,field="approved", title = "审核状态", hidden = false, width = 45, orderIndex = 1, align = "center", halign = "center", formatter = "approved",sum = "0" },
                new PrintGridColumnDTO{temp_no = -1,field="sheet_qty", title = "差异总数", hidden = false, width = 90, orderIndex = 2, align = "right", halign = "center", formatter = "qty",sum = "0" },
                new PrintGridColumnDTO{temp_no = -1,field="branch_no", title = "仓库编码", hidden = false, width = 80, orderIndex = 3, align = "left", halign = "center", formatter = "",sum = "0" },
                new PrintGridColumnDTO{temp_no = -1,field="branch_name", title = "仓库名称", hidden = false, width = 90, orderIndex = 4, align = "left", halign = "center", formatter = "",sum = "0" },
                new PrintGridColumnDTO{temp_no = -1,field="oper_id", title = "操作员编码", hidden = false, width = 58, orderIndex = 5, align = "left", halign = "center", formatter = "",sum = "0" },
                new PrintGridColumnDTO{temp_no = -1,field="oper_name", title = "操作员名称", hidden = false, width = 58, orderIndex = 6, align = "left", halign = "center", formatter = "",sum = "0" },
                new PrintGridColumnDTO{temp_no = -1,field="oper_date", title = "操作日期", hidden = false, width = 107, orderIndex = 7, align = "center", halign = "center", formatter = "date",sum = "0" },
                new PrintGridColumnDTO{temp_no = -1,field="work_date", title = "审核日期", hidden = false, width = 107, orderIndex = 8, align = "center", halign = "center", formatter = "date",sum = "0" },
                new PrintGridColumnDTO{temp_no = -1,field="confirm_manName", title = "审核人", hidden = false, width = 58, orderIndex = 9, align = "left", halign = "center", formatter = "",sum = "0" },
                new PrintGridColumnDTO{temp_no = -1,field="audit_status", title = "审批状态", hidden = false, width = 75, orderIndex = 10, align = "left", halign = "center", formatter = "auditStatus",sum = "0" },
                new PrintGridColumnDTO{temp_no = -1,field="memo", title = "备注", hidden = false, width = 100, orderIndex = 11, align = "left", halign = "center", formatter = "",sum = "0" },
            };
            // A new list of new objects is built on each call, so a caller may edit or reorder
            // what it receives without changing later results.
            return printList;
        }
    }
}
