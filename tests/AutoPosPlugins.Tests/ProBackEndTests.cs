using System;
using System.Collections.Generic;
using System.Reflection;
using AutoPosAPI;
using AutoPosAPI.Model;
using Xunit;

namespace AutoPosPlugins.Tests
{
    /// <summary>006, the store back-end: its demo version runs without a database.</summary>
    public class ProBackEndTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the constructor fetches these interfaces
        /// again each time.
        /// </summary>
        private readonly Assembly _asm = BackEnd.Load("Pro");
        private readonly IAPIInit _init;
        private readonly ISale _sale;
        private readonly IPay _pay;
        private readonly IVip _vip;
        /// <summary>
        /// Acc and Pwd match LoginUser and LoginPass in the init parameters below. With Pwd "2" the
        /// login is refused.
        /// </summary>
        private readonly PosInfo _pos = new PosInfo() { BranchNo = "0001", StoreNo = "0001", PosId = "01", Acc = "1001", Pwd = "1" };

        public ProBackEndTests()
        {
            _init = BackEnd.Get<IAPIInit>(_asm);
            _sale = BackEnd.Get<ISale>(_asm);
            _pay = BackEnd.Get<IPay>(_asm);
            _vip = BackEnd.Get<IVip>(_asm);
        }

        /// <summary>
        /// Approves only GetCheckData requests. The cast assumes the payload is a CheckDataModel;
        /// any other payload throws InvalidCastException.
        /// </summary>
        private static PelneRixRefData<string> Accept(AutoPosPelneRixType type, object data)
        {
            CheckDataModel m = (CheckDataModel)data;
            return new PelneRixRefData<string>() { status = type == AutoPosPelneRixType.GetCheckData, Data = m.FlowNo + "/" + m.PayAmount };
        }

        [Fact]
        public void Demo_Sale_StoredValuePay_Submit_Receipt()
        {
            // ProductVersion "Evmetor" selects the demo, which needs no database settings.
            AutoPosInitParam p = new AutoPosInitParam() { ProductVersion = "Evmetor", BranchNo = "0001", StoreNo = "0001", PosId = "01", LoginUser = "1001", LoginPass = "1" };
            Assert.Equal(InitResult.SUCCESS, _init.InitBaseData(p).Status);
            Assert.False(_init.Login(new PosInfo() { Acc = "1001", Pwd = "2" }).Status);
            Assert.True(_init.Login(_pos).Status);
            // The demo refuses the soft key check.
            Assert.False(_init.eShopCheckSoftKey(_pos).Status);

            FlowNoInfo flow = _sale.GetFlowNo(_pos, null).Data;
            // Flow numbers start with the branch number and today's date as yyyyMMdd.
            Assert.StartsWith("0001" + DateTime.Now.ToString("yyyyMMdd"), flow.FlowNo);
            VipInfo member = _vip.GetVipInfo(_pos, "6666").Data;
            Assert.Equal("6666", member.CardId);
            SaleData sd = new SaleData() { ItemInfoList = new List<ItemInfo>() };
            // A member buys at the member price: 2 x 4.50.
            sd = _sale.GetItemInfo(_pos, flow, sd, member, "6920523300552", 2, 0).Data;
            Assert.Equal(9.00m, sd.TotalAmt);
            // An unknown barcode is reported as a failure, not thrown.
            Assert.False(_sale.GetItemInfo(_pos, flow, sd, member, "0000", 1, 0).Status);
            PayData pd = _pay.GetPayData(_pos, flow, sd, member).Data;
            // Nothing has been paid yet, so the whole 9.00 remains.
            Assert.Equal(9.00m, pd.RemainAmt);

            SAVInfo card = _vip.GetSAVInfo(_pos, "8888").Data;
            Assert.True(_vip.SAVPay(_pos, card, flow, pd).Status);
            FuncResult<SAVPayParam, bool> sav = _init.LoadSAVPayStrings(_pos);
            // PayWay comes from the host's stored-value settings, not from a literal.
            List<PayInfo> pays = new List<PayInfo>() { new PayInfo() { PayCode = PayCode.SAV, PayWay = sav.Data.PayWay, RealPayAmt = pd.RemainAmt } };

            // Each pay row needs the host's check data; a refusal fails the submit and keeps the sale.
            _init.SetPelneRixFunc((t, o) => new PelneRixRefData<string>() { status = false, Msg = "校验失败" });
            FuncResult<List<string>, bool> res = _pay.SubmitOrder(_pos, flow, member, pd, pays, card, true);
            Assert.False(res.Status);
            Assert.Contains("校验失败", res.Msg);

            // With Accept, every pay row gets check data of the form "flowNo/amount".
            _init.SetPelneRixFunc(Accept);
            res = _pay.SubmitOrder(_pos, flow, member, pd, pays, card, true);
            Assert.True(res.Status, res.Msg);
            // The receipt carries the flow number after "NO.", an item line (4.50 x 2.00 = 9.00),
            // the stored-value line and the member card.
            Assert.Contains(res.Data, l => l.Contains("NO." + flow.FlowNo));
            Assert.Contains(res.Data, l => l.StartsWith("日记本") && l.Contains("4.50") && l.Contains("2.00") && l.EndsWith("9.00"));
            Assert.Contains(res.Data, l => l.Contains("储值卡支付") && l.EndsWith("9.00"));
            Assert.Contains(res.Data, l => l.Contains("6666"));
            // The sale is done: a new receipt starts empty.
            Assert.Empty(_pay.GetFlowNoData(_pos, flow, new SaleData(), pd, null, null, null).Data.saleFlows);
        }

