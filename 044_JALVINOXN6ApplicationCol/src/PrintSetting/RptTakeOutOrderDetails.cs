/*
 * Lists the print columns for an order-level detail report: Get returns sixteen descriptors. They
 * start with order_no, then cover branch and item identity and the sales, discount, cost and
 * profit figures, and end with member and memo columns. No state is kept between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 单据类型为ZD-掌上单子-门店单签所有单据打印接口
    /// </summary>
    public class RptTakeOutOrderDetails:IPrintSettings
    {
        /// <summary>
        /// Creates a new list per call, so the returned objects belong to the caller and are not
        /// shared with later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The columns from branch_no to profit_amt are the same fields as in
            // RptTakeOutOrderBranch, each moved up one orderIndex because order_no takes index 0;
            // for example, sale_amt is 6 there and 7 here. card_id, card_no and vip_name are
            // left-aligned with no formatter, and memo is the widest at 190. Widths add up to
            // 150+100+185+100+185+7×100+3×100+190 = 1910, against 1270 for the branch layout.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO() {temp_no = -1,width=150,orderIndex=0,field = "order_no",title = "订单号",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=1,field = "branch_no",title = "门店编号",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=185,orderIndex=2,field = "branch_name",title = "门店名称",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=3,field = "item_no",title = "货号",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=185,orderIndex=4,field = "item_name",title = "品名",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=5,field = "sale_qty",title = "数量",align="right",halign="center",formatter="qty",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=6,field = "sale_price",title = "售价",align="right",halign="center",formatter="amount",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=7,field = "sale_amt",title = "销售金额",align="right",halign="center",formatter="amount",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=8,field = "dis_amt",title = "优惠金额",align="right",halign="center",formatter="amount",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=9,field = "in_price",title = "进价",align="right",halign="center",formatter="amount",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=10,field = "in_amt",title = "进价金额",align="right",halign="center",formatter="amount",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=11,field = "profit_amt",title = "毛利",align="right",halign="center",formatter="amount",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=12,field = "card_id",title = "会员ID",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=13,field = "card_no",title = "会员卡号",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=14,field = "vip_name",title = "会员名称",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=190,orderIndex=15,field = "memo",title = "备注",align="left",halign="center",formatter="",hidden=false,sum="0"}

                };

            // The list is returned as built, in the same sequence as orderIndex 0 to 15.
            return columns;
        }
    }
}
