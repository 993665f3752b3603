/*
 * Default print columns for the summary form of the rental report. It keeps a subset of the detail
 * layout: branch code and name, quantity, deposit, rent, overdue or other charges, and rental
 * state. The per-receipt, customer, price and date columns are absent.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RentProjectReportSum : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every column here matches the same field in the detail layout in width, alignment
            // and formatter. For example, sale_qty is 80 wide, right-aligned and uses "qty" in
            // both. A change to one of these fields in only one layout makes the two reports print
            // it differently.
            List<PrintGridColumnDTO> prints = new List<PrintGridColumnDTO>() { 
            new PrintGridColumnDTO{temp_no=-1,field="branch_no",title="分店编号",hidden=false,width=80, orderIndex=0,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=130, orderIndex=1,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="sale_qty",title="数量",hidden=false,width=80, orderIndex=3,align="right",halign="center",formatter="qty",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="cost_amt",title="押金金额",hidden=false,width=86, orderIndex=5,align="right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="rent_amt",title="租金金额",hidden=false,width=86, orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="overdue_amt",title="超期/瑕疵/其他",hidden=false,width=110, orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="status",title="租借状态",hidden=false,width=109, orderIndex=7,align="left",halign="center",formatter="",sum="0"},
                };
            // A fresh list is built on each call, so the result can be changed by the caller
            // without affecting later calls.
            return prints;
        }
    }
}
