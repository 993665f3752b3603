/*
 * Supplies the default printed column layout for the year-on-year branch analysis through
 * IPrintSettings. Get builds eleven column definitions from literals, with no input or state.
 * Branch number and name come first, then three groups for sales, gross profit and gross profit
 * rate, each with a this-year total, a last-year total and a comparison.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    ///t报表査询
    /// </summary>
    public class RptYearOnYearBasisAnalysis : JALVINO.XN6.PublicComponent.IPrintSettings
    {
        /// <summary>
        /// 获取打印设置
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 10 without gaps. Widths total 960 (110 + 130 + nine columns of
            // 80). All columns, numeric ones included, are left-aligned. The two sales totals and
            // two profit totals use the amount formatter, and the five comparison and profit-rate
            // columns use rate.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {    
new PrintGridColumnDTO(){temp_no=-1,field="branch_no" ,title="分店编号",hidden=false,width=110,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="branch_name" ,title="分店名称",hidden=false,width=130,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="thisyear_salesum" ,title="今年销售额累计",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="lastyear_salesum" ,title="去年销售额累计",hidden=false,width=80,orderIndex=3,align="left",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="salesum_basis" ,title="销售额同比",hidden=false,width=80,orderIndex=4,align="left",halign="center",formatter="rate",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="thisyear_profit" ,title="今年毛利额累计",hidden=false,width=80,orderIndex=5,align="left",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="lastyear_profit" ,title="去年毛利额累计",hidden=false,width=80,orderIndex=6,align="left",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="profit_basis" ,title="毛利额同比",hidden=false,width=80,orderIndex=7,align="left",halign="center",formatter="rate",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="thisyear_profitrate" ,title="今年毛利率累计",hidden=false,width=80,orderIndex=8,align="left",halign="center",formatter="rate",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="lastyear_profitrate" ,title="去年毛利率累计",hidden=false,width=80,orderIndex=9,align="left",halign="center",formatter="rate",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="profitrate_basis" ,title="毛利率同比",hidden=false,width=80,orderIndex=10,align="left",halign="center",formatter="rate",sum="0"}

            };
            // Each call builds a separate list.
            return list;
        }
    }
}
