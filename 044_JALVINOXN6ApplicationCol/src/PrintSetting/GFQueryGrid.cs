/*
 * Returns the default print column layout for the gift scheme query grid. It has six visible
 * columns: sheet number, scheme name, operator, operation date, approver and memo. Get builds a
 * fresh list each call and returns it directly.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Marked with CommunicationMethod and implements IPrintSettings. This layout has no amount
    /// column and no approval-status column.
    /// </summary>
    [CommunicationMethod]
    public class GFQueryGrid: IPrintSettings
    {
        /// <summary>
        ///赠送方案
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // 赠送方案查询

            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no = -1, field = "sheet_no", title = "单号", hidden=false,width = 139, orderIndex = 0,align = "left",halign = "center",formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "scheme_name", title = "名称", hidden=false,width = 139, orderIndex = 1,align = "left",halign = "center",formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "oper_name", title = "操作员", hidden=false,width = 58, orderIndex = 5,align = "left",halign = "center",formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "oper_date", title = "操作日期", hidden=false,width = 107, orderIndex = 6,align = "center",halign = "center",formatter = "date", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "confirm_manName", title = "审核人", hidden=false,width = 100, orderIndex = 7,align = "left",halign = "center",formatter = "", sum = "0" },

                new PrintGridColumnDTO { temp_no = -1, field = "memo", title = "备注", hidden=false,width = 100, orderIndex = 8,align = "left",halign = "center",formatter = "", sum = "0" }
            };

            // Only oper_date has a formatter name (date), and it alone is centre-aligned; every
            // other column is left-aligned.
            return columns;
        }
    }
}
