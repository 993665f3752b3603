/*
 * Returns a four-column supplier layout from Get, building new PrintGridColumnDTO instances on
 * each call and keeping no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class SupcustQuery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // supcust_no, sup_name and mobile are right-aligned. licence_end_date is centred and
            // uses the date formatter. All four entries are visible, and orderIndex runs 0 to 3 in
            // list order.
            List<PrintGridColumnDTO> PrintGridColumns = new List<PrintGridColumnDTO>()
            {

                new PrintGridColumnDTO () { temp_no=-1,field= "supcust_no", title= "供应商编码",  hidden= false, width= 80, orderIndex=0, align= "right", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "sup_name", title= "供应商名称",  hidden= false, width= 120, orderIndex=1, align= "right", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "mobile", title= "联系方式",  hidden= false, width= 100, orderIndex=2, align= "right", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "licence_end_date", title= "许可证有效结束日期",  hidden= false, width= 150, orderIndex=3, align= "center", halign= "center", formatter= "date", sum= "0" }
            };

            // Returned in declaration order.
            return PrintGridColumns;
        }
    }
}
