/*
 * Supplies the print-column layout for the sales analysis report at small-category level. Get
 * returns a freshly built list of nineteen column definitions: region, branch and category
 * identity first, then sales, return, giveaway, discount, subtotal and tax figures, and finally
 * gross profit and gross margin rate. Its columns are identical in field, title, width, format and
 * orderIndex to those of RptSaleAnalysisMidClass in this document. A change to one layout
 * therefore reaches the other only if both are edited.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with a Get that takes no arguments and reads no fields, so one
    /// instance can serve any number of calls.
    /// </summary>
    public class RptSaleAnalysisSmallClass : IPrintSettings
    {
        /// <summary>
        /// Creates a new list and new column objects every time, so edits to a returned list stay
        /// local to that caller.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{ title="区域编码",field="branch_clsno",hidden=false,align="left",halign="center",width=80,orderIndex=0,temp_no=-1,formatter="",sum="0"},
                new PrintGridColumnDTO{ title="区域名称",field="branch_clsname",hidden=false,align="left",halign="center",width=80,orderIndex=1,temp_no=-1,formatter="",sum="0"},
                new PrintGridColumnDTO{ title="分店编码",field="branch_no",hidden=false,align="left",halign="center",width=80,orderIndex=2,temp_no=-1,formatter="",sum="0"},
                new PrintGridColumnDTO{ title="分店名称",field="branch_name",hidden=false,align="left",halign="center",width=120,orderIndex=3,temp_no=-1,formatter="",sum="0"},
                new PrintGridColumnDTO{ title="类别编码",field="item_clsno",hidden=false,align="left",halign="center",width=80,orderIndex=4,temp_no=-1,formatter="",sum="0"},
                new PrintGridColumnDTO{ title="类别名称",field="item_clsname",hidden=false,align="left",halign="center",width=80,orderIndex=5,temp_no=-1,formatter="",sum="0"},
                new PrintGridColumnDTO{ title="销售数量",field="sale_qty",hidden=false,align="right",halign="center",width=90,orderIndex=6,temp_no=-1,formatter="qty",sum="0"},
                new PrintGridColumnDTO{ title="销售金额",field="sale_amt",hidden=false,align="right",halign="center",width=100,orderIndex=7,temp_no=-1,formatter="amount",sum="0"},
                new PrintGridColumnDTO{ title="退货数量",field="ret_qty",hidden=false,align="right",halign="center",width=100,orderIndex=8,temp_no=-1,formatter="qty",sum="0"},
                new PrintGridColumnDTO{ title="退货金额",field="ret_amt",hidden=false,align="right",halign="center",width=100,orderIndex=9,temp_no=-1,formatter="amount",sum="0"},
                new PrintGridColumnDTO{ title="赠送数量",field="giv_qty",hidden=false,align="right",halign="center",width=100,orderIndex=10,temp_no=-1,formatter="qty",sum="0"},
                new PrintGridColumnDTO{ title="赠送金额",field="giv_amt",hidden=false,align="right",halign="center",width=100,orderIndex=11,temp_no=-1,formatter="amount",sum="0"},
                new PrintGridColumnDTO{ title="让利金额",field="pre_amt",hidden=false,align="right",halign="center",width=100,orderIndex=13,temp_no=-1,formatter="amount",sum="0"},
                new PrintGridColumnDTO{ title="数量小计",field="sum_qty",hidden=false,align="right",halign="center",width=80,orderIndex=14,temp_no=-1,formatter="qty",sum="0"},
                new PrintGridColumnDTO{ title="金额小计",field="sum_amt",hidden=false,align="right",halign="center",width=80,orderIndex=15,temp_no=-1,formatter="amount",sum="0"},
                new PrintGridColumnDTO{ title="不含税金额",field="not_tax_amt",hidden=false,align="right",halign="center",width=80,orderIndex=16,temp_no=-1,formatter="amount",sum="0"},
                new PrintGridColumnDTO{ title="税额",field="tax_amt",hidden=false,align="right",halign="center",width=80,orderIndex=17,temp_no=-1,formatter="amount",sum="0"},             
                new PrintGridColumnDTO{ title="毛利",field="avg_profit_amt",hidden=false,align="right",halign="center",width=80,orderIndex=30,temp_no=-1,formatter="amount",sum="0"},
                new PrintGridColumnDTO{ title="毛利率",field="profit_rate",hidden=false,align="right",halign="center",width=80,orderIndex=31,temp_no=-1,formatter="percent",sum="0"},
            };
            // Columns come back in declaration order, which is also ascending orderIndex order.
            return columns;
        }

        
    }
}
