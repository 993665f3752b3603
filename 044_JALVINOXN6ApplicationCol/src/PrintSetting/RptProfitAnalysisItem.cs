/*
 * Supplies the default print-grid column layout for the single-item gross-profit report (单品毛利)
 * through IPrintSettings. Get returns 33 PrintGridColumnDTO entries. Branch and region keys come
 * first, then item identity (number, name, unit, size, own code) and sale way. Next come sales,
 * cost and profit figures, including variants that exclude giveaways (不含赠送), cost excluding tax,
 * and reference original price. Category, brand and supplier keys, the current stock quantity and
 * the stock amount close the list.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 单品毛利
    /// </summary>
    public class RptProfitAnalysisItem : IPrintSettings
    {
        /// <summary>
        /// Builds the list from scratch on every call. A caller that hides, reorders or resizes
        /// columns in one result does not change the layout that later calls return.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Text columns are left-aligned with an empty formatter. Figure columns are
            // right-aligned with the qty, amount or profitRate formatter. All entries share
            // temp_no, hidden, halign and sum values. orderIndex counts up with list position from
            // 0 to the supplier name at 30, and the two stock columns come last. Widths are sized
            // per field: 60 for short codes such as unit and size, 110 for item number and own
            // code, 130 for the item name, 80 to 90 for most keys and figures, and 100 to 120 for
            // the longer giveaway, tax and gift-excluded headers. Worked sum: the ten leading text
            // columns take 850, the fifteen figure columns 1430, and the six category, brand and
            // supplier columns 480. With the two 90-wide stock columns, the full width is 2940.
            List<PrintGridColumnDTO> jsonCols = new List<PrintGridColumnDTO>()
            {
                 new PrintGridColumnDTO() {temp_no=-1,field="branch_clsno",title="区域编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="branch_clsname",title="区域名称",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="item_no",title="货号",hidden=false,width=110,orderIndex=4,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="item_name",title="品名",hidden=false,width=130,orderIndex=5,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="unit_no",title="单位",hidden=false,width=60,orderIndex=6,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="item_size",title="规格",hidden=false,width=60,orderIndex=7,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="item_subno",title="自编码",hidden=false,width=110,orderIndex=8,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="sale_way",title="经营方式",hidden=false,width=60,orderIndex=9,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="so_qty",title="销售数量",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="qty",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="so_notsend_qty",title="不含赠送销售数量",hidden=false,width=100,orderIndex=11,align="right",halign="center",formatter="qty",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="avg_sale_price",title="销售均价",hidden=false,width=90,orderIndex=12,align="right",halign="center",formatter="qty",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="so_amt",title="销售金额",hidden=false,width=90,orderIndex=13,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="avg_cost_price",title="成本均价",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="avg_cost_amt",title="销售成本",hidden=false,width=90,orderIndex=15,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="not_cost_amt",title="不含税成本金额",hidden=false,width=100,orderIndex=16,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="avg_profit_amt",title="毛利",hidden=false,width=90,orderIndex=17,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="profit_rate",title="毛利率",hidden=false,width=90,orderIndex=18,align="right",halign="center",formatter="profitRate",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="send_qty",title="赠送数量",hidden=false,width=100,orderIndex=19,align="right",halign="center",formatter="qty",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="send_amt",title="赠送金额",hidden=false,width=100,orderIndex=20,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="avg_notsend_profit_amt",title="不含赠送的毛利",hidden=false,width=100,orderIndex=21,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="notsend_profit_rate",title="不含赠送的毛利率",hidden=false,width=120,orderIndex=22,align="right",halign="center",formatter="profitRate",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="source_price",title="参考原价",hidden=false,width=90,orderIndex=23,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="source_amt",title="原价金额",hidden=false,width=90,orderIndex=24,align="right",halign="center",formatter="amount",sum="0" },

                new PrintGridColumnDTO() {temp_no=-1,field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=25,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=26,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="item_brand",title="品牌编码",hidden=false,width=80,orderIndex=27,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="item_brandname",title="品牌名称",hidden=false,width=80,orderIndex=28,align="left",halign="center",formatter="",sum="0" },
                 new PrintGridColumnDTO() {temp_no=-1,field="supcust_no",title="供应商编码",hidden=false,width=80,orderIndex=29,align="left",halign="center",formatter="",sum="0" },
                 new PrintGridColumnDTO() {temp_no=-1,field="supcust_name",title="供应商名称",hidden=false,width=80,orderIndex=30,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="stock_qty",title="当前库存",hidden=false,width=90,orderIndex=31,align="right",halign="center",formatter="qty",sum="0" },
                new PrintGridColumnDTO() {temp_no=-1,field="stock_amt",title="库存金额",hidden=false,width=90,orderIndex=31,align="right",halign="center",formatter="amount",sum="0" },
            };
            // Returns the only reference to the list, so the caller owns it and may modify it.
            return jsonCols;
        }
    }
}
