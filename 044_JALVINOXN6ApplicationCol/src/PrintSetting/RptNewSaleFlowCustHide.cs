/*
 * Builds the nineteen-column print layout for a sale-flow listing that puts each sale line beside
 * member, warehouse, coupon and transfer details. The one Get method creates a new list on every
 * call and returns it unchanged. The class holds no state, so the entry order and the orderIndex
 * values are everything a consumer receives.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptNewSaleFlowCustHide : IPrintSettings
    {
        /// <summary>
        /// Every column is visible, uses temp_no -1 and sum "0", and has a centred header. The only
        /// formatting is datetime, on the sale time and transfer time columns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex climbs from 0 to 18 in the same order as the entries, so reading the list
            // from top to bottom gives the printed column order, from order type to original sale
            // number. The quantity and money columns, from sale quantity to apportioned price,
            // carry an empty formatter, unlike the qty and amount formatters used by the other
            // layouts here.
            List<PrintGridColumnDTO> printGridColumnList = new List<PrintGridColumnDTO>()
            {
new PrintGridColumnDTO(){temp_no = -1,field="sell_way",title="单类型",hidden=false,width=40,orderIndex=0,align="left", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="flow_no",title="单号",hidden=false,width=150,orderIndex=1,align="left", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="oper_date",title="销售时间",hidden=false,width=100,orderIndex=2,align="left", halign="center",formatter="datetime",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="vip_name",title="会员名称",hidden=false,width=80,orderIndex=3,align="center", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="vip_mobile",title="会员手机号",hidden=false,width=80,orderIndex=4,align="center", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="branch_no",title="仓库编码",hidden=false,width=60,orderIndex=5,align="center", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="branch_name",title="仓库名称",hidden=false,width=80,orderIndex=6,align="center", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="pay_card",title="使用的WMF券",hidden=false,width=200,orderIndex=7,align="left", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="item_no",title="商品编号",hidden=false,width=100,orderIndex=8,align="left", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="item_name",title="商品名字",hidden=false,width=150,orderIndex=9,align="right", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="unit_no",title="单位",hidden=false,width=40,orderIndex=10,align="center", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="sale_qnty",title="销售数量",hidden=false,width=60,orderIndex=11,align="center", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="sale_price",title="销售单价",hidden=false,width=60,orderIndex=12,align="center", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="sale_money",title="销售金额",hidden=false,width=60,orderIndex=13,align="left", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="ticket_money",title="用券抵扣的总金额",hidden=false,width=100,orderIndex=14,align="left", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="sale_money_new",title="分摊后价格",hidden=false,width=60,orderIndex=15,align="left", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="memo",title="传输结果",hidden=false,width=80,orderIndex=16,align="left", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="transfer_date",title="传输时间",hidden=false,width=100,orderIndex=17,align="left", halign="center",formatter="datetime",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="voucher_no",title="原销售单",hidden=false,width=150,orderIndex=18,align="left", halign="center",formatter="",sum="0"}

            };

            // The list goes back exactly as the initializer filled it. Nothing is cached, so edits
            // a caller makes stay in that caller's copy.
            return printGridColumnList;
        }
    }
}
