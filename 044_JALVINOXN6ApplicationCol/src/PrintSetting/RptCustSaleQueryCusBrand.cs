/*
 * Supplies a fixed set of seventeen print-grid column definitions for a sales report broken down
 * by customer and brand. The customer and brand code and name columns come first, followed by
 * quantity and amount columns for subtotal, pre-tax price, tax, sales, returns, giveaways, cost,
 * gross profit and gross margin. Get builds the list from literals each time it is called, so the
 * result does not depend on input, state or call order.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Provides its columns only through the IPrintSettings Get method and has no fields.
    /// </summary>
    public class RptCustSaleQueryCusBrand : IPrintSettings
    {
        /// <summary>
        /// Allocates a new list and new column objects on every call, so changes a caller makes to
        /// one result do not reach the next call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The customer columns bind sup_no and sup_name under customer code and name titles,
            // and the brand columns bind brand_no and brand_name. Every entry has temp_no -1,
            // hidden false and sum "0". The four text columns align left with no formatter, and
            // figures align right with qty, amount or percent. Entries appear in written order,
            // not sorted by orderIndex: profit_per, return_qty, return_amt and avg_amt all share
            // orderIndex 10.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
             {new PrintGridColumnDTO(){temp_no=-1,field="sup_no", title="客户编码",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="sup_name", title="客户名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="brand_no", title="品牌编码",hidden=false,width=90,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="brand_name", title="品牌名称",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="sml_qty", title="小计数量",hidden=false,width=90,orderIndex=4,align="right",halign="center",formatter="qty",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="sml_amt", title="小计金额",hidden=false,width=90,orderIndex=4,align="right",halign="center",formatter="amount",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="sub_amt_tax", title="不含税售价金额",hidden=false,width=100,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="tax_amt", title="税额",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},

             new PrintGridColumnDTO(){temp_no=-1,field="real_qty", title="销售数量",hidden=false,width=90,orderIndex=8,align="right",halign="center",formatter="qty",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="sub_amt", title="销售金额",hidden=false,width=90,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="return_qty", title="退货数量",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="qty",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="return_amt", title="退货金额",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"},


             new PrintGridColumnDTO(){temp_no=-1,field="send_qty", title="赠送数量",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="qty",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="send_amt", title="赠送金额",hidden=false,width=90,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},

             new PrintGridColumnDTO(){temp_no=-1,field="cost_amt", title="成本金额",hidden=false,width=90,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="avg_amt", title="毛利",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="profit_per", title="毛利率",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="percent",sum="0"},
             };

            // Always returns the full seventeen entries, never null or an empty list.
            return cols;
        }
    }
}
