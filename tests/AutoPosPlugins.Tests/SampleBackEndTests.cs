using System.Collections.Generic;
using System.Reflection;
using AutoPosAPI;
using AutoPosAPI.Model;
using Xunit;

namespace AutoPosPlugins.Tests
{
    /// <summary>025, the sample back-end with its canned item and card.</summary>
    public class SampleBackEndTests
    {
        private readonly Assembly _asm = BackEnd.Load("Sample");

        [Fact]
        public void Sale_StoredValuePay_Submit()
        {
            IAPIInit init = BackEnd.Get<IAPIInit>(_asm);
            ISale sale = BackEnd.Get<ISale>(_asm);
            IPay pay = BackEnd.Get<IPay>(_asm);
            IVip vip = BackEnd.Get<IVip>(_asm);
            // The assembly loaded as "Sample" is named AutoPosAPIImpl.
            Assert.Equal("AutoPosAPIImpl", _asm.GetName().Name);
            // The sample needs no settings: an empty parameter object succeeds.
            Assert.Equal(InitResult.SUCCESS, init.InitBaseData(new AutoPosInitParam()).Status);
            PosInfo pos = new PosInfo() { BranchNo = "0001", PosId = "01", Acc = "1001" };
            // Login hands back the very PosInfo it was given.
            Assert.Same(pos, init.Login(pos).Data);

            FlowNoInfo flow = sale.GetFlowNo(pos, null).Data;
            SaleData sd = new SaleData() { ItemInfoList = new List<ItemInfo>() };
            sd = sale.GetItemInfo(pos, flow, sd, null, "6920523300552", 2, 0).Data;
            PayData pd = pay.GetPayData(pos, flow, sd, null).Data;
            // The canned item at 5.00, 2 of them: 10.00.
            Assert.Equal(10.00m, pd.RemainAmt);

            SAVInfo card = vip.GetSAVInfo(pos, "13800000000").Data;
            FuncResult<SAVInfo, bool> paid = vip.SAVPay(pos, card, flow, pd);
            Assert.True(paid.Status);
            // The returned card shows the balance after paying: 10.00 less than before.
            Assert.Equal(990.00m, paid.Data.BalanceAmt);
            // A balance below the amount due is refused and left as it was.
            FuncResult<SAVInfo, bool> refused = vip.SAVPay(pos, new SAVInfo() { BalanceAmt = 5m }, flow, pd);
            Assert.False(refused.Status);
            // The refused card is returned with its balance untouched.
            Assert.Equal(5m, refused.Data.BalanceAmt);

            List<PayInfo> pays = new List<PayInfo>() { new PayInfo() { PayCode = PayCode.SAV, PayWay = "SAV", PayName = "储值卡", RealPayAmt = 10.00m } };
            // The card passed in is the one after payment, paid.Data.
            FuncResult<List<string>, bool> res = pay.SubmitOrder(pos, flow, null, pd, pays, paid.Data, true);
            Assert.True(res.Status);
            Assert.Contains(res.Data, l => l.Contains(flow.FlowNo));
            // Receipt lines are compared as whole strings, so any change in spacing or format
            // breaks these asserts.
            Assert.Contains("日记本 2 x 5.00 = 10.00", res.Data);
            Assert.Contains("合计:10.00", res.Data);
            Assert.Contains("储值卡:10.00", res.Data);

            // The receipt can be printed again from the rows GetFlowNoData gives.
            SaleAndPayData rows = pay.GetFlowNoData(pos, flow, sd, pd, null, paid.Data, pays).Data;
            // A reprint must equal the receipt from SubmitOrder line for line.
            Assert.Equal(res.Data, pay.FlowNoPrint(rows).Data);
        }

        [Fact]
        public void LicenceChecks_Refuse()
        {
            IAPIInit init = BackEnd.Get<IAPIInit>(_asm);
            // Both licence checks refuse for these inputs.
            Assert.False(init.eShopCheckSoftKey(new PosInfo()).Status);
            Assert.False(init.eShopCheckGarnoNixFunc("0001", "1001"));
        }
    }
}
