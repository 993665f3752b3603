/*
 * Supplies the fixed column layout for a printed grid of profit figures by category, with the same
 * fourteen columns, in the same order and with the same settings, as
 * RptProfitAnalysisTotalClassSumNoGroup. The two lists are separate literals, so a change to one
 * is not reflected in the other. Get builds a new list on each call and keeps no state between
 * calls.
 */
using System.Collections.Generic;
using System.Data.Common;
using Newtonsoft.Json;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields and one method, so every instance behaves alike; it is reached through
    /// IPrintSettings.
    /// </summary>
    public class RptProfitAnalysisTotalMidClassSumNoGroup : IPrintSettings
    {
        /// <summary>
        /// Cannot return null; each call allocates new DTO objects, so callers may change the
        /// result without affecting later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Position comes from orderIndex, 1 to 14 here, matching list order. The code, name
            // and sale_way columns are left aligned with an empty formatter. The numeric columns
            // are right aligned and 90 wide, against 80 for the code and name columns and 60 for
            // sale_way.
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
