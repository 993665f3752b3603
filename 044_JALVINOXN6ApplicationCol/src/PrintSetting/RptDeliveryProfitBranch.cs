/*
 * Supplies the default print-grid layout for a per-branch delivery profit report. Get builds nine
 * column definitions and returns them in a new list: two text columns that identify the branch,
 * then seven numeric transfer-out and transfer-in columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Keeps no state, so every instance returns the same layout.
    /// </summary>
    public class RptDeliveryProfitBranch : IPrintSettings
    {

        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs from 0 to 8 in list order, so inserting a column means renumbering
            // every column after it. The widths add up to 80 + 120 + 7 × 90 = 830.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>(){
				new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="mo_qty",title="调出数量",hidden=false,width=90,orderIndex=2,align="right",halign="center",formatter="qty",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="mo_costamt",title="调出成本",hidden=false,width=90,orderIndex=3,align="right",halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="mo_amt",title="调出金额",hidden=false,width=90,orderIndex=4,align="right",halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="mo_costprofit",title="调出毛利",hidden=false,width=90,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="mo_costrate",title="调出毛利率",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="percent",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="mi_qty",title="调入数量",hidden=false,width=90,orderIndex=7,align="right",halign="center",formatter="qty",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="mi_amt",title="调入金额",hidden=false,width=90,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"}
			};
            // A new list is built on every call, so a caller that edits it does not change what
            // later calls return.
            return columns;
        }
    }
}
