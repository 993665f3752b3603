/*
 * Gives the same charge summary columns as the per-supplier layout, prefixed with a store code and
 * store name, so each row describes a supplier charge at one store. Get returns a new list each
 * call through IPrintSettings.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSupplierFundsQueryChargeSummaryBranch : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The two store columns take orderIndex 0 and 1, which moves every supplier column
            // down by two compared with RptSupplierFundsQueryChargeSummary; for example,
            // should_amt is 6 here instead of 4. Widths match that layout for the shared fields,
            // and should_amt stays the only right-aligned "amount" column.
            List<PrintGridColumnDTO> res = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no=-1,field="branch_no",title="门店编号",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="门店名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="supcust_no",title="供应商编码",hidden=false,width=90,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sup_name",title="供应商名称",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="charge_no",title="费用代码",hidden=false,width=80,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="charge_name",title="费用名称",hidden=false,width=80,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="should_amt",title="应付金额",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="pay_name",title="支付方式",hidden=false,width=80,orderIndex=7,align="left",halign="center",formatter="",sum="0"}
            };


            // Returned unsorted, so the declaration order above is the order the caller receives.
            return res;
        }
    }
}
