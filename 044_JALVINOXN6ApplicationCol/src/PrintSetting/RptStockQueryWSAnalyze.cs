/*
 * Builds the default column layout for a narrower stock report. It has branch and item identity,
 * unit and size, and three quantity columns (stock_qty, njcstock_qty, jcstock_qty). These are
 * followed by cost price, a cost amount and an amount without tax. Get rebuilds the list from
 * literals on every call through the IPrintSettings contract.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptStockQueryWSAnalyze : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Here orderIndex runs 0 to 13 in list order with no gaps, so a column appended at the
            // end would take 14. All columns are visible. The three quantity columns use "qty",
            // cost_price uses "price", and stock_amt and nottax_amt use "amount", all
            // right-aligned. stock_amt is titled as a cost amount in this layout rather than as a
            // stock amount.
            List<PrintGridColumnDTO> res = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_no",title="货号",hidden=false,width=110,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_name",title="品名",hidden=false,width=130,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_subno",title="自编码",hidden=false,width=110,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_subname",title="简称",hidden=false,width=100,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="unit_no",title="单位",hidden=false,width=60,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_size",title="规格",hidden=false,width=60,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="stock_qty",title="库存数量",hidden=false,width=90,orderIndex=8,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="njcstock_qty",title="无寄存库存",hidden=false,width=90,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="jcstock_qty",title="寄存库存",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="cost_price",title="成本价",hidden=false,width=90,orderIndex=11,align="right",halign="center",formatter="price",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="stock_amt",title="成本金额",hidden=false,width=90,orderIndex=12,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="nottax_amt",title="不含税成本金额",hidden=false,width=100,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"},
            };

            // A new list on each call, so changes a caller makes never carry over to the next
            // request.
            return res;
        }
    }
}
