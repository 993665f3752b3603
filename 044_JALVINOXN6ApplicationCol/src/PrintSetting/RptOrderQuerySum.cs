/*
 * Supplies the default print column layout for a deposit-order summary, with one row per order.
 * Get builds 18 column definitions from literals on each call. Branch, document, cashier,
 * salesperson and customer columns come first, then order_amt and pay_way. After those come the
 * delivery date, settlement flag and date, other2 and memo. No column starts hidden. Only
 * order_amt is right-aligned with amount formatting, and the three date fields use the date
 * formatter.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings; callers get the layout only through Get.
    /// </summary>
    public class RptOrderQuerySum : IPrintSettings
    {
        /// <summary>
        /// Creates and returns a new list on each call, so later calls are not affected by earlier
        /// edits.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The first 12 entries are the same as in RptOrderQueryDetail, and their widths total
            // 1060: nine columns at 80 plus flow_no 150, oper_date 100 and order_amt 90.
            List<PrintGridColumnDTO> theList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no=-1, field="branch_no",title="分店编码", hidden=false, width=80, orderIndex=0, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="branch_name",title="分店名称", hidden=false, width=80, orderIndex=1, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="flow_no",title="订金单号", hidden=false, width=150, orderIndex=2, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="oper_date",title="操作日期", hidden=false, width=100, orderIndex=3, align="center", halign="center", formatter="date",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="oper_id",title="收银员编码", hidden=false, width=80, orderIndex=4, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="oper_name",title="收银员名称", hidden=false, width=80, orderIndex=5, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="sale_name",title="营业员", hidden=false, width=80, orderIndex=5, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="cust_no",title="客户编码", hidden=false, width=80, orderIndex=6, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="cust_name",title="客户名称", hidden=false, width=80, orderIndex=7, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="cust_addr",title="客户地址", hidden=false, width=80, orderIndex=8, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="cust_tel",title="客户电话", hidden=false, width=80, orderIndex=9, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="order_amt",title="订金金额", hidden=false, width=90, orderIndex=10, align="right", halign="center", formatter="amount",sum="0"},

new PrintGridColumnDTO{temp_no=-1, field="pay_way",title="付款方式", hidden=false, width=80, orderIndex=11, align="left", halign="center", formatter="",sum="0"},

new PrintGridColumnDTO{temp_no=-1, field="out_date",title="提货日期", hidden=false, width=100, orderIndex=12, align="center", halign="center", formatter="date",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="is_tot",title="结算标志", hidden=false, width=80, orderIndex=13, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="tot_date",title="结算日期", hidden=false, width=100, orderIndex=14, align="center", halign="center", formatter="date",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="other2",title="小票单号", hidden=false, width=150, orderIndex=15, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="memo",title="备注", hidden=false, width=130, orderIndex=16, align="left", halign="center", formatter="",sum="0"},
            };
            // The list is returned in declaration order.
            return theList;

        }
    }
}
