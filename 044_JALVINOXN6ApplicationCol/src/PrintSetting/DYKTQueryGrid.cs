/*
 * Builds the default print column layout for the requisition order query grid. It places three K3
 * columns (is_syn, syn_msg, k3_no) between the status columns and the branch columns. Get returns
 * a new list of fourteen PrintGridColumnDTO entries on every call and keeps no state, so callers
 * may modify the result freely. The list is returned directly, with no helper pass.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Marked with CommunicationMethod and implements IPrintSettings. Its first three columns match
    /// DYQueryGrid's. The K3 columns then push branch_name from orderIndex 3 in that layout to 6
    /// here. This layout has no work_date, jh_status, print_num or pay_flag column.
    /// </summary>
    [CommunicationMethod]
    public class DYKTQueryGrid: IPrintSettings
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

                new PrintGridColumnDTO { temp_no = -1, field = "is_syn", title = "K3同步状态", hidden = false, width = 50, orderIndex = 3,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "syn_msg", title = "K3同步消息", hidden = false, width = 50, orderIndex = 4,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "k3_no", title = "K3销售订单号", hidden = false, width = 50, orderIndex = 5,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "要货分店", hidden = false, width = 90, orderIndex = 6,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "sheet_amt", title = "单据金额", hidden = false, width = 90, orderIndex = 7,align = "right",halign = "center", formatter = "amount", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "d_branch_name", title = "发货分店", hidden = false, width = 90, orderIndex = 8,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "oper_name", title = "操作员", hidden = false, width = 58, orderIndex = 9,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "oper_date", title = "操作日期", hidden = false, width = 107, orderIndex = 10,align = "center",halign = "center", formatter = "date", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "confirm_manName", title = "审核人", hidden = false, width = 58, orderIndex = 11,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "audit_status", title = "审批状态", hidden = false, width = 75, orderIndex = 12,align = "left",halign = "center", formatter = "auditStatus", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "memo", title = "备注", hidden = true, width = 100, orderIndex = 13,align = "left",halign = "center", formatter = "", sum = "0" }
            };


            // orderIndex runs from 0 to 13 in list order, one value per column, and only memo is
            // flagged hidden. The three K3 columns each have width 50 and no formatter name, while
            // sheet_amt keeps the amount formatter and right alignment.
            return columns;
        }
    }
}
