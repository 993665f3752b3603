/*
 * Supplies the default print column layout for a payment flow report as sixteen fixed column
 * descriptors. They cover the branch, flow number and type, sale time, sale and payment amounts,
 * payment method, exchange rate, member card, cashier, and finally region code and name. As in the
 * sibling layouts, every entry has temp_no -1, sum "0", a centred header and hidden false.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
   /// <summary>
   /// Implements IPrintSettings with Get as its only member and keeps no state.
   /// </summary>
   public class RptPayFlowCertBag:IPrintSettings
    {
        /// <summary>
        /// Returns a newly built list on each call, so changes a caller makes to one result do not
        /// carry into the next.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // oper_date is the only centred body column and uses formatter "datetime". sale_amount
            // and pay_amount use "amount" and coin_rate uses "rate", and all three are
            // right-aligned. In this layout the memo column carries a type title and sits at
            // orderIndex 3, right after flow_no. The other pay-flow layouts give memo a remark
            // title and place it among the last columns.
            List<PrintGridColumnDTO> l_columns = new List<PrintGridColumnDTO>(){
            new PrintGridColumnDTO() {  temp_no=-1,field="branch_no", title = "分店编码",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=0 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="branch_name", title = "分店名称",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=1 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="flow_no", title = "单号",align="left",halign="center",formatter="",width=150,hidden=false, orderIndex=2, sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="memo", title = "类型",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=3 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="oper_date", title = "销售时间",align="center",halign="center",formatter="datetime",width=150,hidden=false, orderIndex=5 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="sale_amount", title = "销售金额",align="right",halign="center",formatter="amount",width=90,hidden=false, orderIndex=6 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="pay_amount", title = "付款金额",align="right",halign="center",formatter="amount",width=90,hidden=false, orderIndex=7 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="pay_name", title = "付款方式",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=8 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="coin_rate", title = "汇率",align="right",halign="center",formatter="rate",width=80,hidden=false, orderIndex=9 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="card_id", title = "会员ID",align="left",halign="center",formatter="",width=100,hidden=false, orderIndex=10 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="card_no", title = "会员卡号",align="left",halign="center",formatter="",width=100,hidden=false, orderIndex=11 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="vip_name", title = "会员名称",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=12 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="oper_id", title = "收银员编号",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=13 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="oper_name", title = "收银员名称",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=14 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="branch_clsno", title = "区域编号",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=15 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="branch_clsname", title = "区域名称",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=16 ,sum="0"}
            };
            // The caller receives the list it asked for; nothing in this class keeps a reference
            // to it.
            return l_columns;
        }
    }
}
