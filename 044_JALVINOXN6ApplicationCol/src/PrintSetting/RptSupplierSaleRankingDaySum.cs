/*
 * Builds the column layout for a supplier sales report broken down by day. A single Get call
 * assembles a fixed list of PrintGridColumnDTO entries and returns it through the IPrintSettings
 * contract. Each entry sets a field, a header title, a width, a position, the cell and header
 * alignment, and a display formatter. No state is kept between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSupplierSaleRankingDaySum : IPrintSettings
    {
        /// <summary>
        /// Each call constructs a new list from literals. A caller that edits, reorders or removes
        /// the returned columns therefore does not change what the next call returns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> gridcolumnlist = new List<PrintGridColumnDTO>() {                
                new  PrintGridColumnDTO(){
					// Every entry in this list uses temp_no -1, hidden false, header alignment
					// "center" and sum "0". Only field, title, width, orderIndex, cell alignment
					// and formatter differ between columns. Text columns pair left alignment with
					// an empty formatter, and numeric columns pair right alignment with "qty",
					// "amount" or "percent".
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
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="oper_date",
					title="日期",
					hidden=false,
					width=90,
					orderIndex=8,
					align="right",
					halign="center",
					formatter="",
					sum="0"
				}

            };
            // The last entry, oper_date, is the only column here that RptSupplierSaleRankingSum
            // lacks; the other nine match that list field for field. It is right-aligned like the
            // numeric columns but has an empty formatter, so no qty, amount or percent format is
            // named for it.
            return gridcolumnlist;

        }
    }
}
