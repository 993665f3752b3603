/*
 * Supplies the default print column layout for a payment flow report as twenty-three fixed column
 * descriptors, the longest list among these layouts. Beyond the shared branch, amount, payment,
 * rate, member and cashier columns, it adds sell_way, a payment card or coupon number, salesperson
 * code and name, the original document number for returns, region fields, a memo, a random ticket
 * number and a whole-order remark. Every entry has temp_no -1, sum "0" and a centred header.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
  /// <summary>
  /// Implements IPrintSettings through Get only, with no fields.
  /// </summary>
  public class RptPayFlowTrade:IPrintSettings
    {
        /// <summary>
        /// Constructs a new list on each call, so hiding or showing columns in one result does not
        /// affect later results.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // sale_man and sale_name are the only descriptors in these layouts with hidden set to
            // true, so they come back in the list but start out hidden. sell_way sits between
            // sale_amount and pay_amount here, while the layout without exchange rates puts it
            // after pay_name. rdm_no and remarks take width 150, like flow_no and oper_date.
            List<PrintGridColumnDTO> l_columns = new List<PrintGridColumnDTO>(){
            new PrintGridColumnDTO() {  temp_no=-1,field="branch_no", title = "分店编码",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=0 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="branch_name", title = "分店名称",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=1 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="flow_no", title = "单号",align="left",halign="center",formatter="",width=150,hidden=false, orderIndex=2 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="oper_date", title = "销售时间",align="center",halign="center",formatter="datetime",width=150,hidden=false, orderIndex=3 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="sale_amount", title = "销售金额",align="right",halign="center",formatter="amount",width=90,hidden=false, orderIndex=4 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="sell_way", title = "销售方式",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=5 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="pay_amount", title = "付款金额",align="right",halign="center",formatter="amount",width=90,hidden=false, orderIndex=6 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="pay_name", title = "付款方式",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=7 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="coin_rate", title = "汇率",align="right",halign="center",formatter="rate",width=80,hidden=false, orderIndex=8 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="pay_card", title = "付款卡(券号)",align="left",halign="center",formatter="",width=100,hidden=false, orderIndex=9 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="card_id", title = "会员ID",align="left",halign="center",formatter="",width=100,hidden=false, orderIndex=10 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="card_no", title = "会员卡号",align="left",halign="center",formatter="",width=100,hidden=false, orderIndex=11 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="vip_name", title = "会员名称",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=12 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="oper_id", title = "收银员编号",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=13 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="oper_name", title = "收银员名称",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=14 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="sale_man", title = "营业员编码",align="left",halign="center",formatter="",width=100,hidden=true, orderIndex=15 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="sale_name", title = "营业员名称",align="left",halign="center",formatter="",width=100,hidden=true, orderIndex=15 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="voucher_no", title = "退货原单号",align="left",halign="center",formatter="",width=100,hidden=false, orderIndex=15 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="branch_clsno", title = "区域编号",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=16 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="branch_clsname", title = "区域名称",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=17 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="memo", title = "备注",align="left",halign="center",formatter="",width=80,hidden=false, orderIndex=18 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="rdm_no", title = "随机票号",align="left",halign="center",formatter="",width=150,hidden=false, orderIndex=19 ,sum="0"},
            new PrintGridColumnDTO() {  temp_no=-1,field="remarks", title = "整单备注",align="left",halign="center",formatter="",width=150,hidden=false, orderIndex=20 ,sum="0"}
            
          };

            // Returns the complete list, including the two hidden salesperson entries.
            return l_columns;
        }
    }
}
