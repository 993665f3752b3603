using System;
using System.Threading;
using GalriNex;
using Xunit;
using ZalreNoPayCentre;

namespace AliV2CR.Tests
{
    /// <summary>The payment-centre stand-in on 127.0.0.2 (the plug-in refuses 127.0.0.1) at the plug-in's port.</summary>
    public class PayCentreFixture : IDisposable
    {
        public const string ServerIp = "127.0.0.2";
        /// <summary>
        /// The port is parsed from the plug-in's own setting, so both sides agree; a non-numeric
        /// value makes int.Parse throw and no pay test starts.
        /// </summary>
        public readonly PayCentre Centre = new PayCentre(ServerIp, int.Parse(GParam._zalreNoPort));
        private static int seq;

        public PayCentreFixture() { Centre.Start(); }

        public void Dispose() { Centre.Dispose(); }

        public static string NewFlow()
        {
            // At 14:03:07 the fifth call gives "140307005". The shared counter keeps flows unique
            // within one second; past 999 the suffix grows to four digits.
            return DateTime.Now.ToString("HHmmss") + Interlocked.Increment(ref seq).ToString("D3");
        }

        /// <summary>A request as 002_AutoPosBLL fills it.</summary>
        public static ZalreNoInfo Info(int type, string flow)
        {
            return new ZalreNoInfo
            {
                interface_type = type, app_name = "AutoPos", server_ip = ServerIp, evmetor_pay_id = "PAYID001",
                softdog_id = "1234567890", lock_serial_no = "00000000", branch_no = "01", branch_name = "一号店",
                evmetor_posid = "1001", evmetor_oper_id = "1001", evmetor_oper_name = "管理员", flow_no = flow,
                order_title = "条码支付-一号店", total_amount = "12.50", pay_way = "WX",
                OrgTradeTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), auth_code = "134567890123456789"
            };
        }
    }

    /// <summary>
    /// xUnit builds one PayCentreFixture for the whole collection and disposes it after the last
    /// test.
    /// </summary>
    [CollectionDefinition("pay")]
    public class PayCollection : ICollectionFixture<PayCentreFixture> { }
}
