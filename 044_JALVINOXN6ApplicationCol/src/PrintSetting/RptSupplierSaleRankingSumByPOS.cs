/*
 * Describes the print columns for a sales analysis grouped by branch and supplier. Get returns a
 * freshly built list whose first two entries are the branch code and branch name. After them come
 * the supplier and sales columns also used in RptSupplierSaleRankingSum, without kb_sale_amt. All
 * values are literals, so the layout is identical on every call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 门店、供应商销售分析
    /// </summary>
    public class RptSupplierSaleRankingSumByPOS : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The branch columns are 70 and 100 wide. The supplier and sales columns that follow
            // keep the widths, alignments and formatters they have in the supplier summary layout.
            List<PrintGridColumnDTO> gridcolumnlist = new List<PrintGridColumnDTO>() {                
                new  PrintGridColumnDTO(){
					// Every entry sets temp_no -1, hidden false, header alignment "center" and sum
					// "0". Columns differ only in field, title, width, orderIndex, cell alignment
					// and formatter. Left-aligned text columns carry an empty formatter;
					// right-aligned ones use "qty", "amount" or "percent".
					temp_no = -1,
					field="branch_no",
					title = "门店编码",
					hidden=false,
					width=70,
					orderIndex=0,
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
					orderIndex=1,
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
				}

            };
            // The list ends with sale_wayname, a left-aligned text column. This layout has no
            // kb_sale_amt entry, so a grid built from it shows branch and supplier sales without
            // that amount.
            return gridcolumnlist;

        }
    }
}
