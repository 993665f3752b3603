/*
 * Defines the seventeen print columns for a salesperson commission detail report. They cover
 * branch, salesperson and item identity, then sales figures, commission amounts and rates,
 * share-of-branch ratios and the plan memo. Get returns a new list on each call, and the class
 * keeps no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSaleManPercentagePlanDeductDetail : IPrintSettings
    {
        /// <summary>
        /// Unlike the other layouts here, these entries never assign sum, so each column keeps
        /// whatever default PrintGridColumnDTO gives that property. Percent formatting covers the
        /// commission rate and the three columns for this branch's share of quantity, sales and
        /// commission.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 16 in entry order. The eight identity columns, from branch code
            // to item size, align left. The remaining nine align right; the last of them,
            // plan_memo, has no formatter and a width of 220.
            List<PrintGridColumnDTO> printGridColumnList = new List<PrintGridColumnDTO>()
            {
new PrintGridColumnDTO(){temp_no = -1,field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=0}
,new PrintGridColumnDTO(){temp_no = -1,field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=1}
,new PrintGridColumnDTO(){temp_no = -1,field="sale_man",title="营业员编号",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=2}
,new PrintGridColumnDTO(){temp_no = -1,field="sale_name",title="营业员名称",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=3}
,new PrintGridColumnDTO(){temp_no = -1,field="item_no",title="货号",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=4}
,new PrintGridColumnDTO(){temp_no = -1,field="item_name",title="品名",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=5}
,new PrintGridColumnDTO(){temp_no = -1,field="unit_no",title="单位",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=6}
,new PrintGridColumnDTO(){temp_no = -1,field="item_size",title="规格",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=7}
,new PrintGridColumnDTO(){temp_no = -1,field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",hidden=false,orderIndex=8}
,new PrintGridColumnDTO(){temp_no = -1,field="sale_money",title="销售金额",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=9}
,new PrintGridColumnDTO(){temp_no = -1,field="deduct_amt",title="销售提成金额",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=10}
,new PrintGridColumnDTO(){temp_no = -1,field="deduct_rate",title="提成比率",width=90,align="right",halign="center",formatter="percent",hidden=false,orderIndex=11}
,new PrintGridColumnDTO(){temp_no = -1,field="sale_qty_rate",title="销售数量本店占比",width=120,align="right",halign="center",formatter="percent",hidden=false,orderIndex=12}
,new PrintGridColumnDTO(){temp_no = -1,field="sale_money_rate",title="销售金额本店占比",width=120,align="right",halign="center",formatter="percent",hidden=false,orderIndex=13}
,new PrintGridColumnDTO(){temp_no = -1,field="deduct_amt_rate",title="提成金额本店占比",width=120,align="right",halign="center",formatter="percent",hidden=false,orderIndex=14}
,new PrintGridColumnDTO(){temp_no = -1,field="break_amt",title="分成提成金额",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=15}
,new PrintGridColumnDTO(){temp_no = -1,field="plan_memo",title="方案及备注",width=220,align="right",halign="center",formatter="",hidden=false,orderIndex=16}

            };

            return printGridColumnList;
        }
    }
}
