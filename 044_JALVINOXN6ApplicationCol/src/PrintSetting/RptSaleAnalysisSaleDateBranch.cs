/*
 * Lists the default print columns for a sales report broken down by branch and sale date. Get
 * builds a new list on each call. The branch region, the branch identifiers and the sale date come
 * first and are left-aligned; right-aligned quantity, amount, tax and cost figures follow. No
 * column starts hidden.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no state; the layout is read through the IPrintSettings Get method.
    /// </summary>
    public class RptSaleAnalysisSaleDateBranch : IPrintSettings
    {
        /// <summary>
        /// Returns the list in declaration order. orderIndex runs 0 to 3, skips to 6 for oper_date
        /// and rises to 12. It then skips 13, continues from 14 to 19 and jumps to 37 for the last
        /// column.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> lst = new List<PrintGridColumnDTO>();
            // Only the final entry, not_tax_in_amt, sets temp_no to -1 and sum to "0". The other
            // entries leave both properties at whatever defaults PrintGridColumnDTO gives them.
            // Formatters follow the other layouts: empty for text, "qty" for counts and "amount"
            // for money.
            lst = new List<PrintGridColumnDTO> {
                new PrintGridColumnDTO { field="branch_clsno",title="区域编码", hidden=false,width=70,orderIndex=0,align="left", halign="center", formatter=""},
                new PrintGridColumnDTO { field="branch_clsname",title="区域名称", hidden=false,width=80,orderIndex=1,align="left", halign="center", formatter=""},
                new PrintGridColumnDTO { field="branch_no",title="分店编码", hidden=false,width=80,orderIndex=2,align="left", halign="center", formatter=""},
                new PrintGridColumnDTO { field="branch_name",title="分店名称", hidden=false,width=120,orderIndex=3,align="left", halign="center", formatter=""},
                new PrintGridColumnDTO { field="oper_date",title="销售日期", hidden=false,width=100,orderIndex=6,align="left", halign="center", formatter=""},


                new PrintGridColumnDTO { field="sale_qty",title="销售数量", hidden=false,width=90,orderIndex=7,align="right", halign="center", formatter="qty"},
                new PrintGridColumnDTO { field="sale_amt",title="销售金额", hidden=false,width=100,orderIndex=8,align="right", halign="center", formatter="amount"},
                new PrintGridColumnDTO { field="ret_qty",title="退货数量", hidden=false,width=90,orderIndex=9,align="right", halign="center", formatter="qty"},
                new PrintGridColumnDTO { field="ret_amt",title="退货金额", hidden=false,width=100,orderIndex=10,align="right", halign="center", formatter="amount"},
                new PrintGridColumnDTO { field="giv_qty",title="赠送数量", hidden=false,width=90,orderIndex=11,align="right", halign="center", formatter="qty"},
                new PrintGridColumnDTO { field="giv_amt",title="赠送金额", hidden=false,width=100,orderIndex=12,align="right", halign="center", formatter="amount"},
                new PrintGridColumnDTO { field="pre_amt",title="让利金额", hidden=false,width=100,orderIndex=14,align="right", halign="center", formatter="amount"},
                new PrintGridColumnDTO { field="sum_qty",title="数量小计", hidden=false,width=90,orderIndex=15,align="right", halign="center", formatter="qty"},
                new PrintGridColumnDTO { field="sum_amt",title="金额小计", hidden=false,width=100,orderIndex=16,align="right", halign="center", formatter="amount"},
                new PrintGridColumnDTO { field="not_tax_amt",title="不含税金额", hidden=false,width=100,orderIndex=17,align="right", halign="center", formatter="amount"},
                new PrintGridColumnDTO { field="tax_amt",title="税额", hidden=false,width=100,orderIndex=18,align="right", halign="center", formatter="amount"},
                new PrintGridColumnDTO { field="in_amt",title="进价金额", hidden=false,width=100,orderIndex=19,align="right", halign="center", formatter="amount"},
                new PrintGridColumnDTO { temp_no=-1,  field="not_tax_in_amt",title="不含税进价金额(参考)", hidden=false,width=140,orderIndex=37,align="right", halign="center", formatter="amount",sum="0"},

            };
            return lst;
        }
    }
}
