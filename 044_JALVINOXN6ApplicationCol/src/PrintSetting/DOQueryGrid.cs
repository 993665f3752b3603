/*
 * Builds the default column layout for printing the store requisition sheet query grid as a list
 * of PrintGridColumnDTO. Each entry carries a data field, a caption, a width, body and header
 * alignment, a formatter name and an orderIndex. Get creates a fresh list and fresh DTO objects on
 * every call, so a caller may edit or reorder the result without affecting later calls. The class
 * keeps no state, and its calls need no particular order.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// The class is marked with CommunicationMethod and implements IPrintSettings. Get takes no
    /// input, so every caller receives the same thirteen columns, from sheet_no (单号) to memo (备注).
    /// </summary>
    [CommunicationMethod]
    public class DOQueryGrid: IPrintSettings
    {
        /// <summary>
        ///门店打印
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // 门店要货单
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no = -1, field = "sheet_no", title = "单号", hidden = false, width = 120, orderIndex = 0,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "approved", title = "审核状态", hidden = false, width = 45, orderIndex = 1,align = "center",halign = "center", formatter = "approved", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "order_status", title = "单据状态", hidden = false, width = 50, orderIndex = 2,align = "left",halign = "center", formatter = "diOrderStatus", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "调出仓库", hidden = false, width = 90, orderIndex = 3,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "sheet_amt", title = "单据金额", hidden = false, width = 90, orderIndex = 4,align = "right",halign = "center", formatter = "amount", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "d_branch_name", title = "收货分店", hidden = false, width = 90, orderIndex = 5,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "oper_name", title = "操作员", hidden = false, width = 58, orderIndex = 6,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "oper_date", title = "操作日期", hidden = false, width = 107, orderIndex = 7,align = "center",halign = "center", formatter = "date", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "work_date", title = "审核日期", hidden = false, width = 107, orderIndex = 8,align = "center",halign = "center", formatter = "date", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "confirm_manName", title = "审核人", hidden = false, width = 58, orderIndex = 9,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "audit_status", title = "审批状态", hidden = false, width = 75, orderIndex = 10,align = "left",halign = "center", formatter = "auditStatus", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "jh_status", title = "分拣状态", hidden = true, width = 75, orderIndex = 10,align = "left",halign = "center", formatter = "jhStatus", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "memo", title = "备注", hidden = true, width = 100, orderIndex = 11,align = "left",halign = "center", formatter = "", sum = "0" }
            };
            // Eleven columns are built visible, while jh_status and memo carry hidden = true, so
            // they are in the layout but flagged hidden. Every column has temp_no -1 and a centred
            // header. Body alignment varies: sheet_amt is right-aligned, approved and the two date
            // columns are centred, and the rest are left-aligned.
            return columns;
        }
    }
}
