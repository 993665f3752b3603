//名称：SOQueryGrid
//时间：2018/9/21 14:34:48
//代码由终端应用框架自动生成，手动调整时请注意代码规范

using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// SOQueryGrid
    /// </summary>
    public class SOQueryGrid : IPrintSettings
    {
        /// <summary>
        /// 获取列
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Builds the grid's column set as sixteen new PrintGridColumnDTO objects. Every call
            // hands back fresh objects, so a caller that edits a width or the hidden flag on the
            // result does not change what the next call returns. Every entry sets temp_no to -1
            // and sum to "0", and every header is centred through halign. Cell alignment varies:
            // text is left-aligned, the status and date columns are centred, and sheet_amt and
            // print_num are right-aligned. Three entries start hidden (jh_status, memo,
            // print_num). The thirteen visible widths add up to 1085, for example 120 for sheet_no
            // plus 45 for approved and so on.
            var columns = new List<PrintGridColumnDTO>
            {
            new PrintGridColumnDTO(){ temp_no = -1, field = "sheet_no", title = "单号", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "approved", title = "审核状态", hidden = false, width = 45, orderIndex = 1, align = "center", halign = "center", formatter = "approved", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "order_status", title = "单据状态", hidden = false, width = 45, orderIndex = 2, align = "center", halign = "center", formatter = "orderStatus", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "branch_name", title = "仓库", hidden = false, width = 90, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "sup_name", title = "客户", hidden = false, width = 120, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "sheet_amt", title = "单据金额", hidden = false, width = 90, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "oper_name", title = "操作员", hidden = false, width = 58, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "oper_date", title = "操作日期", hidden = false, width = 107, orderIndex = 7, align = "center", halign = "center", formatter = "date", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "work_date", title = "审核日期", hidden = false, width = 107, orderIndex = 8, align = "center", halign = "center", formatter = "date", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "confirm_manName", title = "审核人", hidden = false, width = 58, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "order_status", title = "单据状态", hidden = false, width = 50, orderIndex = 10, align = "left", halign = "center", formatter = "orderStatus", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "audit_status", title = "审批状态", hidden = false, width = 75, orderIndex = 11, align = "left", halign = "center", formatter = "auditStatus", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "jh_status", title = "分拣状态", hidden = true, width = 75, orderIndex = 11, align = "left", halign = "center", formatter = "jhStatus", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "memo", title = "备注", hidden = true, width = 100, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "sup_tax_no", title = "税务登记号", hidden = false, width = 120, orderIndex = 13, align = "left", halign = "center", formatter = "", sum = "0" },
new PrintGridColumnDTO(){ temp_no = -1, field = "print_num", title = "打印次数", hidden = true, width = 60, orderIndex = 18, align = "right", halign = "center", formatter = "", sum = "0" },

            };
            // ShowPrintNum is an extension method on the list and runs only after the initializer
            // has added all sixteen entries. It therefore sees the complete set, including the
            // print_num entry that starts hidden. A column appended after this call would not be
            // present when it runs.
            columns.ShowPrintNum();
            
            // The list goes back in the order the entries were written. Nothing in this method
            // sorts it by orderIndex.
            return columns;
        }
    }
}
