/*
 * Supplies the default print column layout for a payment flow report that is keyed to customers as
 * seventeen fixed column descriptors. Region code and name lead at orderIndex 0 and 1, ahead of
 * branch code and name, and a sheet_no column follows the receipt flow_no. Customer number, name
 * and phone take the place of the member card fields used in the sibling layouts. Every entry has
 * temp_no -1, sum "0", a centred header and hidden false.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
   /// <summary>
   /// Implements IPrintSettings through Get alone and stores nothing.
   /// </summary>
   public class RptPayFlowJC:IPrintSettings
    {
        /// <summary>
        /// Creates the list on each call, so every caller gets an independent set of descriptors.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs from 0 to 16 in list order without gaps. flow_no, sheet_no,
            // oper_date and tel_no are the widest columns at 150 each. Amounts are right-aligned
            // with "amount", coin_rate is right-aligned with "rate", oper_date is centred with
            // "datetime", and the text columns are left-aligned with an empty formatter.
            List<PrintGridColumnDTO> l_columns = new List<PrintGridColumnDTO>(){
            new PrintGridColumnDTO() {  temp_no=-1,field="branch_clsno", title = "区域编号",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=0 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="branch_clsname", title = "区域名称",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=1 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="branch_no", title = "分店编码",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=2 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="branch_name", title = "分店名称",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=3 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="flow_no", title = "小票号",align="left",halign="center",formatter="",width=150,hidden=false, orderIndex=4 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="sheet_no", title = "单号",align="left",halign="center",formatter="",width=150,hidden=false, orderIndex=5 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="oper_date", title = "销售时间",align="center",halign="center",formatter="datetime",width=150,hidden=false, orderIndex=6 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="sale_amount", title = "销售金额",align="right",halign="center",formatter="amount",width=90,hidden=false, orderIndex=7 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="pay_amount", title = "付款金额",align="right",halign="center",formatter="amount",width=90,hidden=false, orderIndex=8 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="pay_name", title = "付款方式",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=9 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="coin_rate", title = "汇率",align="right",halign="center",formatter="rate",width=80,hidden=false, orderIndex=10 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="cust_no", title = "客户编码",align="left",halign="center",formatter="",width=100,hidden=false, orderIndex=11 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="cust_name", title = "客户名称",align="left",halign="center",formatter="",width=100,hidden=false, orderIndex=12 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="tel_no", title = "联系电话",align="left",halign="center",formatter="",width=150,hidden=false, orderIndex=13 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="oper_id", title = "收银员编号",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=14 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="oper_name", title = "收银员名称",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=15 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="memo", title = "备注",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=16 ,sum="0"}
            };
            // Hands back the freshly built list.
            return l_columns;
        }
    }
}
