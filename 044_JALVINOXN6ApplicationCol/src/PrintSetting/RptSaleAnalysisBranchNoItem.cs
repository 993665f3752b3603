/*
 * Supplies the print columns for the branch sales analysis. Get returns seventeen descriptors that
 * run from region and branch identity, through sale, return and gift quantities and amounts,
 * pre_amt, subtotals and tax figures, to purchase amounts. Only the final not_tax_in_amt entry
 * sets temp_no (-1) and sum ("0"). The other sixteen leave both at the DTO defaults, so changing
 * how those defaults behave affects this layout.
 */
using System.Collections.Generic;
//desc:门店分析表打印
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields; the list is rebuilt on each Get call, so callers never share descriptors.
    /// </summary>
    public class RptSaleAnalysisBranchNoItem : IPrintSettings
    {
        //获取打印列表字段
        public List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> listColumn = new List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>();
           
            // orderIndex leaves gaps but only increases along the list: 0 to 3, then 6 to 11, then
            // 13 to 18, and the last entry is 37. Sorting by orderIndex therefore keeps the list
            // order. Quantity columns use the qty key and money columns use amount, all right
            // aligned. The four identity columns are left aligned with an empty formatter.
            // not_tax_in_amt is the widest at 140.
            listColumn = new List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>()
            {
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){field="branch_clsno", title="区域编码", width=80,align="left",halign="center",formatter="", hidden=false, orderIndex=0},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){field="branch_clsname"  , title="区域名称" , width=80,align="left",halign="center",formatter="", hidden=false, orderIndex=1},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){field="branch_no"       , title="分店编码" ,  width=80,align="left",halign="center",formatter="", hidden=false, orderIndex=2},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){field="branch_name"     , title="分店名称" ,  width=120,align="left",halign="center",formatter="", hidden=false, orderIndex=3},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){field="sale_qty"       , title="销售数量" ,  width=90,align="right",halign="center",formatter="qty", hidden=false, orderIndex=6},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){field="sale_amt"       , title="销售金额" ,  width=100,align="right",halign="center",formatter="amount", hidden=false, orderIndex=7},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){field="ret_qty"       , title="退货数量" ,  width=100,align="right",halign="center",formatter="qty", hidden=false, orderIndex=8},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){field="ret_amt"       , title="退货金额" ,  width=100,align="right",halign="center",formatter="amount", hidden=false, orderIndex=9},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){field="giv_qty"       , title="赠送数量" ,  width=100,align="right",halign="center",formatter="qty", hidden=false, orderIndex=10},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){field="giv_amt"       , title="赠送金额" ,  width=100,align="right",halign="center",formatter="amount", hidden=false, orderIndex=11},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){field="pre_amt"       , title="让利金额" ,  width=100,align="right",halign="center",formatter="amount", hidden=false, orderIndex=13},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){field="sum_qty"       , title="数量小计" ,  width=80,align="right",halign="center",formatter="qty", hidden=false, orderIndex=14},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){field="sum_amt"       , title="金额小计" ,  width=80,align="right",halign="center",formatter="amount", hidden=false, orderIndex=15},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){field="not_tax_amt"       , title="不含税金额" ,  width=80,align="right",halign="center",formatter="amount", hidden=false, orderIndex=16},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){field="tax_amt"       , title="税额" ,  width=80,align="right",halign="center",formatter="amount", hidden=false, orderIndex=17},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){field="in_amt"       , title="进价金额" ,  width=100,align="right",halign="center",formatter="amount", hidden=false, orderIndex=18},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1,field="not_tax_in_amt", title="不含税进价金额(参考)", hidden=false, width=140,orderIndex=37,align="right",halign="center",formatter="amount",sum="0"},
            };
            // The returned list always has seventeen entries.
            return listColumn;
        }
    }
}
