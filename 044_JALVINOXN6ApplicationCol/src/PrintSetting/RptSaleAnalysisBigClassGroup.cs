/*
 * Builds the default print-grid layout for the grouped form of the item class sales analysis. Its
 * seventeen columns are the same as RptSaleAnalysisBigClass in field, title, width, alignment,
 * formatter and orderIndex. Area, branch and item class columns come first, then sale, return,
 * gift, discount, subtotal and tax measures. Get reads no state and returns a new list each call.
 * Because this list is written out separately rather than taken from the other class, the two
 * layouts stay equal only while both are edited together.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through Get alone, and has no other members or fields.
    /// </summary>
    public class RptSaleAnalysisBigClassGroup : IPrintSettings
    {
        /// <summary>
        /// Grouping columns come first: branch_clsno and branch_clsname, then branch_no and
        /// branch_name, then item_clsno and item_clsname. All six are left-aligned with no
        /// formatter, and the measures follow.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // All entries share temp_no -1, hidden false, halign center and sum "0". Quantity
            // measures (sale_qty, ret_qty, giv_qty, sum_qty) use the qty formatter. Amount
            // measures (sale_amt, ret_amt, giv_amt, pre_amt, sum_amt, not_tax_amt, tax_amt) use
            // amount. Every measure is right-aligned.
            var list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {temp_no=-1,field="branch_clsno",title="区域编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="branch_clsname",title="区域名称",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=4,align="left",halign="center",formatter="",sum = "0"},

                new PrintGridColumnDTO() {temp_no=-1,field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=5,align="left",halign="center",formatter="",sum = "0"
                },
                   new PrintGridColumnDTO() {temp_no=-1,field="sale_qty",title="销售数量",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="qty",sum = "0"
                },
                new PrintGridColumnDTO() {temp_no=-1,field="sale_amt",title="销售金额",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="amount",sum = "0"
                },
                 new PrintGridColumnDTO() {temp_no=-1,field="ret_qty",title="退货数量",hidden=false,width=100,orderIndex=8,align="right",halign="center",formatter="qty",sum = "0"
                },
                 new PrintGridColumnDTO() {temp_no=-1,field="ret_amt",title="退货金额",hidden=false,width=100,orderIndex=9,align="right",halign="center",formatter="amount",sum = "0"
                },
                  new PrintGridColumnDTO() {temp_no=-1,field="giv_qty",title="赠送数量",hidden=false,width=100,orderIndex=10,align="right",halign="center",formatter="qty",sum = "0"
                },
                  new PrintGridColumnDTO() {temp_no=-1,field="giv_amt",title="赠送金额",hidden=false,width=100,orderIndex=11,align="right",halign="center",formatter="amount",sum = "0"
                },
               
                     new PrintGridColumnDTO() {temp_no=-1,field="pre_amt",title="让利金额",hidden=false,width=100,orderIndex=13,align="right",halign="center",formatter="amount",sum = "0"
                },
                      new PrintGridColumnDTO() {temp_no=-1,field="sum_qty",title="数量小计",hidden=false,width=80,orderIndex=14,align="right",halign="center",formatter="qty",sum = "0"
                },
                       new PrintGridColumnDTO() {temp_no=-1,field="sum_amt",title="金额小计",hidden=false,width=80,orderIndex=15,align="right",halign="center",formatter="amount",sum = "0"
                },
                        new PrintGridColumnDTO() {temp_no=-1,field="not_tax_amt",title="不含税金额",hidden=false,width=80,orderIndex=16,align="right",halign="center",formatter="amount",sum = "0"
                },
                        new PrintGridColumnDTO() {temp_no=-1,field="tax_amt",title="税额",hidden=false,width=80,orderIndex=17,align="right",halign="center",formatter="amount",sum = "0"
                },
            };
            // Each call returns a fresh list, so a caller's edits stay local to the copy it
            // received.
            return list;
        }
    }
}
