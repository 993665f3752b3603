/*
 * Supplies the print column layout for a per-item sales ranking that also carries branch,
 * category, brand, supplier, stock and pricing fields. Get assembles the PrintGridColumnDTO
 * entries from literals and returns them in a fixed list order. Descriptive text columns come
 * first, then purchase and sales figures with gross profit and margin, then stock, daily average
 * sales and the two prices. Nothing is cached, so each call yields an independent list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 经营品类排行
    /// </summary>
    public class RptSupplierSaleRankingGoods : IPrintSettings
    {
        /// <summary>
        /// Get takes no input and reads no settings, so it returns the same layout, with the same
        /// visibility and widths, on every call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Text columns are left-aligned with an empty formatter; these are the item, branch,
            // category, brand, supplier, own code, unit and size columns. Quantity columns
            // (pi_qty, sale_qty, stock_qty, sale_qty_daily) use "qty". Money columns use "amount",
            // avg_rate uses "percent", and the reference purchase price uses "price". The archived
            // sale price, sale_price, uses "amount" rather than "price", so it is formatted like
            // the money totals and not like the other price column.
            List<PrintGridColumnDTO> gridcolumnlist = new List<PrintGridColumnDTO>() {                
                new  PrintGridColumnDTO(){
					// Every column centers its header and sets temp_no to -1 and sum to "0".
					// orderIndex values rise with list position but are not consecutive in this
					// layout (for example 7 is followed by 9, and 19 by 22). Code that reads them
					// should compare them rather than use them as list indexes.
					temp_no = -1,
					field="item_no",
					title="货号",
					hidden=false,
					width=80,
					orderIndex=0,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="item_name",
					title="品名",
					hidden=false,
					width=80,
					orderIndex=1,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="branch_no",
					title = "门店编码",
					hidden=false,
					width=70,
					orderIndex=2,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="branch_name",
					title = "门店名称",
					hidden=false,
					width=100,
					orderIndex=3,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="item_clsname",
					title="类别名称",
					hidden=false,
					width=100,
					orderIndex = 4,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="brand_name",
					title = "品牌名称",
					hidden=false,
					width=100,
					orderIndex = 5,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="supcust_no",
					title="供应商",
					hidden=false,
					width=90,
					orderIndex = 6,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
		        new  PrintGridColumnDTO(){
					temp_no = -1,
					field="sup_name",
					title = "供应商名称",
					hidden=false,
					width=110,
					orderIndex = 7,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
		        new  PrintGridColumnDTO(){
					temp_no = -1,
					field="item_subno",
					title="自编码",
					hidden=false,
					width=100,
					orderIndex=9,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="unit_no",
					title="单位",
					hidden=false,
					width=80,
					orderIndex=10,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="item_size",
					title="规格",
					hidden=false,
					width=80,
					orderIndex=11,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="pi_qty",
					title="进货数量",
					hidden=true,
					width=86,
					orderIndex=12,
					align="right",
					halign="center",
					formatter="qty",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="sale_qty",
					title="销售数量",
					hidden=false,
					width=86,
					orderIndex=13,
					align="right",
					halign="center",
					formatter="qty",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="sale_amt",
					title="销售金额",
					hidden=false,
					width=86,
					orderIndex=14,
					align="right",
					halign="center",
					formatter="amount",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="avg_profitamt",
					title="毛利",
					hidden=false,
					width=80,
					orderIndex=16,
					align="right",
					halign="center",
					formatter="amount",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="avg_rate",
					title="毛利率",
					hidden=false,
					width=90,
					orderIndex=17,
					align="right",
					halign="center",
					formatter="percent",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="stock_qty",
					title="库存",
					hidden=false,
					width=80,
					orderIndex=18,
					align="right",
					halign="center",
					formatter="qty",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="stock_price",
					title="库存金额",
					hidden=false,
					width=90,
					orderIndex=19,
					align="right",
					halign="center",
					formatter="amount",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="sale_qty_daily",
					title="日均销量",
					hidden=false,
					width=100,
					orderIndex=22,
					align="right",
					halign="center",
					formatter="qty",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="price",
					title="参考进价",
					hidden=false,
					width=90,
					orderIndex=23,
					align="right",
					halign="center",
					formatter="price",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="sale_price",
					title="档案售价",
					hidden=false,
					width=90,
					orderIndex=24,
					align="right",
					halign="center",
					formatter="amount",
					sum="0"
				}

            };
            // pi_qty is the only entry with hidden set to true. It stays in the returned list
            // rather than being left out, so a consumer still sees its field, width and formatter.
            // Unlike the supplier summary layouts, this list has no avg_cost_amt or kb_sale_amt
            // column, while it adds stock and price columns those layouts lack.
            return gridcolumnlist;

        }
    }
}
