//名称：SSQueryGrid
//时间：2018/9/21 13:57:15
//代码由终端应用框架自动生成，手动调整时请注意代码规范

using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// SSQueryGrid
    /// </summary>
    public class SSQueryGrid : IPrintSettings
    {
        /// <summary>
        /// 获取列
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Builds twelve new column entries in the same shape as SOQueryGrid: temp_no -1, sum
            // "0" and centred headers on all of them. This list has no work_date, sup_tax_no or
            // print_num entry. sheet_amt is the only right-aligned column and uses the "amount"
            // formatter. jh_status and memo start hidden. The ten visible widths total 813, for
            // example 120 for sheet_no, 45 for approved and 90 for branch_name.
            var columns = new List<PrintGridColumnDTO>
            {
            new PrintGridColumnDTO(){ temp_no = -1, field = "sheet_no", title = "单号", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "approved", title = "审核状态", hidden = false, width = 45, orderIndex = 1, align = "center", halign = "center", formatter = "approved", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "branch_name", title = "仓库", hidden = false, width = 90, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "sup_name", title = "客户", hidden = false, width = 120, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "sheet_amt", title = "单据金额", hidden = false, width = 90, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "oper_name", title = "操作员", hidden = false, width = 58, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "oper_date", title = "操作日期", hidden = false, width = 107, orderIndex = 5, align = "center", halign = "center", formatter = "date", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "confirm_manName", title = "审核人", hidden = false, width = 58, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "order_status", title = "单据状态", hidden = false, width = 50, orderIndex = 7, align = "left", halign = "center", formatter = "orderStatus", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "audit_status", title = "审批状态", hidden = false, width = 75, orderIndex = 8, align = "left", halign = "center", formatter = "auditStatus", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "jh_status", title = "分拣状态", hidden = true, width = 75, orderIndex = 8, align = "left", halign = "center", formatter = "jhStatus", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "memo", title = "备注", hidden = true, width = 100, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0" },

            };
            // Runs on the completed list, as in SOQueryGrid. Unlike there, this list defines no
            // print_num entry of its own.
            columns.ShowPrintNum();

            // A new list is built on every call, so edits a caller makes to this result stay with
            // that caller.
            return columns;
        }
    }
}
