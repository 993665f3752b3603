/*
 * Supplies the default column layout for an order query grid. Its columns are order number,
 * orderer and phone, branch code and name, order, payment and delivery states, order date,
 * settlement number and address. Get builds the list anew on each call.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class NBHOrderQuery : IPrintSettings
    {
        public List<Core.PrintGridColumnDTO> Get()
        {
            // All eleven columns are left-aligned and not hidden, with orderIndex running 0 to 10
            // in written order. halign and sum are never set, so both keep the DTO's defaults.
            // Several formatters repeat their field name (order_no, order_status, pay_status,
            // deal_type and flow_no). ordertel uses "mobile", order_date uses "datetime",
            // send_address uses "address", and orderman, branch_no and branch_name leave formatter
            // empty.
            var cs = new List<Core.PrintGridColumnDTO>()
            {
                new Core.PrintGridColumnDTO() {temp_no=-1, hidden=false, align="left", orderIndex=0, width=150, formatter="order_no", field="order_no", title="订单号"},
				new Core.PrintGridColumnDTO() {temp_no=-1, hidden=false, align="left", orderIndex=1, width=100, formatter="", field="orderman", title="订单人"},
				new Core.PrintGridColumnDTO() {temp_no=-1, hidden=false, align="left", orderIndex=2, width=100, formatter="mobile", field="ordertel", title="联系电话"},
				new Core.PrintGridColumnDTO() {temp_no=-1, hidden=false, align="left", orderIndex=3, width=100, formatter="", field="branch_no", title="分店编码"},
				new Core.PrintGridColumnDTO() {temp_no=-1, hidden=false, align="left", orderIndex=4, width=100, formatter="", field="branch_name", title="分店名称"},
				new Core.PrintGridColumnDTO() {temp_no=-1, hidden=false, align="left", orderIndex=5, width=100, formatter="order_status", field="order_status", title="订单状态"},
				new Core.PrintGridColumnDTO() {temp_no=-1, hidden=false, align="left", orderIndex=6, width=100, formatter="pay_status", field="pay_status", title="支付状态"},
				new Core.PrintGridColumnDTO() {temp_no=-1, hidden=false, align="left", orderIndex=7, width=100, formatter="deal_type", field="deal_type", title="配送方式"},
				new Core.PrintGridColumnDTO() {temp_no=-1, hidden=false, align="left", orderIndex=8, width=150, formatter="datetime", field="order_date", title="下单日期"},
                new Core.PrintGridColumnDTO() {temp_no=-1, hidden=false, align="left", orderIndex=9, width=150, formatter="flow_no", field="flow_no", title="结算单号"},
				new Core.PrintGridColumnDTO() {temp_no=-1, hidden=false, align="left", orderIndex=10, width=200, formatter="address", field="send_address", title="地址"},

            };
            return cs;
        }
    }
}
