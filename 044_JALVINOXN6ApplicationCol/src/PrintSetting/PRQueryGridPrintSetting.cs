/*
 * Supplies the fixed column layout for a printable query grid of sheets, covering sheet number,
 * amount, approval and audit states, confirmer, operator and their dates. Get builds a new list of
 * eight column descriptors on every call. Callers can therefore reorder, hide or resize the result
 * without changing what the next call returns.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
  public class PRQueryGridPrintSetting: IPrintSettings
    { 

            public List<PrintGridColumnDTO> Get()
            {
                // orderIndex runs from 0 to 7 in list order. Width, alignment and formatter name
                // are set per column, while hidden is false and sum is "0" on every entry.
                var result = new List<PrintGridColumnDTO> {
                new PrintGridColumnDTO{temp_no=-1,field="sheet_no",title="单号",hidden=false,width=120,orderIndex=0,align="left",halign="center",formatter="sheetNo",sum="0"}
                ,new PrintGridColumnDTO{temp_no=-1,field="sheet_amt",title="单据金额",hidden=false,width=90,orderIndex=1,align="right",halign="center",formatter="amount",sum="0"}
                ,new PrintGridColumnDTO{temp_no=-1,field="approved",title="审核状态",hidden=false,width=90,orderIndex=2,align="left",halign="center",formatter="approved",sum="0"}
                ,new PrintGridColumnDTO{temp_no=-1,field="confirm_manName",title="审核人",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO{temp_no=-1,field="work_date",title="审核日期",hidden=false,width=140,orderIndex=4,align="left",halign="center",formatter="date",sum="0"}
                ,new PrintGridColumnDTO{temp_no=-1,field="audit_status",title="审批状态",hidden=false,width=58,orderIndex=5,align="left",halign="center",formatter="auditStatus",sum="0"}
                ,new PrintGridColumnDTO{temp_no=-1,field="oper_name",title="操作员",hidden=false,width=107,orderIndex=6,align="center",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO{temp_no=-1,field="oper_date",title="操作日期",hidden=false,width=58,orderIndex=7,align="left",halign="center",formatter="date",sum="0"}

            };




                return result;
            }
        }
    
}
