/*
 * Supplies the default column layout for a printed sheet query grid that adds an amount column and
 * a column for db_no. Get builds thirteen PrintGridColumnDTO entries in a fixed order. Each entry
 * gives a field name, header text, width, alignment, visibility and formatter name. The class
 * keeps no state, so any call order gives the same list.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IPrintSettings, so its layout can be chosen through that interface and read with
    /// Get.
    /// </summary>
    public class OOQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Creates a new list on each call, so changes a caller makes to the returned columns do
        /// not carry over to later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 12 and matches list position, with temp_no -1 and sum "0"
            // throughout. Only memo starts hidden. sheet_amt is the only right-aligned column and
            // uses the "amount" formatter name. db_no uses "dbno", and both date fields use
            // "date".
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no=-1,field="sheet_no",title="单号",hidden=false,width=120,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="approved",title="审核状态",hidden=false,width=45,orderIndex=1,align="center",halign="center",formatter="approved",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sheet_amt",title="单据金额",hidden=false,width=90,orderIndex=2,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="仓库编码",hidden=false,width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="仓库名称",hidden=false,width=90,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="db_no",title="出入库状态",hidden=false,width=90,orderIndex=5,align="left",halign="center",formatter="dbno",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="oper_id",title="操作员编码",hidden=false,width=58,orderIndex=6,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO(){temp_no=-1,field="oper_name",title="操作员名称",hidden=false,width=58,orderIndex=7,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO(){temp_no=-1,field="oper_date",title="操作日期",hidden=false,width=107,orderIndex=8,align="center",halign="center",formatter="date",sum="0"} ,
                new PrintGridColumnDTO(){temp_no=-1,field="work_date",title="审核日期",hidden=false,width=107,orderIndex=9,align="center",halign="center",formatter="date",sum="0"} ,
                new PrintGridColumnDTO(){temp_no=-1,field="confirm_manName",title="审核人",hidden=false,width=58,orderIndex=10,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO(){temp_no=-1,field="audit_status",title="审批状态",hidden=false,width=75,orderIndex=11,align="left",halign="center",formatter="auditStatus",sum="0"} ,
                new PrintGridColumnDTO(){temp_no=-1,field="memo",title="备注",hidden=true,width=100,orderIndex=12,align="left",halign="center",formatter="",sum="0"}
            };

            // All thirteen entries come back, hidden ones included.
            return result;
        }
    }
}
