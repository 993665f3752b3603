/*
 * Supplies print columns for the supplier sales ranking. Get builds and returns a new list of nine
 * PrintGridColumnDTO entries: supplier code and name, sales quantity and amount, avg_cost_amt,
 * avg_profitamt, avg_rate, sale_wayname and kb_sale_amt. No state is kept between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 供应商销售排行
    /// </summary>
    public class RptSupplierSaleRankingTop : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // These entries match RptSupplierSaleRankingSum exactly, including widths and
            // orderIndex values, so both reports print the same columns. Changing one class does
            // not alter the other.
            List<PrintGridColumnDTO> gridcolumnlist = new List<PrintGridColumnDTO>() {                
                new  PrintGridColumnDTO(){
					// Left-aligned entries carry an empty formatter, and right-aligned ones name a
					// numeric format. sale_qty uses "qty", avg_rate uses "percent", and sale_amt,
					// avg_cost_amt, avg_profitamt and kb_sale_amt use "amount". All headers are
					// centered and every sum is "0".
					temp_no = -1,
					field="supcust_no",
					title="供应商",
					hidden=false,
					width=90,
					orderIndex=0,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="sup_name",
					title="供应商名称",
					hidden=false,
					width=90,
					orderIndex=1,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="sale_qty",
					title="销售数量",
					hidden=false,
					width=80,
					orderIndex=2,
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
					orderIndex=3,
					align="right",
					halign="center",
					formatter="amount",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="avg_cost_amt",
					title="销售成本",
					hidden=false,
					width=79,
					orderIndex=5,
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
					width=79,
					orderIndex=5,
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
					width=79,
					orderIndex=6,
					align="right",
					halign="center",
					formatter="percent",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="sale_wayname",
					title="经营方式",
					hidden=false,
					width=90,
					orderIndex=7,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="kb_sale_amt",
					title="销售扣补金额",
					hidden=false,
					width=90,
					orderIndex=8,
					align="right",
					halign="center",
					formatter="amount",
					sum="0"
				}

            };
            return gridcolumnlist;

        }
    }
}
