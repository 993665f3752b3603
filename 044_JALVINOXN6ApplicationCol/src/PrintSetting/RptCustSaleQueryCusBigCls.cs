/*
 * Supplies a fixed set of seventeen print-grid column definitions for a sales report broken down
 * by customer and item class. The customer and class code and name columns come first, followed by
 * the same quantity and amount columns used for subtotal, pre-tax price, tax, sales, returns,
 * giveaways, cost, gross profit and gross margin. Get builds the list from literals on each call
 * without reading input or shared state, so no call order is needed.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Exposes its columns only through the IPrintSettings Get method and keeps no state between
    /// calls.
    /// </summary>
    public class RptCustSaleQueryCusBigCls : IPrintSettings
    {
        /// <summary>
        /// Creates a new list and new column objects on every call, so edits a caller makes to one
        /// result do not carry over to later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The customer columns are titled customer code and name but bind the field keys
            // sup_no and sup_name, so rows printed with this grid must carry those keys. Every
            // column has temp_no -1, hidden false and sum "0". Code and name columns align left
            // with an empty formatter, and figures align right with qty, amount or percent. The
            // list order does not follow orderIndex: sml_qty and sml_amt both use 4, and send_qty,
            // with orderIndex 6, follows return_amt, with orderIndex 10.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
             {new PrintGridColumnDTO(){temp_no=-1,field="sup_no", title="客户编码",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="sup_name", title="客户名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="item_clsno", title="类别编码",hidden=false,width=90,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
             new PrintGridColumnDTO(){temp_no=-1,field="item_clsname", title="类别名称",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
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

            // Always returns all seventeen entries in the order written above.
            return cols;
        }
    }
}
