/*
 * Supplies a fixed set of fifteen print-grid column definitions for a report grouped by area code
 * and name. Each definition sets a data field key, a header title, a width, an order index, the
 * cell and header alignment, a formatter name and a sum flag. After the two area columns come
 * quantity and amount columns for subtotal, pre-tax price, tax, sales, returns, giveaways, cost,
 * gross profit and gross margin. Get builds the whole list from literals on each call and reads no
 * input or shared state, so the order of calls does not matter.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through Get alone and holds no fields.
    /// </summary>
    public class RptCustSaleQueryAreaSummary : IPrintSettings
    {
        /// <summary>
        /// Builds a new list of new DTO objects on every call. A caller can change widths or hidden
        /// flags on the result without affecting what the next call returns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry has temp_no -1, hidden false, a centred header and sum "0". The two text
            // columns align left with an empty formatter, and the numeric columns align right with
            // qty, amount or percent. The list order is not sorted by orderIndex: send_qty, with
            // orderIndex 6, comes after return_amt, with orderIndex 10.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
             {new PrintGridColumnDTO(){temp_no=-1,field="area_no", title="区域编码",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="area_name", title="区域名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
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
            // The result is never null or empty and always holds the fifteen entries above in the
            // order written.
            return cols;
        }
    }
}
