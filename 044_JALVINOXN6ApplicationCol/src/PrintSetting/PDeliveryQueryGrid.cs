/*
 * Lays out eleven columns for a delivery sheet query grid as PrintGridColumnDTO literals returned
 * by Get. Each call builds a new list, and the class keeps no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with Get as its only member.
    /// </summary>
    public class PDeliveryQueryGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 10 in list order. audit_status and memo are the only entries
            // with hidden set to true, so they stay in the list but carry a different visibility
            // flag from the other nine. approved, stop_flag and oper_date are centre-aligned.
            // Formatter keys appear only on approved, stop_flag, oper_date and audit_status; every
            // other entry has an empty string.
            List<PrintGridColumnDTO> PrintGridColumns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO () { temp_no=-1,field= "sheet_no", title= "单号",  hidden= false, width= 120, orderIndex=0, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "approved", title= "审核状态",  hidden= false, width= 55, orderIndex=1, align= "center", halign= "center", formatter= "approved", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "stop_flag", title= "终止状态",  hidden= false, width= 55, orderIndex=2, align= "center", halign= "center", formatter= "stoped", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "branch_list", title= "分店列表",  hidden= false, width= 150, orderIndex=3, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "oper_name", title= "操作员",  hidden= false, width= 58, orderIndex=4, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "oper_date", title= "操作日期",  hidden= false, width= 107, orderIndex=5, align= "center", halign= "center", formatter= "date", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "confirm_manName", title= "审核人",  hidden= false, width= 58, orderIndex=6, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "audit_status", title= "审批状态",  hidden= true, width= 75, orderIndex=7, align= "left", halign= "center", formatter= "auditStatus", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "branch_no", title= "制单机构",  hidden= false, width= 70, orderIndex=8, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "branch_name", title= "机构名称",  hidden= false, width= 70, orderIndex=9, align= "left", halign= "center", formatter= "", sum= "0" },
                new PrintGridColumnDTO () { temp_no=-1,field= "memo", title= "备注",  hidden= true, width= 100, orderIndex=10, align= "left", halign= "center", formatter= "", sum= "0" }
            };

            // The list goes back in declaration order, unsorted.
            return PrintGridColumns;
        }
    }
}
