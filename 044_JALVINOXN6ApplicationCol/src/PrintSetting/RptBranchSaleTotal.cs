/*
 * Supplies a print grid layout with a single column: the sale time field oper_date, centered,
 * passed through the date formatter, and with sum set to "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptBranchSaleTotal : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() { temp_no = -1 ,field = "oper_date" ,  title = "销售时间",hidden = false,width = 150, orderIndex = 0,align = "center",halign="center",formatter = "date",	sum = "0" }
            };

            return result;
        }
    }
}
