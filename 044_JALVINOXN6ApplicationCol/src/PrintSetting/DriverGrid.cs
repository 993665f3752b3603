/*
 * Returns the default print column layout for the driver window grid. It has eight visible
 * columns: driver number, name, sex, phone, memo, the registering store's code and name, and
 * company. Get builds a new list on every call and keeps no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Marked with CommunicationMethod and implements IPrintSettings, with Get as its only member.
    /// </summary>
    [CommunicationMethod]
    public class DriverGrid: IPrintSettings
    {
        /// <summary>
        ///司机窗口
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Unlike the query grids, these entries set neither temp_no nor sum, so both take
            // whatever default PrintGridColumnDTO gives them.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { field = "driver_no", title = "编号", width = 100, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 0 },

                new PrintGridColumnDTO { field = "driver_name", title = "姓名", width = 100, align = "left",halign = "center", formatter = "", hidden = false, orderIndex = 1 },

                new PrintGridColumnDTO { field = "sex", title = "性别", width = 90, align = "left",halign = "center", formatter = "", hidden = false, orderIndex = 2 },

                new PrintGridColumnDTO { field = "phone", title = "电话", width = 100, align = "left",halign = "center", formatter = "", hidden = false, orderIndex = 3 },

                new PrintGridColumnDTO { field = "memo", title = "备注", width = 160, align = "left",halign = "center", formatter = "", hidden = false, orderIndex = 4 },

                new PrintGridColumnDTO { field = "branch_no", title = "登记门店编码", width = 100, align = "left",halign = "center", formatter = "", hidden = false,  orderIndex = 5 },

                new PrintGridColumnDTO { field = "branch_name", title = "登记门店名称", width = 100, align = "left",halign = "center", formatter = "", hidden = false,  orderIndex = 5 },


                new PrintGridColumnDTO { field = "company", title = "公司", width = 160, align = "left",halign = "center", formatter = "", hidden = false, orderIndex = 6 }

            };

            // The list is returned as built. Every column is left-aligned with a centred header
            // and no formatter name, and memo and company are the widest at 160.
            return columns;
        }
    }
}
