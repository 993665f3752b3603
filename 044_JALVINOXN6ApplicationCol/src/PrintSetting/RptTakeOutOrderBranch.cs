/*
 * Lists the print columns for a branch-and-item sales report: Get returns eleven descriptors
 * covering branch, item, quantity, price, sales, discount, purchase cost and profit, and keeps no
 * state between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 单据类型为ZD-掌上单子-门店单签门店打印接口
    /// </summary>
    public class RptTakeOutOrderBranch:IPrintSettings
    {
        /// <summary>
        /// Returns a fresh list on every call, so the caller owns it and may reorder or hide
        /// columns without affecting other calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {

            // orderIndex runs from 0 to 10 in list order. The two name columns are 185 wide and
            // every other column is 100, giving 2×185 + 9×100 = 1270. sale_qty uses qty, and
            // sale_price through profit_amt use the amount formatter with right alignment.
            // RptTakeOutOrderDetails repeats these eleven columns with order_no in front and
            // member and memo columns after, so shared columns must be edited in both places.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=0,field = "branch_no",title = "门店编号",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=185,orderIndex=1,field = "branch_name",title = "门店名称",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=2,field = "item_no",title = "货号",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=185,orderIndex=3,field = "item_name",title = "品名",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=4,field = "sale_qty",title = "数量",align="right",halign="center",formatter="qty",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=5,field = "sale_price",title = "售价",align="right",halign="center",formatter="amount",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=6,field = "sale_amt",title = "销售金额",align="right",halign="center",formatter="amount",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=7,field = "dis_amt",title = "优惠金额",align="right",halign="center",formatter="amount",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=8,field = "in_price",title = "进价",align="right",halign="center",formatter="amount",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=9,field = "in_amt",title = "进价金额",align="right",halign="center",formatter="amount",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=10,field = "profit_amt",title = "毛利",align="right",halign="center",formatter="amount",hidden=false,sum="0"}

                };

            return columns;
        }
    }
}
