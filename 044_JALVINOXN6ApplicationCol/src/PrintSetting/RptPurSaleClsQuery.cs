/*
 * Defines the print columns for a purchase-sales report summarised by item category: one date
 * column, a category code and name, then six amount and quantity pairs. Get builds a new list on
 * each call. The amounts are shown, and the quantities start hidden.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptPurSaleClsQuery : IPrintSettings
    {
        /// <summary>
        /// orderIndex runs from 4 through 18 with no breaks, so no column in this list takes
        /// positions 0 to 3.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Each pair follows one pattern. The amount sits on an odd index, visible, with the
            // amount formatter. Its quantity follows on the next even index, hidden, with the qty
            // formatter. For example, pur_amt is at 7 and pur_qty at 8, and so on up to dc_amt at
            // 17 and dc_qty at 18.
            List<PrintGridColumnDTO> printGridColumnList = new List<PrintGridColumnDTO>()
            {
new PrintGridColumnDTO(){temp_no = -1,field="oper_date",title="日期",hidden=false,width=150,orderIndex=4,align="left", halign="center",formatter="date",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="item_clsno",title="类别编码",hidden=false,width=100,orderIndex=5,align="left", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="item_clsname",title="类别名称",hidden=false,width=185,orderIndex=6,align="left", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="pur_amt",title="入库金额",hidden=false,width=90,orderIndex=7,align="right", halign="center",formatter="amount",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="pur_qty",title="入库数量",hidden=true,width=90,orderIndex=8,align="right", halign="center",formatter="qty",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="sale_amt",title="销售金额",hidden=false,width=90,orderIndex=9,align="right", halign="center",formatter="amount",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="sale_qty",title="销售数量",hidden=true,width=90,orderIndex=10,align="right", halign="center",formatter="qty",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="diff_amt",title="进销差额",hidden=false,width=90,orderIndex=11,align="right", halign="center",formatter="amount",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="diff_qty",title="进销差额数量",hidden=true,width=120,orderIndex=12,align="right", halign="center",formatter="qty",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="do_amt",title="调出金额",hidden=false,width=90,orderIndex=13,align="right", halign="center",formatter="amount",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="do_qty",title="调出数量",hidden=true,width=90,orderIndex=14,align="right", halign="center",formatter="qty",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="oo_amt",title="调整金额(含差异处理)",hidden=false,width=140,orderIndex=15,align="right", halign="center",formatter="amount",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="oo_qty",title="调整数量(含差异处理)",hidden=true,width=140,orderIndex=16,align="right", halign="center",formatter="qty",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="dc_amt",title="日清金额",hidden=false,width=100,orderIndex=17,align="right", halign="center",formatter="amount",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="dc_qty",title="日清数量",hidden=true,width=100,orderIndex=18,align="right", halign="center",formatter="qty",sum="0"}

            };
            // The two adjustment columns are widened to 140 and the difference quantity to 120 to
            // fit their longer titles. The other figure columns stay at 90 or 100.
            return printGridColumnList;
        }
    }
}
