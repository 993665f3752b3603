/*
 * Defines a ten-column sheet query layout with status, region, operator and date fields. Get
 * returns it as a new PrintGridColumnDTO list on each call, and no state is kept in the class.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through Get alone.
    /// </summary>
    public class TPQueryGrid:IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 9 in list order. memo is the only entry with hidden set to
            // true. approved and isStop use the approved and stoped formatters. oper_date and
            // work_date both use date. All four are centre-aligned, and the rest are left-aligned
            // with empty formatters.
            List<PrintGridColumnDTO> PrintGridColumns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO () { temp_no=-1,field= "sheet_no", title= "单号",  hidden= false, width= 120, orderIndex=0, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "approved", title= "审核状态",  hidden= false, width= 45, orderIndex=1, align= "center", halign= "center", formatter= "approved", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "isStop", title= "终止状态",  hidden= false, width= 45, orderIndex=2, align= "center", halign= "center", formatter= "stoped", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "branch_clsno", title= "区域编码",  hidden= false, width= 120, orderIndex=3, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "branch_clsname", title= "区域名称",  hidden= false, width= 120, orderIndex=4, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "oper_name", title= "操作员",  hidden= false, width= 58, orderIndex=5, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "oper_date", title= "操作日期",  hidden= false, width= 107, orderIndex=6, align= "center", halign= "center", formatter= "date", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "work_date", title= "审核日期",  hidden= false, width= 107, orderIndex=7, align= "center", halign= "center", formatter= "date", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "confirm_manName", title= "审核人",  hidden= false, width= 58, orderIndex=8, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "memo", title= "备注",  hidden= true, width= 100, orderIndex=9, align= "left", halign= "center", formatter= "", sum= "0" }
            };

            // Returned in declaration order, with the hidden memo entry still in the list.
            return PrintGridColumns;
        }
    }
}
