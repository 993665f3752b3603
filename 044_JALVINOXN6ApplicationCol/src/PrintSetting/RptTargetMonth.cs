/*
 * Defines the print columns for the monthly sales target report. Get returns a new list with
 * year/month, branch code and name, the target amount month_aim, the sold amount month_sell2 and
 * the completion rate in the column whose field is percent.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptTargetMonth : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The two money columns use "amount" and the rate column uses "percent", all
            // right-aligned. The three leading identifier columns are left-aligned text with no
            // formatter.
            List<PrintGridColumnDTO> gridcolumnlist = new List<PrintGridColumnDTO>() {             

                   new  PrintGridColumnDTO(){
					// Every entry keeps temp_no -1, hidden false, a centered header and sum "0",
					// and orderIndex runs from 0 to 5 in list order. The value columns are wider
					// (120) than the identifier columns (80 and 110).
					temp_no = -1,
					field="year_month",
					title="年/月",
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
					field="branch_no",
					title="分店编码",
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
					field="branch_name",
					title="分店名称",
					hidden=false,
					width=110,
					orderIndex=2,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                  new  PrintGridColumnDTO(){
					temp_no = -1,
					field="month_aim",
					title="销售目标",
					hidden=false,
					width=120,
					orderIndex=3,
					align="right",
					halign="center",
					formatter="amount",
					sum="0"
				},
                  new  PrintGridColumnDTO(){
					temp_no = -1,
					field="month_sell2",
					title="已销售金额",
					hidden=false,
					width=120,
					orderIndex=4,
					align="right",
					halign="center",
					formatter="amount",
					sum="0"
				},
                  new  PrintGridColumnDTO(){
					temp_no = -1,
					field="percent",
					title="目标完成率",
					hidden=false,
					width=120,
					orderIndex=5,
					align="right",
					halign="center",
					formatter="percent",
					sum="0"
				}


            };
            return gridcolumnlist;

        }
    }
}
