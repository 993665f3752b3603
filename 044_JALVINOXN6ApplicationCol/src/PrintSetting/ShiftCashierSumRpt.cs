/*
 * Supplies the default column layout for a summary grid keyed by shift, operator and branch. It
 * lists payment method, exchange rate, amount, and the amount converted at that rate. Get builds a
 * fresh list of ten columns on every call.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class ShiftCashierSumRpt : IPrintSettings
    {
        public List<Core.PrintGridColumnDTO> Get()
        {
            // This one local supplies the -1 for every column's temp_no, so changing it here
            // changes all ten at once. Because it is declared decimal, the DTO's temp_no property
            // must accept a decimal value.
            decimal temp_no = -1;
            // orderIndex runs 0 to 4, then 6, 6, 7, 8 and 9, so pay_way and pay_name share 6 and
            // none uses 5. The three numeric columns (coin_rate, sale_amt and sale_amt_rmb) are
            // right-aligned with formatter "amount". No column here sets sum, so each keeps the
            // DTO default.
            var cs = new List<Core.PrintGridColumnDTO>()
            {
				new Core.PrintGridColumnDTO() {temp_no=temp_no, field="shift_no",title="班次",width=80,align="left", halign="center",formatter="",hidden=false,orderIndex=0},
				new Core.PrintGridColumnDTO() {temp_no=temp_no, field="oper_id",title="操作员",width=80,align="left", halign="center",formatter="",hidden=false,orderIndex=1},
                new Core.PrintGridColumnDTO() {temp_no=temp_no, field="oper_name",title="操作员名称",width=140,align="left", halign="center",formatter="",hidden=false,orderIndex=2},
				new Core.PrintGridColumnDTO() {temp_no=temp_no, field="branch_no",title="门店编号",width=100,align="left", halign="center",formatter="",hidden=false,orderIndex=3},
                new Core.PrintGridColumnDTO() {temp_no=temp_no, field="branch_name",title="门店名称",width=100,align="left", halign="center",formatter="",hidden=false,orderIndex=4},
                new Core.PrintGridColumnDTO() {temp_no=temp_no, field="pay_way",title="付款方式",width=100,align="left", halign="center",formatter="",hidden=false,orderIndex=6},
                new Core.PrintGridColumnDTO() {temp_no=temp_no, field="pay_name",title="付款方式名称",width=140,align="left", halign="center",formatter="",hidden=false,orderIndex=6},
                new Core.PrintGridColumnDTO() {temp_no=temp_no, field="coin_rate",title="汇率",width=60,align="right", halign="center",formatter="amount",hidden=false,orderIndex=7},
				new Core.PrintGridColumnDTO() {temp_no=temp_no, field="sale_amt",title="金额",width=100,align="right", halign="center",formatter="amount",hidden=false,orderIndex=8 },
				new Core.PrintGridColumnDTO() {temp_no=temp_no, field="sale_amt_rmb",title="折合人民币",width=100,align="right", halign="center",formatter="amount",hidden=false,orderIndex=9}

            };
            // Returns the caller's own copy; nothing is cached between calls.
            return cs;
        }
    }
}
