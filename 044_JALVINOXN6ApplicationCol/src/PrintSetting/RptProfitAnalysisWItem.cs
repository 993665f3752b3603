/*
 * Supplies the fixed column layout for a printed grid of per-item profit figures broken down by
 * branch area and branch. Get builds a new list of thirty-one PrintGridColumnDTO entries from
 * literals on every call and keeps no state, so results from separate calls never share objects.
 * The columns fall into three runs: identifying text for branch, item, category and sale_way; then
 * fifteen right-aligned numeric columns from so_qty to source_amt; then descriptive text from
 * unit_no to supcust_name.
 */
using System.Collections.Generic;
using System.Data.Common;
using Newtonsoft.Json;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Reached through IPrintSettings; it declares no fields, so the layout cannot vary between
    /// instances.
    /// </summary>
    public class RptProfitAnalysisWItem : IPrintSettings
    {
        /// <summary>
        /// Takes no input and never returns null or an empty list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex starts at 0 here and runs to 30 in list order, whereas the two category
            // layouts start at 1. Every entry keeps temp_no -1m, hidden false, halign center and
            // sum "0". Widths range from 60 for sale_way, unit_no and item_size up to 130 for
            // item_name. so_notsend_qty, not_cost_amt, send_qty, send_amt and
            // avg_notsend_profit_amt take 100, and notsend_profit_rate takes 120. Numeric columns
            // use the formatter keys qty, amount or profitRate, the last only for profit_rate and
            // notsend_profit_rate. Text columns leave the formatter empty and align left.
            List<PrintGridColumnDTO> columnsList = new List<PrintGridColumnDTO>(){
new PrintGridColumnDTO(){temp_no=-1m,field="branch_clsno",title="区域编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="branch_clsname",title="区域名称",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="branch_name",title="分店名称",hidden=false,width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="item_no",title="货号",hidden=false,width=110,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="item_name",title="品名",hidden=false,width=130,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="item_subno",title="自编码",hidden=false,width=110,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="sale_way",title="经营方式",hidden=false,width=60,orderIndex=9,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="so_qty",title="销售数量",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="so_notsend_qty",title="不含赠送销售数量",hidden=false,width=100,orderIndex=11,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="avg_sale_price",title="销售均价",hidden=false,width=90,orderIndex=12,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="so_amt",title="销售金额",hidden=false,width=90,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="avg_cost_price",title="成本均价",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="avg_cost_amt",title="销售成本",hidden=false,width=90,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="not_cost_amt",title="不含税成本金额",hidden=false,width=100,orderIndex=16,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="avg_profit_amt",title="毛利",hidden=false,width=90,orderIndex=17,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="profit_rate",title="毛利率",hidden=false,width=90,orderIndex=18,align="right",halign="center",formatter="profitRate",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="send_qty",title="赠送数量",hidden=false,width=100,orderIndex=19,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="send_amt",title="赠送金额",hidden=false,width=100,orderIndex=20,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="avg_notsend_profit_amt",title="不含赠送的毛利",hidden=false,width=100,orderIndex=21,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="notsend_profit_rate",title="不含赠送的毛利率",hidden=false,width=120,orderIndex=22,align="right",halign="center",formatter="profitRate",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="source_price",title="参考原价",hidden=false,width=90,orderIndex=23,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="source_amt",title="原价金额",hidden=false,width=90,orderIndex=24,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="unit_no",title="单位",hidden=false,width=60,orderIndex=25,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="item_size",title="规格",hidden=false,width=60,orderIndex=26,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="item_brand",title="品牌编码",hidden=false,width=80,orderIndex=27,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="item_brandname",title="品牌名称",hidden=false,width=80,orderIndex=28,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="supcust_no",title="供应商编码",hidden=false,width=80,orderIndex=29,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="supcust_name",title="供应商名称",hidden=false,width=80,orderIndex=30,align="left",halign="center",formatter="",sum="0"},};

            // The list is returned as built; nothing here sorts it by orderIndex.
            return columnsList;
        }
    }
}
