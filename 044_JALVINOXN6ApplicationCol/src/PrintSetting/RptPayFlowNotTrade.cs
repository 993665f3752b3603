/*
 * Supplies the default print column layout for a payment flow report as eleven fixed column
 * descriptors, the shortest list among these layouts. It has no exchange-rate, member, customer or
 * region columns, and it adds sell_way after the payment method. Every entry has temp_no -1, sum
 * "0", a centred header and hidden false.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
   /// <summary>
   /// Implements IPrintSettings with a single Get method and no state.
   /// </summary>
   public class RptPayFlowNotTrade:IPrintSettings
    {
        /// <summary>
        /// Builds a fresh list per call, so the caller may change the result freely.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex matches list position from 0 to 10. oper_date is centred with "datetime",
            // and sale_amount and pay_amount are right-aligned with "amount".
            List<PrintGridColumnDTO> l_columns = new List<PrintGridColumnDTO>(){
            new PrintGridColumnDTO() {  temp_no=-1,field="branch_no", title = "分店编码",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=0 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="branch_name", title = "分店名称",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=1 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="flow_no", title = "单号",align="left",halign="center",formatter="",width=150,hidden=false, orderIndex=2 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="oper_date", title = "销售时间",align="center",halign="center",formatter="datetime",width=150,hidden=false, orderIndex=3 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="sale_amount", title = "销售金额",align="right",halign="center",formatter="amount",width=90,hidden=false, orderIndex=4 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="pay_amount", title = "付款金额",align="right",halign="center",formatter="amount",width=90,hidden=false, orderIndex=5 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="pay_name", title = "付款方式",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=6 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="sell_way", title = "销售方式",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=7 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="oper_id", title = "收银员编号",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=8 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="oper_name", title = "收银员名称",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=9 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="memo", title = "备注",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=10 ,sum="0"}
            };
            // Returns the new list.
            return l_columns;
        }
    }
}
