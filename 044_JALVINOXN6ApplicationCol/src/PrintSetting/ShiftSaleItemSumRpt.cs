/*
 * Gives the print column layout for a per-shift item sales summary. It covers store and region,
 * shift, and item number, name, size and unit. It then lists sold quantity and amounts for sales
 * and cost, each with and without tax. Get builds new descriptors on each call and holds no state
 * between calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class ShiftSaleItemSumRpt : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The last five of the fourteen columns are the numeric ones; they are right-aligned
            // and use the qty or amount formatter names, while the text columns stay left-aligned.
            // shift_no alone uses the shiftno formatter. orderIndex is written as 0 on all
            // fourteen entries, and sum is not assigned here.
            var result = new List<PrintGridColumnDTO>
           { 
               new PrintGridColumnDTO{temp_no=-1,field="branch_no",title="门店编码",width=140,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
               new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="门店名称",width=140,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
               new PrintGridColumnDTO{temp_no=-1,field="branch_clsno",title="区域编码",width=140,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
               new PrintGridColumnDTO{temp_no=-1,field="branch_clsname",title="区域名称",width=140,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
               new PrintGridColumnDTO{temp_no=-1,field="shift_no",title="班次",width=60,align="left",halign="center",formatter="shiftno",hidden=false,orderIndex=0},
               new PrintGridColumnDTO{temp_no=-1,field="item_no",title="货号",width=140,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
               new PrintGridColumnDTO{temp_no=-1,field="item_name",title="商品名称",width=140,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
               new PrintGridColumnDTO{temp_no=-1,field="item_size",title="规格",width=60,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
               new PrintGridColumnDTO{temp_no=-1,field="unit_no",title="单位",width=60,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
               new PrintGridColumnDTO{temp_no=-1,field="sale_qnty",title="销售数量",width=60,align="right",halign="center",formatter="qty",hidden=false,orderIndex=0},
               new PrintGridColumnDTO{temp_no=-1,field="sale_amt",title="销售金额",width=80,align="right",halign="center",formatter="amount",hidden=false,orderIndex=0},
               new PrintGridColumnDTO{temp_no=-1,field="not_tax_amt",title="不含税金额",width=140,align="right",halign="center",formatter="amount",hidden=false,orderIndex=0},
               new PrintGridColumnDTO{temp_no=-1,field="cost_amt",title="成本金额",width=140,align="right",halign="center",formatter="amount",hidden=false,orderIndex=0},
               new PrintGridColumnDTO{temp_no=-1,field="not_tax_cost_amt",title="成本金额(不含税)",width=140,align="right",halign="center",formatter="amount",hidden=false,orderIndex=0},
            };
            // Returns the list to the caller, who owns it, so edits made there stay out of later
            // calls.
            return result;
        }
    }
}
