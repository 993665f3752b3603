/*
 * Produces the default print column layout for the direct-delivery sheet query grid: eight visible
 * PrintGridColumnDTO entries, with orderIndex 0 to 7 in list order. A new list is built on every
 * call and returned unchanged, with no helper pass and no shared state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Marked with CommunicationMethod and implements IPrintSettings. This layout binds to
    /// supcust_name and approve_name, where DXQueryGrid uses sup_name and confirm_manName for the
    /// same captions.
    /// </summary>
    [CommunicationMethod]
    public class DZQueryGrid: IPrintSettings
    {
        /// <summary>
        ///直送查询
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // 直送单查询
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no = -1, field = "sheet_no", title = "单号", hidden = false, width = 150, orderIndex = 0,align = "left",halign = "center", formatter = "sheetNo", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "approved", title = "审核状态", hidden = false, width = 68, orderIndex = 1,align = "center",halign = "center", formatter = "approved", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "sheet_amt", title = "单据金额", hidden = false, width = 118, orderIndex = 2,align = "right",halign = "center", formatter = "amount", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "supcust_name", title = "供应商", hidden = false, width = 176, orderIndex = 3,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "oper_name", title = "操作员", hidden = false, width = 68, orderIndex = 4,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "oper_date", title = "操作日期", hidden = false, width = 160, orderIndex = 5,align = "left",halign = "center", formatter = "datetime", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "approve_name", title = "审核人", hidden = false, width = 68, orderIndex = 6,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "memo", title = "备注", hidden = false, width = 172, orderIndex = 7,align = "left",halign = "center", formatter = "", sum = "0" }
            };
            // sheet_no is the only column here with a formatter on the sheet number itself
            // (sheetNo). oper_date uses "datetime" at width 160 and is left-aligned.
            return columns;
        }
    }
}
