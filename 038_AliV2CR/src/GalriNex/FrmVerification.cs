using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AliV2CR;
using Newtonsoft.Json;
using ZalreNo;

namespace GalriNex
{
    /// <summary>
    /// Order verification (核销): lists the history orders of today and yesterday; up/down selects, Enter or F3 queries
    /// the selected order at the payment centre, F4 goes to the order-number box, F5 filters the list by it (part of the
    /// number is enough), F1 or Esc returns to payment. A paid order fills the product's result and closes with OK.
    /// </summary>
    public class FrmVerification : Form
    {
        private readonly ZalreNoInfo payinfo;
        private readonly PayReturnToProduct RT;
        private readonly List<history_order> orders = new List<history_order>();
        private readonly ListBox lstOrders = new ListBox();
        private readonly TextBox txtOrderNo = new TextBox();
        private readonly Label lblMsg = new Label();

        public FrmVerification(ZalreNoInfo payinfo, PayReturnToProduct rt)
        {
            this.payinfo = payinfo;
            RT = rt;
            Text = "订单核销";
            ClientSize = new Size(520, 360);
            StartPosition = FormStartPosition.CenterScreen;
            // Lets the form handle keys first, so F5 or Enter work while the order-number box has
            // focus.
            KeyPreview = true;
            TopMost = true;
            txtOrderNo.SetBounds(10, 10, 500, 24);
            lstOrders.SetBounds(10, 40, 500, 250);
            lblMsg.SetBounds(10, 296, 500, 60);
            lblMsg.Text = "上下键选择，回车或点击核销键(F3)。按F4后输入单号，按F5检索订单（可模糊查询）。F1返回支付。";
            Controls.AddRange(new Control[] { txtOrderNo, lstOrders, lblMsg });
            KeyDown += FrmVerification_KeyDown;
            // Today is loaded before yesterday, so today's orders are listed first.
            Load += (s, e) => { LoadOrders(DateTime.Now); LoadOrders(DateTime.Now.AddDays(-1)); ShowOrders(""); lstOrders.Focus(); };
        }

        private void LoadOrders(DateTime day)
        {
            string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
            string file = Path.Combine(Path.Combine(dir, GParam.HistoryOrderDirName), GParam.HistoryOrderTxtPrefix + day.ToString("yyyy-MM-dd") + ".txt");
            try
            {
                if (File.Exists(file))
                {
                    List<history_order> list = JsonConvert.DeserializeObject<List<history_order>>(File.ReadAllText(file));
                    if (list != null)
                    {
                        // Reversed so that, within a day, the last entry in the file comes first.
                        list.Reverse();
                        orders.AddRange(list);
                    }
                }
            }
            catch (Exception ex)
            {
                // An unreadable file is logged and skipped; the other day still loads.
                GLog.WLog("FrmVerification LoadOrders:" + ex.Message);
            }
        }

        private void ShowOrders(string filter)
        {
            lstOrders.Items.Clear();
            foreach (history_order o in orders)
            {
                // The filter is a plain substring match. An order with no number shows only when
                // there is no filter.
                if (string.IsNullOrEmpty(filter) || (o.out_trade_no ?? "").Contains(filter))
                {
                    lstOrders.Items.Add(new OrderItem(o));
                }
            }
            if (lstOrders.Items.Count > 0)
            {
                // Selects the first entry so Enter can verify at once.
                lstOrders.SelectedIndex = 0;
            }
        }

        private void FrmVerification_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    txtOrderNo.Focus();
                    txtOrderNo.SelectAll();
                    break;
                case Keys.F5:
                    ShowOrders(txtOrderNo.Text.Trim());
                    lstOrders.Focus();
                    break;
                case Keys.Return:
                case Keys.F3:
                    Verify();
                    break;
                case Keys.F1:
                case Keys.Escape:
                    // Setting DialogResult closes the modal form.
                    DialogResult = DialogResult.Cancel;
                    break;
            }
        }

        private void Verify()
        {
            OrderItem item = lstOrders.SelectedItem as OrderItem;
            if (item == null)
            {
                return;
            }
            // Queries with a copy so the caller's payinfo keeps its own order fields.
            ZalreNoInfo query = payinfo.ShallowCopy();
            query.interface_type = 3;
            query.out_trade_no = item.Order.out_trade_no;
            query.trade_no = item.Order.trade_no;
            query.pay_way = item.Order.pay_way;
            query.total_amount = item.Order.total_amount;
            new PayMain().OrderQuery(query, RT);
            // Only tradeflag 1 closes the form with OK. Any other value leaves it open for another
            // try.
            if (RT.tradeflag == 1)
            {
                RT.PayClientOperType = PayClientOperType.QueryOrder;
                // Keeps the wallet from the reply and falls back to the one saved with the order.
                if (string.IsNullOrEmpty(RT.mobile_pay_way))
                {
                    RT.mobile_pay_way = item.Order.pay_way;
                }
                DialogResult = DialogResult.OK;
                return;
            }
            // Shows trade_status, or msg when the reply has no status.
            lblMsg.Text = "订单" + item.Order.out_trade_no + "未支付成功：" + (RT.trade_status ?? RT.msg ?? "");
        }

        private class OrderItem
        {
            public readonly history_order Order;

            public OrderItem(history_order order) { Order = order; }

            public override string ToString()
            {
                return Order.order_time.ToString("MM-dd HH:mm:ss") + "  " + Order.out_trade_no + "  " + Order.pay_way + "  " + Order.total_amount;
            }
        }
    }
}
