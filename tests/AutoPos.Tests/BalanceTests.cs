using System;
using System.IO;
using System.Threading;
using AutoPosDevice.Balance;
using AutoPosModel;
using Xunit;

public class BalanceTests
{
    [Fact]
    public void TestScaleReportsWeightWrittenToItsFile()
    {
        // use_VD=1 in the test's App.config offers the file-driven scale
        Assert.Contains("模拟测试秤", BalanceFatory.GetListName());
        BalanceBase balance = BalanceFatory.GetBalance("模拟测试秤");
        Assert.IsType<EVMETOR_Test_Balance>(balance);

        string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EVMETOR_Test_Balance.txt");
        var got = new ManualResetEvent(false);
        BalanceResult last = null;
        var auto = new AutomaticBalance(balance, new PortData { PortName = "TEST" });
        auto.WeightChangeEvent += r =>
        {
            // Only the 1.25 reading is kept; earlier readings may raise the event first.
            if (r.Weight == 1.25m) { last = r; got.Set(); }
        };
        auto.Start();
        try
        {
            // Gives the polling time to start before the file changes.
            Thread.Sleep(500);
            File.WriteAllText(file, "1.250,0");
            Assert.True(got.WaitOne(10000));
            Assert.Equal(BalanceStatus.Invariant, last.Status);

            // a negative weight is Underload whatever the status code; text that is no "weight,status" is Error
            File.WriteAllText(file, "-0.5,0");
            // Waits up to 200 × 50 ms = 10 s for the reading to change.
            for (int i = 0; i < 200 && balance.GetData().Weight != -0.5m; i++) Thread.Sleep(50);
            Assert.Equal(BalanceStatus.Underload, balance.GetData().Status);

            File.WriteAllText(file, "garbage");
            for (int i = 0; i < 200 && balance.GetData().Status != BalanceStatus.Error; i++) Thread.Sleep(50);
            Assert.Equal(BalanceStatus.Error, balance.GetData().Status);

            // polling goes on after a stop and a new start
            auto.Stop();
            auto.Start();
            Thread.Sleep(500);
            File.WriteAllText(file, "2.000,0");
            BalanceResult again = null;
            // After the restart the test reads auto.Result instead of waiting for an event.
            for (int i = 0; i < 200 && (again == null || again.Weight != 2m); i++, Thread.Sleep(50)) again = auto.Result;
            Assert.Equal(2m, again?.Weight);
        }
        finally
        {
            auto.Stop();
        }
    }
}
