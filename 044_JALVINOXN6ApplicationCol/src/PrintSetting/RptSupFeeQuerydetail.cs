/*
 * Defines the default print columns for a supplier fee detail listing. Each row is one fee line
 * with branch, document number, supplier code and name, fee code and name, amount and remark. The
 * row also carries the audit date and auditor, the income or expense method (szfs) and the
 * settlement date. Get returns these through IPrintSettings as a new list each call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSupFeeQuerydetail : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Only sub_amt is numeric: it is right-aligned and uses the "amount" formatter. The
            // date columns work_date and settlement_date have an empty formatter like the text
            // columns. orderIndex follows list order from 0 to 11, and every column is visible
            // with temp_no -1 and sum "0".
            List<PrintGridColumnDTO> res = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="分店",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sheet_no",title="单号",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="supcust_no",title="供应商编码",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sup_name",title="供应商名称",hidden=false,width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="charge_no",title="费用代码",hidden=false,width=90,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="pay_name",title="费用名称",hidden=false,width=90,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sub_amt",title="金额",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="remark",title="备注",hidden=false,width=90,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="work_date",title="审核日期",hidden=false,width=90,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="confirm_man",title="审核人",hidden=false,width=90,orderIndex=9,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="szfs",title="收支方式",hidden=false,width=90,orderIndex=10,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="settlement_date",title="结算日期",hidden=false,width=90,orderIndex=11,align="left",halign="center",formatter="",sum="0"}
            };


            // Returned in declaration order, unsorted, and freshly built, so callers can adjust it
            // without affecting later calls.
            return res;
        }
    }
}
