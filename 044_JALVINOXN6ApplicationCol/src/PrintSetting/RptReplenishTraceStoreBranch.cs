/*
 * Supplies the default print-grid column layout for a replenishment report summarised by
 * requesting branch and shipping branch. Get builds a new list of column descriptors on each call.
 * The list holds four left-aligned text columns for the two branch codes and names, followed by
 * right-aligned quantity, amount and tax columns.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 要货速报—总部门店汇总
    /// </summary>
    public class RptReplenishTraceStoreBranch : IPrintSettings
    {
        /// <summary>
        /// Takes no input and has no branches, so it returns the same ten columns on every call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The orderIndex values run 0 to 3 and then 6 to 11, and no column is listed at 4 or
            // 5. Numeric columns pair align "right" with formatter "qty" or "amount", text columns
            // use an empty formatter, and large_qty is the only column whose hidden flag is true.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO() { temp_no= -1,field="branch_no",title="要货分店编码",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() { temp_no= -1,field="branch_name",title="要货分店名称",hidden=false,width=90,orderIndex=1 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="d_branch_no",title="发货分店编码",hidden=false,width=90,orderIndex=2 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="d_branch_name",title="发货分店名称",hidden=false,width=90,orderIndex=3 ,align="left",halign="center",formatter="",sum="0"},
                
                new PrintGridColumnDTO() { temp_no= -1,field="real_qty",title="要货数量",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="large_qty",title="要货箱数",hidden=true,width=90,orderIndex=7,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="real_amt",title="要货金额",hidden=false,width=90,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="order_qty",title="调出数量",hidden=false,width=90,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="order_amt",title="调出金额",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"},
                 new PrintGridColumnDTO() { temp_no= -1,field="tax_amt",title="税额",hidden=false,width=90,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"}
                };

            // A new list of new DTO objects is built on each call, so a caller that edits the
            // returned columns does not change what the next call returns.
            return list;
        }
    }
}
