/*
 * Gives IPrintSettings the seven print columns of the DeliveryTimeSet grid as a list built fresh
 * on each call, with no state kept between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class DeliveryTimeSetGrid :IPrintSettings
    {

        /// <summary>
        /// Returns a new list per call; nothing is cached.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // start_time and end_time carry no formatter key, unlike oper_date, which uses
            // "datetime". orderIndex runs 0 to 6 in list order, the widths sum to
            // 80+80+80+150+180+80+150 = 800, and every column is visible.
            List<PrintGridColumnDTO> headList = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() { temp_no = -1, field = "start_time", title = "开始时间", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "end_time", title = "结束时间", hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "机构编码", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "机构名称", hidden = false, width = 150, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "memo", title = "备注", hidden = false, width = 180, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "oper_name", title = "操作员", hidden = false, width = 80, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO() { temp_no = -1, field = "oper_date", title = "修改时间", hidden = false, width = 150, orderIndex = 6, align = "left", halign = "center", formatter = "datetime", sum = "0" }
            };
            return headList;
        } 
       
    }
}
