/*
 * Supplies the default printed column layout for the wholesale customer ranking by quantity
 * through IPrintSettings. Get takes no input, keeps no state and builds the same fifteen columns
 * as RptWholesaleRankingByAmt. Fields, titles, widths, alignment and formatters are equal between
 * the two, and only orderIndex differs.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    ///t报表査询
    /// </summary>
    public class RptWholesaleRankingByNum : JALVINO.XN6.PublicComponent.IPrintSettings
    {
        /// <summary>
        /// 获取打印设置
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex jumps from 1 to 3, so from sub_qty on each entry carries a value one
            // above its zero-based list position. For example, sub_qty sits at position 2 with
            // orderIndex 3, and profit_per sits at position 14 with 15. Widths total 1390
            // (90+120+90+90+100, plus ten columns of 90). Quantity fields use the qty formatter,
            // and all other numeric columns, profit_per included, use amount and are
            // right-aligned.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {
new PrintGridColumnDTO(){temp_no=-1,field="supcust_no" ,title="客户编码",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="sup_name" ,title="客户名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},

new PrintGridColumnDTO(){temp_no=-1,field="sub_qty" ,title="小计数量",hidden=false,width=90,orderIndex=3,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="sml_amt" ,title="小计金额",hidden=false,width=90,orderIndex=4,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="sub_amt_tax" ,title="不含税售价金额",hidden=false,width=100,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="total_tax" ,title="税额",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="real_qty" ,title="销售数量",hidden=false,width=90,orderIndex=7,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="sub_amt" ,title="销售金额",hidden=false,width=90,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="return_qty" ,title="退货数量",hidden=false,width=90,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="return_amt" ,title="退货金额",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="send_qty" ,title="赠送数量",hidden=false,width=90,orderIndex=11,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="send_amt" ,title="赠送金额",hidden=false,width=90,orderIndex=12,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="cost_amt" ,title="成本金额",hidden=false,width=90,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="avg_amt" ,title="毛利",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="profit_per" ,title="毛利率",hidden=false,width=90,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"}

            };
            // Returns a freshly built list on every call.
            return list;
        }
    }
}
