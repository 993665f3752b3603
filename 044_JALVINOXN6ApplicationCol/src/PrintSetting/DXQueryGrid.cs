/*
 * Supplies the default print column layout for the direct-delivery query grid: eight visible
 * columns from the sheet number to the memo, with the sup_name column captioned 供应商. Each call
 * builds a new list with new DTO objects, and no state is shared between calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Marked with CommunicationMethod and implements IPrintSettings. Get is the only member and
    /// takes no input.
    /// </summary>
    [CommunicationMethod]
    public class DXQueryGrid: IPrintSettings
    {
        /// <summary>
        ///直送
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry sets temp_no to -1, sum to "0" and a centred header. Only the field,
            // caption, width, body alignment and formatter differ between columns.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {

                new PrintGridColumnDTO { temp_no = -1, field = "sheet_no", title = "单号", hidden = false, width = 139, orderIndex = 0,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "approved", title = "审核状态", hidden = false, width = 68, orderIndex = 1,align = "center",halign = "center", formatter = "approved", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "sheet_amt", title = "单据金额", hidden = false, width = 118, orderIndex = 2,align = "left",halign = "center", formatter = "amount", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "sup_name", title = "供应商", hidden = false, width = 100, orderIndex = 3,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "oper_name", title = "操作员", hidden = false, width = 58, orderIndex = 5,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "oper_date", title = "操作日期", hidden = false, width = 107, orderIndex = 6,align = "center",halign = "center", formatter = "date", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "confirm_manName", title = "审核人", hidden = false, width = 100, orderIndex = 7,align = "left",halign = "center", formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "memo", title = "备注", hidden = false, width = 100, orderIndex = 8,align = "left",halign = "center", formatter = "", sum = "0" }
            };

            // The list is returned exactly as built; unlike DPQueryGrid, this class does not pass
            // it to ColomnsExtension.ShowPrintNum.
            return columns;
        }
    }
}
