/*
 * Supplies the default print-grid layout for a delivery profit report broken down by sheet. Get
 * returns ten columns in a new list: the sending organisation, the franchise store and the sheet
 * number, followed by delivery quantity, delivery amount, cost, gross profit and margin.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless. Its field names use the fbranch_ and tbranch_ prefixes rather than the branch_
    /// keys of the branch, brand and class layouts.
    /// </summary>
    public class RptDeliveryProfitBySheet : IPrintSettings
    {

        /// <summary>
        /// Text columns align left and numbers align right. sheet_no is the only column that uses
        /// the "sheetNo" formatter, and at 150 it is also the widest.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs from 0 to 9 in list order. The widths total 80 + 120 + 80 + 120 +
            // 150 + 3 × 90 + 2 × 80 = 980.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>(){
				new PrintGridColumnDTO(){temp_no=-1,field="fbranch_no",title="机构编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="fbranch_name",title="机构名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="tbranch_no",title="加盟店编码",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="tbranch_name",title="加盟店名称",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="sheet_no",title="单号",hidden=false,width=150,orderIndex=4,align="left",halign="center",formatter="sheetNo",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="real_qty",title="配送数量",hidden=false,width=90,orderIndex=5,align="right",halign="center",formatter="qty",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="sub_amt",title="配送金额",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="cost_amt",title="成本金额",hidden=false,width=90,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="profit_amt",title="毛利",hidden=false,width=80,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="profit_per",title="毛利率",hidden=false,width=80,orderIndex=9,align="right",halign="center",formatter="percent",sum="0"}
			};
            // A new list is created on each call.
            return columns;
        }
    }
}
