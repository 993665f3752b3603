/*
 * Supplies the default eight-column print layout for a per-branch report on staff numbers, floor
 * area and sales per person and per area. Get builds the layout fresh on each call and shares no
 * state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptBranchSalePeopleAnalysis : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs from 0 to 7 in list order with no gaps. Only branch_no and
            // branch_name are left-aligned text. The six numeric columns are right-aligned and use
            // the qty or amount formatter, and no column starts hidden.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no=-1, field = "branch_no", title = "分店编号", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no=-1, field = "branch_name", title = "分店名称", hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no=-1, field = "oper_num", title = "店员人数", hidden = false, width = 80, orderIndex = 2, align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO(){ temp_no=-1, field = "area", title = "营业面积", hidden = false, width = 79, orderIndex = 3, align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO(){ temp_no=-1, field = "saleMonths", title = "销售天数", hidden = false, width = 79, orderIndex = 4, align = "right", halign = "center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO(){ temp_no=-1, field = "sale_amt", title = "销售金额", hidden = false, width = 86, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO(){ temp_no=-1, field = "rjamt", title = "人均销售额", hidden = false, width = 79, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO(){ temp_no=-1, field = "branchamt", title = "零售平效", hidden = false, width = 79, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0" },
            };
            // Each caller gets its own new list, so changes made to it do not carry over to later
            // calls.
            return result;
        }
    }
}
