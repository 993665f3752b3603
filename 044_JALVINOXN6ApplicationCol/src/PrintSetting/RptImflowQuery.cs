/*
 * Defines the fixed print layout for the RptImflowQuery grid as 23 columns. Branch, item, document
 * and date columns come first, then an inbound block (in_qty through purchase_tax_amt), then an
 * outbound block (out_qty through out_tax_amt), and finally in_amt_sale_price and differ_amt. Get
 * holds no state and returns a freshly built list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptImflowQuery : IPrintSettings
    {
        /// <summary>
        /// A new list is allocated on each call, so edits made by a caller stay local to that list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 22 in list order with no gaps or repeats. The eight descriptive
            // columns are left-aligned, and every quantity, price, amount and rate column from
            // in_qty on is right-aligned. Every sum flag is "0", so no column here is marked for
            // totalling. in_amt_sale_price uses the price formatter key although the other amount
            // columns use amount. Widths add up to 2374: 998 for the descriptive columns, 638
            // inbound, 528 outbound and 210 for the last two.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no =-1, field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="branch_name",title="分店名称",hidden=false,width=128,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="item_no",title="货号",hidden=false,width=160,orderIndex=2,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="item_subno",title="自编码",hidden=false,width=90,orderIndex=3,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="item_name",title="品名",hidden=false,width=160,orderIndex=4,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="sheet_no",title="单号",hidden=false,width=140,orderIndex=5,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="trans_name",title="摘要",hidden=false,width=100,orderIndex=6,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="oper_date",title="日期",hidden=false,width=140,orderIndex=7,align="left",halign="center",formatter="datetime",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="in_qty",title="进项数量",hidden=false,width=80,orderIndex=8,align="right",halign="center",formatter="qty",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="in_price",title="进项均价",hidden=false,width=80,orderIndex=9,align="right",halign="center",formatter="price",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="in_amt",title="进项金额",hidden=false,width=100,orderIndex=10,align="right",halign="center",formatter="amount",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="in_cost_amt",title="进项成本金额",hidden=false,width=110,orderIndex=11,align="right",halign="center",formatter="amount",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="in_tax_amt",title="不含税进项金额",hidden=false,width=110,orderIndex=12,align="right",halign="center",formatter="amount",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="purchase_tax",title="进项税率",hidden=false,width=70,orderIndex=13,align="right",halign="center",formatter="percent",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="purchase_tax_amt",title="进项税额",hidden=false,width=88,orderIndex=14,align="right",halign="center",formatter="amount",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="out_qty",title="出项数量",hidden=false,width=80,orderIndex=15,align="right",halign="center",formatter="qty",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="out_price",title="出项均价",hidden=false,width=80,orderIndex=16,align="right",halign="center",formatter="price",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="out_amt",title="出项金额",hidden=false,width=100,orderIndex=17,align="right",halign="center",formatter="amount",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="out_cost_amt",title="出项成本金额",hidden=false,width=110,orderIndex=18,align="right",halign="center",formatter="amount",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="sale_tax",title="销项税率",hidden=false,width=70,orderIndex=19,align="right",halign="center",formatter="percent",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="out_tax_amt",title="销项税额",hidden=false,width=88,orderIndex=20,align="right",halign="center",formatter="amount",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="in_amt_sale_price",title="进项金额（售价）",hidden=false,width=110,orderIndex=21,align="right",halign="center",formatter="price",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="differ_amt",title="进销差价",hidden=false,width=100,orderIndex=22,align="right",halign="center",formatter="amount",sum="0" },
            };


            // No sorting happens here; the list is returned exactly as written, which already
            // follows orderIndex.
            return list;
        }
    }
}
