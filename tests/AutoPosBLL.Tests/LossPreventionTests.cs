using System;
using System.IO;
using System.Threading;
using AutoPosBLL;
using AutoPosModel;
using Xunit;

public class LossPreventionTests
{
    /// <summary>
    /// Writes the weight with three decimals and ",0", for example 0.5 becomes "0.500,0". It then
    /// polls up to 200 x 50 ms = 10 s for a reading equal to it.
    /// </summary>
    static decimal Weigh(string file, decimal weight)
    {
        File.WriteAllText(file, weight.ToString("0.000") + ",0");
        for (int i = 0; i < 200; i++)
        {
            // Each reading is taken once: Result hands a reading out only once.
            var r = Device.Balance.Result;
            if (r != null && r.Weight == weight) return r.Weight;
            Thread.Sleep(50);
        }
        throw new TimeoutException("scale");
    }

    [Fact]
    public void ScaleWeightGuardsScanDeleteAndPay()
    {
        string file = Path.Combine(Kiosk.Dir, "EVMETOR_Test_Balance.txt");
        // Starts at zero so the first reading is 0.
        File.WriteAllText(file, "0.000,0");
        GlobalParam.CurrentSettings = new CurrentSettings() { BalanceName = "模拟测试秤", BalancePortData = new PortData() { PortName = "TEST" } };
        // The init result is not asserted. NotNull below checks that a balance was made.
        Kiosk.Run(cb => AppInit.InitBalance((r, m) => { if (r != DeviceInitResult.INIT) cb(r == DeviceInitResult.SUCCESS, m); }));
        Assert.NotNull(Device.Balance);
        try
        {
            LossPrevention.Init();
            Assert.Equal(LpResult.CanAdd, LossPrevention.CanAddItem(Weigh(file, 0m)));
            Assert.True(LossPrevention.AddLpData("6920523300552", 0));
            // A second item is refused while the first still has no weight.
            Assert.False(LossPrevention.AddLpData("6901028075831", 5));
            // Not yet on the scale: no next item.
            Assert.True(LossPrevention.NotSetWeight);
            Assert.Equal(LpResult.NotCorrectWeight, LossPrevention.CanAddItem(Weigh(file, 0m)));
            // Records 0.5 as the first item's weight, so the expected total is 0.5.
            LossPrevention.SetCurrentNodeWeight(Weigh(file, 0.5m));
            Assert.Equal(LpResult.CanAdd, LossPrevention.CanAddItem(0.5m));
            Assert.Equal(LpResult.CanPay, LossPrevention.CanPay(0.5m));

            // Something unscanned put on the scale.
            decimal heavy = Weigh(file, 0.8m);
            Assert.Equal(LpResult.NotGetWeight, LossPrevention.CanAddItem(heavy));
            Assert.Equal(LpResult.NotAllowPay, LossPrevention.CanPay(heavy));
            // 0.52 passes where 0.8 does not, so a small difference from 0.5 is tolerated.
            Assert.Equal(LpResult.CanPay, LossPrevention.CanPay(0.52m));

            // Deleting the item: allowed only once it has left the scale.
            Assert.Equal(LpResult.DelAllDone, LossPrevention.CanDelItem(Weigh(file, 0.5m), "6920523300552", 0));
            Assert.Equal(LpResult.DelOneAndConnection, LossPrevention.CanDelItem(Weigh(file, 0m), "6920523300552", 0));
            LossPrevention.DelLpData(0m, "6920523300552", 0);
            Assert.Equal(0m, LossPrevention.AllWeight);
        }
        finally
        {
            // Stops and clears the balance and the settings even on failure, so later tests do not
            // read the scale.
            Device.Balance.Stop();
            Device.Balance = null;
            GlobalParam.CurrentSettings = new CurrentSettings();
        }
    }
}
