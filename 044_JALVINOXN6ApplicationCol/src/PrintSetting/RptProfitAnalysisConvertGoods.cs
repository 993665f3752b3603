/*
 * Supplies the default print-grid columns for the profit analysis of converted goods, whose
 * columns pair a main item with a component item and its cost proportion. Get builds a new list of
 * twenty-five descriptors on each call. After branch, main item, cost price, component item and
 * proportion come three blocks of five figures each (quantity, amount, cost, gross profit and
 * margin): first for overall sales, then for POS sales, then for wholesale. The list ends with the
 * supplier code and name. orderIndex runs 0 to 24 in list order.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptProfitAnalysisConvertGoods : IPrintSettings
    {

        public List<PrintGridColumnDTO> Get()
        {
            // Every entry keeps temp_no -1, sum "0" and centred headers. Within each of the sale_,
            // pos_ and so_ blocks the formatter pattern is the same: qty for quantity, amount for
            // amount, cost and profit, and percent for the margin. All of these figures align
            // right. proportion is right-aligned with no formatter named, and avg_cost is
            // left-aligned with the price formatter.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
            new PrintGridColumnDTO { temp_no=-1,field = "branch_no",title = "分店编码",hidden = false,width=80,orderIndex=0,    
                align="left",halign="center",formatter="",sum="0"}
            ,
            new PrintGridColumnDTO { temp_no=-1,field = "branch_name",title = "分店名称",hidden = false,width=120,orderIndex=1,    
                align="left",halign="center",formatter="",sum="0"}
            ,
            new PrintGridColumnDTO { temp_no=-1,field = "comb_item_no",title = "主商品货号",hidden = false,width=90,orderIndex=2,    
                align="left",halign="center",formatter="",sum="0"}
           ,
           new PrintGridColumnDTO { temp_no=-1,field = "comb_item_name",title = "主商品名称",hidden = false,width=130,orderIndex=3,    
                align="left",halign="center",formatter="",sum="0"}
           ,
            new PrintGridColumnDTO { temp_no=-1,field = "avg_cost",title = "成本价",hidden = false,width=80,orderIndex=4,    
                align="left",halign="center",formatter="price",sum="0"}
            ,
            new PrintGridColumnDTO { temp_no=-1,field = "item_no",title = "成分商品货号",hidden = false,width=100,orderIndex=5,    
                align="left",halign="center",formatter="",sum="0"}
            ,
            new PrintGridColumnDTO { temp_no=-1,field = "item_name",title = "成分商品名称",hidden = false,width=140,orderIndex=6,    
                align="left",halign="center",formatter="",sum="0"}
            ,
            new PrintGridColumnDTO { temp_no=-1,field = "proportion",title = "成本比例",hidden = false,width=90,orderIndex=7,    
                align="right",halign="center",formatter="",sum="0"}
            ,
            new PrintGridColumnDTO { temp_no=-1,field = "sale_qty",title = "销售数量",hidden = false,width=90,orderIndex=8,    
                align="right",halign="center",formatter="qty",sum="0"}
            ,
            new PrintGridColumnDTO { temp_no=-1,field = "sale_amt",title = "销售金额",hidden = false,width=90,orderIndex=9,    
                align="right",halign="center",formatter="amount",sum="0"}
            ,
            new PrintGridColumnDTO { temp_no=-1,field = "sale_cost_amt",title = "销售成本",hidden = false,width=90,orderIndex=10,    
                align="right",halign="center",formatter="amount",sum="0"}
            ,
            new PrintGridColumnDTO { temp_no=-1,field = "sale_profit_amt",title = "毛利",hidden = false,width=90,orderIndex=11,    
                align="right",halign="center",formatter="amount",sum="0"}
            ,
            new PrintGridColumnDTO { temp_no=-1,field = "sale_profit_rate",title = "毛利率",hidden = false,width=90,orderIndex=12,    
                align="right",halign="center",formatter="percent",sum="0"}
            ,
            new PrintGridColumnDTO { temp_no=-1,field = "pos_qty",title = "POS销售数量",hidden = false,width=100,orderIndex=13,    
                align="right",halign="center",formatter="qty",sum="0"}
            ,
            new PrintGridColumnDTO { temp_no=-1,field = "pos_amt",title = "POS销售金额",hidden = false,width=100,orderIndex=14,    
                align="right",halign="center",formatter="amount",sum="0"}
            ,
            new PrintGridColumnDTO { temp_no=-1,field = "pos_cost_amt",title = "POS销售成本",hidden = false,width=100,orderIndex=15,    
                align="right",halign="center",formatter="amount",sum="0"}
            ,
            new PrintGridColumnDTO { temp_no=-1,field = "pos_profit_amt",title = "POS销售毛利",hidden = false,width=100,orderIndex=16,    
                align="right",halign="center",formatter="amount",sum="0"}
            ,
            new PrintGridColumnDTO { temp_no=-1,field = "pos_profit_rate",title = "POS销售毛利率",hidden = false,width=100,orderIndex=17,    
                align="right",halign="center",formatter="percent",sum="0"}

            ,
            new PrintGridColumnDTO { temp_no=-1,field = "so_qty",title = "批发数量",hidden = false,width=90,orderIndex=18,    
                align="right",halign="center",formatter="qty",sum="0"}
            ,
            new PrintGridColumnDTO { temp_no=-1,field = "so_amt",title = "批发金额",hidden = false,width=90,orderIndex=19,    
                align="right",halign="center",formatter="amount",sum="0"}
            ,
            new PrintGridColumnDTO { temp_no=-1,field = "so_cost_amt",title = "批发成本",hidden = false,width=90,orderIndex=20,    
                align="right",halign="center",formatter="amount",sum="0"}
            ,
            new PrintGridColumnDTO { temp_no=-1,field = "so_profit_amt",title = "批发毛利",hidden = false,width=90,orderIndex=21,    
                align="right",halign="center",formatter="amount",sum="0"}
            ,
            new PrintGridColumnDTO { temp_no=-1,field = "so_profit_rate",title = "批发毛利率",hidden = false,width=90,orderIndex=22,    
                align="right",halign="center",formatter="percent",sum="0"}
            ,
            new PrintGridColumnDTO { temp_no=-1,field = "main_supcust",title = "供应商编码",hidden = false,width=100,orderIndex=23,    
                align="left",halign="center",formatter="",sum="0"}
           ,
           new PrintGridColumnDTO { temp_no=-1,field = "sup_name",title = "供应商名称",hidden = false,width=140,orderIndex=24,    
                align="left",halign="center",formatter="",sum="0"}
            };
            // List order and orderIndex match for all 25 entries. Inserting a column in the middle
            // therefore means renumbering every later orderIndex if the two are to keep matching.
            // For example, a column added after pos_profit_rate would take 18 and push so_qty to
            // 19 and sup_name to 25.
            return list;
        }
    }
}
