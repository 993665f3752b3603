/*
 * Default print columns for a sheet query. It lists sheet number, owning organisation, approval
 * state, sheet amount, customer, operator, operation date, approver and memo. The columns are
 * literals built in Get, with no shared state or call order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation.
    /// </summary>
    public class RCQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Nine visible columns with orderIndex 0 to 8 in list order. approved uses the "approved"
        /// formatter, sheet_amt uses "amount" and oper_date uses "date". approved and oper_date are
        /// centred and every other column is left-aligned.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> prints = new List<PrintGridColumnDTO>() { 
            new PrintGridColumnDTO{temp_no=-1,field="sheet_no",title="单号",hidden=false,width=139, orderIndex=0,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="所属机构",hidden=false,width=139, orderIndex=1,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="approved",title="审核状态",hidden=false,width=68, orderIndex=2,align="center",halign="center",formatter="approved",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="sheet_amt",title="单据金额",hidden=false,width=118, orderIndex=3,align="left",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="sup_name",title="客户",hidden=false,width=100, orderIndex=4,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="oper_name",title="操作员",hidden=false,width=58, orderIndex=5,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="oper_date",title="操作日期",hidden=false,width=107, orderIndex=6,align="center",halign="center",formatter="date",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="confirm_manName",title="审核人",hidden=false,width=100, orderIndex=7,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="memo",title="备注",hidden=false,width=100, orderIndex=8,align="left",halign="center",formatter="",sum="0"}};
            // A fresh list is returned per call, so changes by one caller never leak into another.
            return prints;
        }
    }
}
