/*
 * Supplies the default column layout for a printed sheet query grid with a price difference
 * column. Get builds eleven PrintGridColumnDTO entries in a fixed order, each naming a field with
 * its header text, width, alignment, visibility and formatter name. The class keeps no state, so
 * every call gives the same values.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IPrintSettings, so callers get this layout through Get alone.
    /// </summary>
    public class PCQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Returns a newly built list each time, so callers can change it without affecting one
        /// another.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 10 and matches list position, with temp_no -1 and sum "0" on
            // every entry. branch_no, branch_name and memo start hidden. price_diff is the only
            // right-aligned column and uses the "amount" formatter name. There is no work_date
            // column, so oper_date is the only date-formatted field.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no=-1,field="sheet_no",title="单号",hidden=false,width=120,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="approved",title="审核状态",hidden=false,width=45,orderIndex=1,align="center",halign="center",formatter="approved",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="oper_name",title="操作员",hidden=false,width=58,orderIndex=2,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO(){temp_no=-1,field="oper_date",title="操作日期",hidden=false,width=107,orderIndex=3,align="center",halign="center",formatter="date",sum="0"} ,
                new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="门店编码",hidden=true,width=107,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="门店名称",hidden=true,width=107,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="confirm_manName",title="审核人",hidden=false,width=58,orderIndex=6,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO(){temp_no=-1,field="price_diff",title="单据差额",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="order_status",title="单据状态",hidden=false,width=50,orderIndex=8,align="left",halign="center",formatter="orderStatus",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="audit_status",title="审批状态",hidden=false,width=75,orderIndex=9,align="left",halign="center",formatter="auditStatus",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="memo",title="备注",hidden=true,width=100,orderIndex=10,align="left",halign="center",formatter="",sum="0"}
            };

            // Hidden entries are included in what is returned.
            return result;
        }
    }
}
