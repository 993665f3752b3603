/*
 * Lists the default print columns for a charge summary per supplier. The columns are supplier code
 * and name, charge code and name, the payable amount and the payment method. Get builds a new list
 * on each call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSupplierFundsQueryChargeSummary : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // should_amt is the only right-aligned column and the only one with a formatter
            // ("amount"). The supplier name gets the widest column at 120. orderIndex follows list
            // order from 0 to 5, and nothing is hidden.
            List<PrintGridColumnDTO> res = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no=-1,field="supcust_no",title="供应商编码",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sup_name",title="供应商名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="charge_no",title="费用代码",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="charge_name",title="费用名称",hidden=false,width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="should_amt",title="应付金额",hidden=false,width=90,orderIndex=4,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="pay_name",title="支付方式",hidden=false,width=80,orderIndex=5,align="left",halign="center",formatter="",sum="0"}
            };


            // The list is returned as built, with no sorting or filtering.
            return res;
        }
    }
}
