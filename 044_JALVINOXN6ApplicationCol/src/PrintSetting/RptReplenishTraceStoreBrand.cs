/*
 * Supplies the default print-grid column layout for a replenishment report summarised by
 * requesting branch, shipping branch and brand. Get returns twelve columns at indexes 0 to 11: the
 * two branch code and name pairs, the brand code and name, then requested quantity, the hidden
 * case count, requested amount, transferred-out quantity and amount, and tax. It differs from
 * RptReplenishTraceStoreClass only in the two columns at indexes 4 and 5.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 要货速报—总部品牌汇总
    /// </summary>
    public class RptReplenishTraceStoreBrand : IPrintSettings
    {
        /// <summary>
        /// Takes no input, so every call returns the same twelve columns, each 90 wide with a
        /// centred header.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Text columns are left-aligned with an empty formatter. Numeric columns are
            // right-aligned and use "qty" for counts and "amount" for money, which includes
            // tax_amt.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO() { temp_no= -1,field="branch_no",title="要货分店编码",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() { temp_no= -1,field="branch_name",title="要货分店名称",hidden=false,width=90,orderIndex=1 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="d_branch_no",title="发货分店编码",hidden=false,width=90,orderIndex=2 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="d_branch_name",title="发货分店名称",hidden=false,width=90,orderIndex=3 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="item_brand",title="品牌编码",hidden=false,width=90,orderIndex=4 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="brand_name",title="品牌名称",hidden=false,width=90,orderIndex=5 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="real_qty",title="要货数量",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="large_qty",title="要货箱数",hidden=true,width=90,orderIndex=7,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="real_amt",title="要货金额",hidden=false,width=90,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="order_qty",title="调出数量",hidden=false,width=90,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="order_amt",title="调出金额",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO() { temp_no= -1,field="tax_amt",title="税额",hidden=false,width=90,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"}
                };

            // A fresh list is built on each call, so changes a caller makes to it do not carry
            // over to the next call.
            return list;
        }
    }
}
