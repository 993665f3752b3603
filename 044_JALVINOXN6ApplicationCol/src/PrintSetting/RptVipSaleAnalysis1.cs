/*
 * Supplies the print-grid column layout for a per-branch membership and sales report. It starts
 * with branch number and name. Member counts follow: total, lost, new, members at a set purchase
 * count and members at a set amount. Then come branch and member sale amounts with the member
 * share, and branch and member order counts with the member share. Get returns a new list of
 * thirteen columns on each call and holds no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings and declares no fields.
    /// </summary>
    public class RptVipSaleAnalysis1:IPrintSettings
    {
        /// <summary>
        /// orderIndex runs from 0 to 12 and matches list position, so inserting a column means
        /// renumbering the ones after it.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Each share column directly follows the two values it compares: sum_amt and vip_amt
            // precede vip_amt_rate, and sum_count and vip_count precede vip_count_rate. The share
            // columns use the "rate" formatter, while RptVipRFMAnalysisLatitude uses "percent" for
            // its shares. These are distinct key strings, and this class does not map one to the
            // other.
            var ps = new List<PrintGridColumnDTO>() {
                    new PrintGridColumnDTO(){
                        // Only branch_no and branch_name are left aligned with an empty formatter.
                        // The other eleven are right aligned: seven counts use "qty", two amounts
                        // use "amount" and two shares use "rate". Every entry is 100 wide, with
                        // temp_no -1, hidden false, halign "center" and sum "0".
                        temp_no=-1,
                        field="branch_no",
                        title="门店编号",
                        hidden=false,
                        width=100,
                        orderIndex=0,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="branch_name",
                        title="门店名称",
                        hidden=false,
                        width=100,
                        orderIndex=1,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="vip_qty",
                        title="门店会员数",
                        hidden=false,
                        width=100,
                        orderIndex=2,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="vip_lost_qty",
                        title="会员流失数",
                        hidden=false,
                        width=100,
                        orderIndex=3,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="vip_add_qty",
                        title="会员新增数",
                        hidden=false,
                        width=100,
                        orderIndex=4,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="vip_setci_qty",
                        title="特定次数会员数",
                        hidden=false,
                        width=100,
                        orderIndex=5,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="vip_setamt_qty",
                        title="特定金额会员数",
                        hidden=false,
                        width=100,
                        orderIndex=6,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="sum_amt",
                        title="门店消费金额",
                        hidden=false,
                        width=100,
                        orderIndex=7,
                        align="right",
                        halign="center",
                        formatter="amount",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="vip_amt",
                        title="会员消费金额",
                        hidden=false,
                        width=100,
                        orderIndex=8,
                        align="right",
                        halign="center",
                        formatter="amount",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="vip_amt_rate",
                        title="会员消费金额占比",
                        hidden=false,
                        width=100,
                        orderIndex=9,
                        align="right",
                        halign="center",
                        formatter="rate",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="sum_count",
                        title="门店消费单数",
                        hidden=false,
                        width=100,
                        orderIndex=10,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="vip_count",
                        title="会员消费单数",
                        hidden=false,
                        width=100,
                        orderIndex=11,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"
                    },
                    new PrintGridColumnDTO(){
                        temp_no=-1,
                        field="vip_count_rate",
                        title="会员消费单数占比",
                        hidden=false,
                        width=100,
                        orderIndex=12,
                        align="right",
                        halign="center",
                        formatter="rate",
                        sum="0"
                    }
                };

            // Returned in declaration order without sorting.
            return ps;
        }
    }
}
