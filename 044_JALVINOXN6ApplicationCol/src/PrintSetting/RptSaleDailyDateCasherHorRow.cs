/*
 * Builds the print grid columns for a daily sales layout broken out by cashier and date. It
 * repeats the six region, branch and cashier columns, each 150 wide and left aligned, and adds the
 * operation date after them. Each Get call returns a newly built list, so changes a caller makes
 * never carry over into the next call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSaleDailyDateCasherHorRow : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 through 6 in list order. oper_date is the only centered column,
            // and its formatter is empty, so unlike the single-column branch total layout it names
            // no date formatter.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() { temp_no = -1 ,field = "branch_clsno" ,  title = "区域编码",hidden = false,width = 150, orderIndex = 0,align = "left",halign="center", formatter = "",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "branch_clsname" ,  title = "区域名称",hidden = false,width = 150, orderIndex = 1,align = "left",halign="center", formatter = "",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "branch_no" ,  title = "分店编码",hidden = false,width = 150, orderIndex = 2,align = "left",halign="center", formatter = "",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "branch_name" ,  title = "分店名称",hidden = false,width = 150, orderIndex = 3,align = "left",halign="center", formatter = "",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "oper_id" ,  title = "收银员编码",hidden = false,width = 150, orderIndex = 4,align = "left",halign="center", formatter = "",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "oper_name" ,  title = "收银员名称",hidden = false,width = 150, orderIndex = 5,align = "left",halign="center", formatter = "",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "oper_date" ,  title = "操作日期",hidden = false,width = 150, orderIndex = 6,align = "center",halign="center", formatter = "",	sum = "0" }
            };

            return result;
        }
    }
}
