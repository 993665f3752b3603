/*
 * Defines the default print column layout for the requisition order query grid: fifteen
 * PrintGridColumnDTO entries. Four of them (jh_status, memo, print_num, pay_flag) are flagged
 * hidden. Get builds the list fresh and hands it to ColomnsExtension.ShowPrintNum before returning
 * it, so the helper sees the complete column set on every call, including the hidden print_num
 * entry. Nothing is stored between calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Marked with CommunicationMethod and implements IPrintSettings. The first thirteen columns,
    /// through memo, use the same widths and alignments as DOQueryGrid. The differences are that
    /// order_status uses the orderStatus formatter instead of diOrderStatus, and the two branch
    /// columns are captioned 要货分店 and 发货分店.
    /// </summary>
    [CommunicationMethod]
    public class DYQueryGrid : IPrintSettings
    {
        /// <summary>
        ///要货
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // 要货订货表打印
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no = -1, field = "sheet_no", title = "单号", hidden = false, width = 120, orderIndex = 0,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "approved", title = "审核状态", hidden = false, width = 45, orderIndex = 1,align = "center",halign = "center", formatter = "approved", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "order_status", title = "单据状态", hidden = false, width = 50, orderIndex = 2,align = "left",halign = "center", formatter = "orderStatus", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "要货分店", hidden = false, width = 90, orderIndex = 3,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "sheet_amt", title = "单据金额", hidden = false, width = 90, orderIndex = 4,align = "right",halign = "center", formatter = "amount", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "d_branch_name", title = "发货分店", hidden = false, width = 90, orderIndex = 5,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "oper_name", title = "操作员", hidden = false, width = 58, orderIndex = 6,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "oper_date", title = "操作日期", hidden = false, width = 107, orderIndex = 7,align = "center",halign = "center", formatter = "date", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "work_date", title = "审核日期", hidden = false, width = 107, orderIndex = 8,align = "center",halign = "center", formatter = "date", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "confirm_manName", title = "审核人", hidden = false, width = 58, orderIndex = 9,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "audit_status", title = "审批状态", hidden = false, width = 75, orderIndex = 10,align = "left",halign = "center", formatter = "auditStatus", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "jh_status", title = "分拣状态", hidden = true, width = 75, orderIndex = 10,align = "left",halign = "center", formatter = "jhStatus", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "memo", title = "备注", hidden = true, width = 100, orderIndex = 11,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "print_num", title = "打印次数", hidden = true, width = 60, orderIndex = 12,align = "right",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "pay_flag", title = "付款状态", hidden = true, width = 80, orderIndex = 13,align = "left",halign = "center", formatter = "", sum = "0" }
            };

            // This call sits after the initializer, so the helper works on all fifteen entries. A
            // column appended after this line would not pass through it.
            ColomnsExtension.ShowPrintNum(columns);
            // print_num is the only right-aligned column besides sheet_amt. pay_flag closes the
            // list at orderIndex 13, with width 80 and no formatter name.
            return columns;
        }
    }
}
