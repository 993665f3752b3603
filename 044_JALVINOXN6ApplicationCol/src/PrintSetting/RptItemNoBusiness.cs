/*
 * Builds the default print column layout for a report grid as nine PrintGridColumnDTO entries,
 * created from literals on every Get call, with nothing read from storage or kept between calls.
 * Its fields, titles, widths and indexes match those of RptItemNoSupcust entry for entry. The two
 * lists are separate copies, so a layout change made here does not carry over there.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Carries no fields; Get is the whole IPrintSettings implementation.
    /// </summary>
    public class RptItemNoBusiness : IPrintSettings
    {
        /// <summary>
        /// 动态打印选项
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // All nine entries share temp_no -1, hidden false, left alignment, a centered header,
            // an empty formatter and sum "0". orderIndex runs 0 to 8 and equals the list position,
            // and the widths total 970.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>()
                                               {



 new PrintGridColumnDTO() { temp_no = -1, field = "supcust_no", title = "编码", hidden = false,width = 80, orderIndex = 0, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "sup_name", title = "主供应商", hidden = false,width = 120, orderIndex = 1, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "sub_no", title = "助记码", hidden = false,width = 120, orderIndex = 2, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "po_cycle", title = "送货周期(天)", hidden = false,width = 120, orderIndex = 3, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "sale_way", title = "经营方式", hidden = false,width = 90, orderIndex = 4, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "oper_name", title = "业务员", hidden = false,width = 80, orderIndex = 5, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "check_out_flag", title = "结算方式", hidden = false,width = 120, orderIndex = 6, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "check_out_day", title = "结账周期", hidden = false,width = 120, orderIndex = 7, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "check_out_date", title = "月结账周期", hidden = false,width = 120, orderIndex = 8, align = "left",halign = "center", formatter = "" ,sum="0"}, 





};


            // New objects are built on each call, so callers may edit the result without changing
            // what the next call returns.
            return columns;
        }
    }
}
