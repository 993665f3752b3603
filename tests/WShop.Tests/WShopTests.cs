using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using PubWShopForm;
using PubWShopFunc;
using PubWShopFunc.V3;
using PubWShopFunc.V3.Dto;
using WShopService;
using Xunit;

public class WShopTests
{
    const string Key = "1234567890abcdef", Offset = "fedcba0987654321";
    readonly List<string> _msgs = new List<string>();

    WShopServer Start()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        var srv = new WShopServer().Start(port);
        WShopSetting.ServiceUrl = srv.Url;
        srv.Shops["S1"] = new[] { Key, Offset };
        return srv;
    }

    void Msg(string m) { lock (_msgs) _msgs.Add(m); }
    static T Ctl<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];
    static JObject J(object o) => JObject.FromObject(o);

    UpdateOrderDeliverRequest Ship(UpdateOrderDeliverRequest order, int dealType = 0, string branchNo = "", long manId = 0, Keys key = Keys.None)
    {
        UpdateOrderDeliverRequest raised = null;
        using (var f = new FrmWOrderExpress(order, Msg, false, branchNo, dealType) { localDeliveryManId = manId })
        {
            f.EventUpdateOrderDeliver += r => raised = r;
            f.Show();
            typeof(FrmWOrderExpress).GetMethod("FrmWOrderExpress_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, new KeyEventArgs(key) });
            Ctl<TextBox>(f, "txtBoxExpressNo").Text = "SF123";
            Ctl<Button>(f, "btnOK").PerformClick();
        }
        return raised;
    }

    [Fact]
    public void ShipOrderByCourier_SendsDeliverAndRaisesEvent_SecondTimeAlreadyShipped()
    {
        using (var srv = Start())
        {
            srv.Express.Add(J(new { shopid = "S1", Id = 11, expressname = "顺丰" }));
            srv.Staff.Add(J(new { shopid = "S1", id = 7, staff_name = "张三", staff_tel = "138", branchNos = "" }));
            var order = new UpdateOrderDeliverRequest { orderno = "W001", shopid = "S1" };

            Assert.Same(order, Ship(order));
            Assert.Empty(_msgs);
            var sent = srv.Orders["W001"];
            Assert.Equal(1, (int)sent["delivery_type"]);
            Assert.Equal(11, (long)sent["express_company"]);
            Assert.Equal("SF123", (string)sent["other_express_no"]);
            Assert.Null(order.transmissionStatus);

            Ship(order);
            Assert.Equal("1", order.transmissionStatus);
        }
    }

    [Fact]
    public void ShipOrderInHouse_KeepsBranchStaffAndPreselectsLocalMan()
    {
        using (var srv = Start())
        {
            srv.Express.Add(J(new { shopid = "S1", Id = 11, expressname = "顺丰" }));
            srv.Staff.Add(J(new { shopid = "S1", id = 5, staff_name = "李四", staff_tel = "137", branchNos = "01" }));
            srv.Staff.Add(J(new { shopid = "S1", id = 7, staff_name = "张三", staff_tel = "138", branchNos = "01,02" }));
            var order = new UpdateOrderDeliverRequest { orderno = "W002", shopid = "S1" };

            Assert.NotNull(Ship(order, dealType: 1, branchNo: "02", manId: 7));
            Assert.Equal(2, order.delivery_type);
            Assert.Equal(7, order.delivery_man);
            Assert.Equal("张三", order.delivery_man_name);
            Assert.Equal("138", order.delivery_tel);
            Assert.Equal(7, (long)srv.Orders["W002"]["delivery_man"]);
        }
    }

    [Fact]
    public void ShipOrderLockedToCourier_F3KeepsCourier()
    {
        using (var srv = Start())
        {
            srv.Express.Add(J(new { shopid = "S1", Id = 11, expressname = "顺丰" }));
            srv.Staff.Add(J(new { shopid = "S1", id = 7, staff_name = "张三", staff_tel = "138", branchNos = "" }));
            var order = new UpdateOrderDeliverRequest { orderno = "W004", shopid = "S1" };

            Assert.NotNull(Ship(order, dealType: 3, key: Keys.F3));
            Assert.Equal(1, (int)srv.Orders["W004"]["delivery_type"]);
        }
    }

    [Fact]
    public void ShipOrder_NoCourierChosen_IsRefusedBeforeSending()
    {
        using (var srv = Start())
        {
            var order = new UpdateOrderDeliverRequest { orderno = "W003", shopid = "S1" };

            Assert.Null(Ship(order));
            Assert.Contains("快递公司列表没有获取到，请在微商城添加快递公司信息。", _msgs);
            Assert.Equal("没有选择快递公司,请选择快递公司后配送。", _msgs.Last());
            Assert.Empty(srv.Orders);
        }
    }

    static DataTable LossTable()
    {
        var dt = new DataTable();
        foreach (var c in "chk_no,upload_flag,flow_no,card_id,lottery_activity_id,times,openid,branch_no,order_amount".Split(','))
            dt.Columns.Add(c);
        dt.Rows.Add("0", "0", "F1", "C1", "A1", "2", "o1", "01", "50.00");
        dt.Rows.Add("0", "1", "F2", "C2", "A1", "1", "o2", "01", "8");
        return dt;
    }

    List<string> Upload(DataTable dt, string key, List<string> updated, List<string> lossDone)
    {
        var queries = new List<string>();
        var req = new WShopRequest { shopid = "S1", key = key, offset = Offset };
        using (var f = new FrmVipLotteryLoss("抽奖", Msg, req))
        {
            f.EventGetAwardLoss += (string flow, string start, string end, string flag, out DataTable t) => { queries.Add(flag); t = dt; };
            f.EventGetAwardLottery += (id, flow) => { var t = new DataTable(); t.Columns.Add("sale_amount"); t.Rows.Add("12.34"); return t; };
            f.EventUpdateAward += (flows, fla) => updated.AddRange(flows);
            f.EventUpdateLotteryLoss += flows => lossDone.AddRange(flows);
            f.Show();
            Ctl<Button>(f, "btnQuery").PerformClick();
            Ctl<Button>(f, "buttonEx1").PerformClick();
        }
        return queries;
    }

    [Fact]
    public void LuckyDrawReupload_SendsTickedRowsAndRaisesEvents()
    {
        using (var srv = Start())
        {
            var dt = LossTable();
            dt.Rows[0]["chk_no"] = "1";
            var updated = new List<string>(); var lossDone = new List<string>();

            var queries = Upload(dt, Key, updated, lossDone);

            var a = srv.Awards["F1"];
            Assert.Equal(5000m, (decimal)a["amount"]);
            Assert.Equal(1234m, (decimal)a["activityAmount"]);
            Assert.Equal(2, (int)a["addTimes"]);
            Assert.Equal("S1", (string)a["shopId"]);
            Assert.Single(srv.Awards);
            Assert.Equal(new[] { "F1" }, updated);
            Assert.Equal(new[] { "F1" }, lossDone);
            Assert.Equal(2, queries.Count);
            Assert.Empty(_msgs);
        }
    }

    [Fact]
    public void LuckyDrawReupload_Refusals()
    {
        using (var srv = Start())
        {
            var updated = new List<string>(); var lossDone = new List<string>();
            Upload(LossTable(), Key, updated, lossDone);
            Assert.Equal("请选择要手动上传的数据。", _msgs.Last());

            var dt = LossTable();
            dt.Rows[0]["chk_no"] = "1"; dt.Rows[1]["chk_no"] = "1";
            Upload(dt, Key, updated, lossDone);
            Assert.Equal("单号F2抽奖已上传。", _msgs.Last());

            dt.Rows[1]["chk_no"] = "0";
            Upload(dt, "wrongkey12345678", updated, lossDone);
            Assert.Equal("签名错误", _msgs.Last());
            Assert.Empty(srv.Awards);
            Assert.Empty(updated);
            Assert.Empty(lossDone);
        }
    }

    [Fact]
    public void SendWXMessage_IsSignedWithShopKeyAndOffset()
    {
        using (var srv = Start())
        {
            var req = new SendWxMessageRequest { openid = "o1", template_type = "1", message_context = "{\"keyword1\":{\"value\":\"A\"}}" };
            Assert.True(new WShopClientV3("S1", Key, Offset).SendWXMessage(req).success);
            Assert.Equal("o1", (string)srv.Messages.Single()["openid"]);

            var bad = new WShopClientV3("S1", Key, "0000000000000000").SendWXMessage(req);
            Assert.False(bad.success);
            Assert.Equal("签名错误", bad.message);
        }
    }
}
