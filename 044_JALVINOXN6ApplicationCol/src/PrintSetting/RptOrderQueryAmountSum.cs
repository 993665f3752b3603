/*
 * Supplies the default print column layout for a deposit-order amount summary. Get builds 18
 * column definitions from literals on each call. They cover branch, document, cashier,
 * salesperson, customer, payment, date and settlement fields. Only order_amt is right-aligned with
 * amount formatting, and the three date fields are centered with the date formatter. No column
 * starts hidden. Compared with the RptOrderQuerySum layout, this one adds pay_name next to pay_way
 * and omits other2.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings; the layout is only read through Get.
    /// </summary>
    public class RptOrderQueryAmountSum : IPrintSettings
    {
        /// <summary>
        /// Builds a new list on each call, so callers may change or reorder the result freely.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // All 18 columns are visible, with temp_no -1 and sum "0". Worked widths: twelve
            // columns at 80 give 960, and flow_no 150, oper_date 100, order_amt 90, out_date 100,
            // tot_date 100 and memo 130 add 670, for a total printed width of 1630.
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
new PrintGridColumnDTO{temp_no=-1, field="pay_name",title="支付方式", hidden=false, width=80, orderIndex=11, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="pay_way",title="付款方式", hidden=false, width=80, orderIndex=11, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="out_date",title="订金日期", hidden=false, width=100, orderIndex=12, align="center", halign="center", formatter="date",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="is_tot",title="结算标志", hidden=false, width=80, orderIndex=13, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="tot_date",title="结算日期", hidden=false, width=100, orderIndex=14, align="center", halign="center", formatter="date",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="memo",title="备注", hidden=false, width=130, orderIndex=16, align="left", halign="center", formatter="",sum="0"},
            };
            // The list is returned in declaration order.
            return theList;
        }
    }
}
