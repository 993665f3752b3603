/*
 * Gives IPrintSettings the six print columns of the RptCashierPayWay report, built new on each
 * call with no stored state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptCashierPayWay : IPrintSettings
    {
        /// <summary>
        /// Takes no input and returns the same fixed set each time, in a new list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The columns run branch_clsno and branch_clsname, then branch_no and branch_name,
            // then oper_id and oper_name, with orderIndex 0 to 5. None names a formatter. Widths
            // are 100 + 5×120 = 700, and all columns are visible and left-aligned.
            List<PrintGridColumnDTO> headList = new List<PrintGridColumnDTO>{
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_clsno", title = "区域编码", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_clsname", title = "区域名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 120, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 120, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "oper_id", title = "收银员编码", hidden = false, width = 120, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "oper_name", title = "收银员名称", hidden = false, width = 120, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" }
            };

            return headList;
        }
    }
}
