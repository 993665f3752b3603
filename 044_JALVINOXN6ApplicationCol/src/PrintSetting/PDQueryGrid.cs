/*
 * Supplies the default column layout for a printed grid of sheets keyed by sheet_no. Get builds
 * twelve PrintGridColumnDTO entries that list both code and name for the operator and for
 * confirm_man, along with the branch, dates and audit status. The class keeps no state, so any
 * order of calls returns the same list.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IPrintSettings, so this layout is read through Get.
    /// </summary>
    public class PDQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Creates a new list on each call, so a caller's edits never reach another caller.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex goes 0 to 3 and then 5 to 12, so from oper_id on each value is one more
            // than the entry's list position. Only memo starts hidden. oper_date and work_date use
            // the "date" formatter name, and audit_status uses "auditStatus".
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no=-1,field="sheet_no",title="盘点批号",hidden=false,width=140,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="approved",title="审核状态",hidden=false,width=85,orderIndex=1,align="center",halign="center",formatter="approved",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="仓库编码",hidden=false,width=70,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="仓库名称",hidden=false,width=70,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="oper_id",title="操作员编码",hidden=false,width=70,orderIndex=5,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO(){temp_no=-1,field="oper_name",title="操作员名称",hidden=false,width=70,orderIndex=6,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO(){temp_no=-1,field="oper_date",title="操作日期",hidden=false,width=107,orderIndex=7,align="center",halign="center",formatter="date",sum="0"} ,
                new PrintGridColumnDTO(){temp_no=-1,field="confirm_man",title="审核人编码",hidden=false,width=70,orderIndex=8,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO(){temp_no=-1,field="confirm_manName",title="审核人名称",hidden=false,width=70,orderIndex=9,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO(){temp_no=-1,field="work_date",title="审核日期",hidden=false,width=107,orderIndex=10,align="center",halign="center",formatter="date",sum="0"} ,
                new PrintGridColumnDTO(){temp_no=-1,field="audit_status",title="审批状态",hidden=false,width=75,orderIndex=11,align="left",halign="center",formatter="auditStatus",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="memo",title="备注",hidden=true,width=100,orderIndex=12,align="left",halign="center",formatter="",sum="0"}
            };

            // All twelve entries are returned, memo included.
            return result;
        }
    }
}
