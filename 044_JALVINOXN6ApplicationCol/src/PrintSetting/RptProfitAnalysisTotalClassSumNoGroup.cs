/*
 * Supplies the fixed column layout for a printed grid of per-category profit figures. Get is the
 * only entry point: it builds a fresh list of fourteen PrintGridColumnDTO entries from literals,
 * reads no input and keeps no state, so a caller may edit the returned list without affecting
 * later calls.
 */
using System.Collections.Generic;
using System.Data.Common;
using Newtonsoft.Json;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Reached through IPrintSettings; the class declares no fields, so any instance yields the
    /// same layout.
    /// </summary>
    public class RptProfitAnalysisTotalClassSumNoGroup : IPrintSettings
    {
        /// <summary>
        /// Never returns null or an empty list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // All entries share temp_no -1m, hidden false, halign center and sum "0", and
            // orderIndex runs 1 to 14 in list order. item_clsno, item_clsname and sale_way align
            // left with an empty formatter; the other eleven align right and name a formatter key:
            // qty, amount, profitRate for rate_soamt, profit_rate and rate_profit, or rate for
            // sale_tax alone.
            List<PrintGridColumnDTO> columnsList = new List<PrintGridColumnDTO>(){
new PrintGridColumnDTO(){temp_no=-1m,field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="sale_way",title="经营方式",hidden=false,width=60,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="so_qty",title="销售数量",hidden=false,width=90,orderIndex=4,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="so_amt",title="销售金额",hidden=false,width=90,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="rate_soamt",title="销售金额占比",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="profitRate",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="not_tax_inPrice",title="不含税销售金额",hidden=false,width=90,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="sale_tax",title="税率",hidden=false,width=90,orderIndex=8,align="right",halign="center",formatter="rate",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="sale_tax_amt",title="税额",hidden=false,width=90,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="avg_cost_amt",title="销售成本",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="avg_profit_amt",title="毛利",hidden=false,width=90,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="profit_rate",title="毛利率",hidden=false,width=90,orderIndex=12,align="right",halign="center",formatter="profitRate",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="rate_profit",title="毛利占比",hidden=false,width=90,orderIndex=13,align="right",halign="center",formatter="profitRate",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="stock_amt",title="库存金额",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="amount",sum="0"},};

            return columnsList;
        }
    }
}
