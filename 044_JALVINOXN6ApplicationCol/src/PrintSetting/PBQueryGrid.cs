/*
 * Supplies the default column layout for a printed sheet query grid with supplier and amount
 * columns. Get builds nine PrintGridColumnDTO entries in a fixed order, each with field name,
 * header text, width, alignment, visibility and formatter name. The class keeps no state.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IPrintSettings, so this layout is reached through Get.
    /// </summary>
    public class PBQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Builds a new list on each call, so changes a caller makes stay local.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 8 and matches list position, and no entry starts hidden.
            // sheet_amt is left-aligned even though it carries the "amount" formatter name. There
            // is no audit_status or work_date column.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no=-1,field="sheet_no",title="单号",hidden=false,width=139,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="所属机构",hidden=false,width=139,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="approved",title="审核状态",hidden=false,width=68,orderIndex=2,align="center",halign="center",formatter="approved",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sheet_amt",title="单据金额",hidden=false,width=118,orderIndex=3,align="left",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sup_name",title="供应商",hidden=false,width=100,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="oper_name",title="操作员",hidden=false,width=58,orderIndex=5,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO(){temp_no=-1,field="oper_date",title="操作日期",hidden=false,width=107,orderIndex=6,align="center",halign="center",formatter="date",sum="0"} ,
                new PrintGridColumnDTO(){temp_no=-1,field="confirm_manName",title="审核人",hidden=false,width=100,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="memo",title="备注",hidden=false,width=100,orderIndex=8,align="left",halign="center",formatter="",sum="0"}
            };

            // The list is returned unchanged.
            return result;
        }
    }
}
