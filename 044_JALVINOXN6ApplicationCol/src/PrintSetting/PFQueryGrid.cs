/*
 * Supplies the default column layout for a printed sheet query grid with status flags, a branch
 * list and a supplier. Get builds twelve PrintGridColumnDTO entries in a fixed order, each with
 * field name, header text, width, alignment, visibility and formatter name. The class keeps no
 * state.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IPrintSettings, so the layout is reached through Get.
    /// </summary>
    public class PFQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Builds a new list on every call, so edits by one caller are not seen by the next.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // stop_flag and dm_flag both have orderIndex 2, and no entry has 5, so from oper_name
            // on orderIndex matches list position but earlier values do not. dm_flag reuses the
            // "approved" formatter name, and stop_flag uses "stoped". audit_status and memo start
            // hidden.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no=-1,field="sheet_no",title="单号",hidden=false,width=120,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="approved",title="审核状态",hidden=false,width=55,orderIndex=1,align="center",halign="center",formatter="approved",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="stop_flag",title="终止状态",hidden=false,width=55,orderIndex=2,align="center",halign="center",formatter="stoped",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="dm_flag",title="是否处理特价",hidden=false,width=75,orderIndex=2,align="center",halign="center",formatter="approved",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="branch_list",title="分店列表",hidden=false,width=150,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sup_name",title="供应商",hidden=false,width=80,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="oper_name",title="操作员",hidden=false,width=58,orderIndex=6,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO(){temp_no=-1,field="oper_date",title="操作日期",hidden=false,width=107,orderIndex=7,align="center",halign="center",formatter="date",sum="0"} ,
                new PrintGridColumnDTO(){temp_no=-1,field="confirm_manName",title="审核人",hidden=false,width=58,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="audit_status",title="审批状态",hidden=true,width=75,orderIndex=9,align="left",halign="center",formatter="auditStatus",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="制单机构",hidden=false,width=70,orderIndex=10,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="memo",title="备注",hidden=true,width=100,orderIndex=11,align="left",halign="center",formatter="",sum="0"}
            };

            // Hidden entries are returned too, and the caller applies the hidden flags.
            return result;
        }
    }
}
