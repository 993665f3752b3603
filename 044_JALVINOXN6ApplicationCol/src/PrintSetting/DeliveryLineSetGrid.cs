/*
 * Lists the eight print columns of the DeliveryLineSet grid for IPrintSettings, each built with a
 * fixed field name, header text, width, order and alignment. There is no shared state, and Get has
 * no preconditions.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class DeliveryLineSetGrid :IPrintSettings
    {

        /// <summary>
        /// Builds and returns a new list each time it is called, so results from separate calls
        /// never share entries.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex goes 0 to 7 in list order, and the widths sum to
            // 80+100+80+150+180+40+80+150 = 860. order_id is the narrowest column at 40, oper_date
            // alone uses the "datetime" formatter key, and all columns are visible.
            List<PrintGridColumnDTO> headList = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() { temp_no = -1, field = "dline", title = "线路编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "dl_name", title = "线路名称", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "机构编码", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "机构名称", hidden = false, width = 150, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "memo", title = "备注", hidden = false, width = 180, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "order_id", title = "排序", hidden = false, width = 40, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "oper_name", title = "操作员", hidden = false, width = 80, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "oper_date", title = "修改时间", hidden = false, width = 150, orderIndex = 7, align = "left", halign = "center", formatter = "datetime", sum = "0" }
            };
            return headList;
        } 
       
    }
}
