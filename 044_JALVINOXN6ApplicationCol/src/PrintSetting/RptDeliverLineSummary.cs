/*
 * Builds a three-column layout (item_no, item_name, total_qty) with one Add per column on a fresh
 * list, and returns it without keeping any state.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptDeliverLineSummary : IPrintSettings
    {
        public System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            List<Core.PrintGridColumnDTO> l = new List<Core.PrintGridColumnDTO>();
            // temp holds decimal 0 and is reused as temp_no for all three entries. This layout's
            // temp_no is therefore 0, not the -1 that the other layouts here use.
            decimal temp = 0;
            l.Add(new Core.PrintGridColumnDTO() { temp_no = temp, hidden = false, orderIndex = 0, width = 110, field = "item_no", title = "货号", align = "left", halign = "center", formatter = "", sum = "0" });
            l.Add(new Core.PrintGridColumnDTO() { temp_no = temp, hidden = false, orderIndex = 1, width = 130, field = "item_name", title = "商品名称", align = "left", halign = "center", formatter = "", sum = "0" });
            l.Add(new Core.PrintGridColumnDTO() { temp_no = temp, hidden = false, orderIndex = 2, width = 50, field = "total_qty", title = "合计", align = "left", halign = "center", formatter = "qty", sum = "0" });
            return l;
        }
    }
}
