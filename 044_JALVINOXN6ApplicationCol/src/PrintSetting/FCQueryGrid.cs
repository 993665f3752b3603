/*
 * Builds the default print column layout for the settlement sheet query grid: ten
 * PrintGridColumnDTO entries. Alongside the usual sheet columns, it adds the owning branch (所属机构)
 * and the income/expense method (收支方式). Each call allocates a new list and returns it without a
 * helper pass, so callers can alter it freely.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Marked with CommunicationMethod and implements IPrintSettings. Get takes no input, so the
    /// returned layout is fixed entirely by the literals below.
    /// </summary>
    [CommunicationMethod]
    public class FCQueryGrid: IPrintSettings
    {
        /// <summary>
        ///结算单
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // 结算单查询

            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no = -1, field = "sheet_no", title = "单号", hidden=false,width = 139, orderIndex = 0,align = "left",halign = "center",formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "所属机构", hidden=false,width = 139, orderIndex = 1,align = "left",halign = "center",formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "approved", title = "审核状态", hidden=false,width = 68, orderIndex = 2,align = "center",halign = "center",formatter = "approved", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "sheet_amt", title = "单据金额", hidden=false,width = 118, orderIndex = 3,align = "left",halign = "center",formatter = "amount", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "sup_name", title = "客户", hidden=false,width = 100, orderIndex = 4,align = "left",halign = "center",formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "oper_name", title = "操作员", hidden=false,width = 58, orderIndex = 5,align = "left",halign = "center",formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "oper_date", title = "操作日期", hidden=false,width = 107, orderIndex = 6,align = "center",halign = "center",formatter = "date", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "confirm_manName", title = "审核人", hidden=false,width = 100, orderIndex = 7,align = "left",halign = "center",formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "pay_way", title = "收支方式", hidden=false,width = 100, orderIndex = 7,align = "left",halign = "center",formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "memo", title = "备注", hidden=false,width = 100, orderIndex = 8,align = "left",halign = "center",formatter = "", sum = "0" }
            };

            // All ten columns are flagged visible, and sheet_no and branch_name are the widest at
            // 139. sheet_amt keeps the amount formatter with left alignment, and approved and
            // oper_date are the only centred columns.
            return columns;
        }
    }
}