        [Fact]
        public void Demo_DeletingTheSelectedLastRow_SelectsTheNewLastRow()
        {
            AutoPosInitParam p = new AutoPosInitParam() { ProductVersion = "Evmetor", BranchNo = "0001", StoreNo = "0001", PosId = "01", LoginUser = "1001", LoginPass = "1" };
            Assert.Equal(InitResult.SUCCESS, _init.InitBaseData(p).Status);
            Assert.True(_init.Login(_pos).Status);
            FlowNoInfo flow = _sale.GetFlowNo(_pos, null).Data;
            SaleData sd = new SaleData() { ItemInfoList = new List<ItemInfo>() };
            sd = _sale.GetItemInfo(_pos, flow, sd, null, "6920523300552", 1, 0).Data;
            sd = _sale.GetItemInfo(_pos, flow, sd, null, "6901028075831", 1, 0).Data;
            // A newly added row becomes the selected one, so after two items the index is 1.
            Assert.Equal(1, sd.SelectedRowIndex);
            sd = _sale.DeleteItemInfo(_pos, flow, sd, null, sd.ItemInfoList[1]).Data;
            Assert.Single(sd.ItemInfoList);
            // Deleting the selected last row moves the selection to the new last row, index 0, not
            // past the end.
            Assert.Equal(0, sd.SelectedRowIndex);
            _sale.CancelOrder(_pos, flow);
        }

        [Fact]
        public void StoreDatabase_IsReachedThroughTheSettings()
        {
            AutoPosInitParam p = new AutoPosInitParam() { ProductVersion = "MelroLiaPro", DbServer = "127.0.0.1", DbPort = "1", DbName = "db", DbUser = "sa", DbPass = "pw", BranchNo = "0001", PosId = "01" };
            FuncResult<string, InitResult> r = _init.InitBaseData(p);
            Assert.Equal(InitResult.ERROR, r.Status);
            Assert.Contains("连接数据库失败", r.Msg);
            // Server and port are joined with a comma, as SQL Server connection strings expect.
            // The static DbHelper keeps the string even after the connect failed.
            Assert.Contains("127.0.0.1,1", AutoPosProAPIImpl.DAL.DALHelper.DbHelper.ConnectionString);

            // Without the database the calls report failure instead of throwing.
            Assert.False(_init.Login(_pos).Status);
            // A made-up flow number, because GetFlowNo needs the database.
            FlowNoInfo flow = new FlowNoInfo() { FlowNo = "Z0120240101001" };
            SaleData sd = new SaleData() { ItemInfoList = new List<ItemInfo>() };
            Assert.Equal("获取商品信息失败！", _sale.GetItemInfo(_pos, flow, sd, null, "6920523300552", 1, 0).Msg);
            Assert.False(_vip.GetVipInfo(_pos, "6666").Status);
            Assert.False(_pay.GetPayData(_pos, flow, sd, null).Status);

            // An unknown product version is an error, whatever the other settings hold.
            p.ProductVersion = "Unknown";
            Assert.Equal(InitResult.ERROR, _init.InitBaseData(p).Status);
            // Each parameter whose Value does not match its Validate regex gives back its
            // FailedMsg; "x" fails ^\d+$.
            List<string> failed = _init.CkeckAPIInstallParams(_pos, new List<InstallParam>() { new InstallParam() { Id = "DbPort", Value = "x", Validate = @"^\d+$", FailedMsg = "数据库端口错误" } }).Data;
            Assert.Equal(new[] { "数据库端口错误" }, failed);
        }
    }
}
