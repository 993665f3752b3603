using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using ViceController;
using Xunit;

namespace ViceController.Tests
{
    [Collection("vice")]
    public class ViceManagerForPBTests
    {
        private static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly Process Self = Process.GetCurrentProcess();

        [Fact]
        public void PowerBuilderHostDrivesTheDisplayAndClosesIt()
        {
            var pb = new ViceManagerForPB();
            ViceEntityForPB e = pb.InitVice(Dir, "2.0", "07", "009", Self.Id, Self.ProcessName);
            Assert.NotNull(e);
            Assert.Equal(Self.Id + Self.ProcessName + "07009", e.ServerUri.Split('/').Last());
            Assert.True(pb.IsOn(e));
            ViceManagerTests.Logged("start pid=" + e.ViceProcessId, "conn=notNull branch=07", "pos=009");

            Assert.True(pb.SendSellData(e, pb.CreateSellData("PB1", "水", "1", "1.50", "1.50", "", "1.50")));
            ViceManagerTests.Logged("item_no=PB1", "enter_sell=");
            var list = pb.AddSellListDataToList(pb.CreateSellListDataList(), pb.CreateSellListData("PB2", "水", "", "1", "1.50", "1.50", "瓶"));
            Assert.True(pb.SendSellListData(e, list, "1", "1.50", "p.jpg", 0));
            ViceManagerTests.Logged(@"sell_list=PB2\1水\1\11\11.50/瓶\11.50\30\31\31.50\3p.jpg");
            Assert.True(pb.SendPayData(e, pb.CreatePayData("9.90", "10", "", "9.90", "0.10")));
            ViceManagerTests.Logged("pay_total_amt=9.90", "pay_odd_amt=0.10");
            Assert.False(pb.SendPayCodeData(e, pb.CreatePayCodeData("")));
            Assert.False(pb.GetViceFromStatus(e));
            Assert.True(pb.ShowViceFrom(e));
            for (int i = 0; i < 50 && !pb.GetViceFromStatus(e); i++) Thread.Sleep(100);
            Assert.True(pb.GetViceFromStatus(e));

            pb.Close(e);
            for (int i = 0; i < 50 && Process.GetProcesses().Any(p => p.Id == e.ViceProcessId); i++) Thread.Sleep(100);
            Assert.DoesNotContain(Process.GetProcesses(), p => p.Id == e.ViceProcessId);
        }

        [Fact]
        public void InitViceWithoutArgumentsOrDisplayGivesNothingToSendTo()
        {
            var pb = new ViceManagerForPB();
            Assert.Null(pb.InitVice(Dir, "2.0", "", "009", Self.Id, Self.ProcessName));
            ViceEntityForPB e = pb.InitVice(Path.GetTempPath(), "2.0", "07", "009", Self.Id, Self.ProcessName);
            Assert.Equal("", e.ServerUri);
            Assert.False(pb.IsOn(e));
            Assert.False(pb.EndPay(e));
        }
    }
}
