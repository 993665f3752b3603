using System.Collections.Generic;
using AutoPosAPI;
using AutoPosAPI.Model;
using AutoPosBLL;
using AutoPosModel;
using Xunit;

public class AccountTests
{
    [Fact]
    public void ShiftAccountGoesThroughTheBackEndToItsDatabase()
    {
        Kiosk.Start();
        // The shift account is kept in the store's database (SQL Server): the back-end's store version is started
        // on the settings' database, which is not there.
        var init = new AutoPosInitParam() { ProductVersion = "MelroLiaPro", DbServer = "127.0.0.1", DbPort = "1", DbName = "db", DbUser = "sa", DbPass = "pw", BranchNo = "0001", PosId = "01" };
        var res = Kiosk.Run(cb => AppInit.LoadBaseData(init, (r, m) => { if (r != InitResult.INIT) cb(r == InitResult.SUCCESS, m); }));
        Assert.Contains("连接数据库失败", res.Item2);

        GlobalParam.Account = null;
        res = Kiosk.Run(AccountOperation.GetAccountData);
        Assert.Equal("对账起始时间错误！", res.Item2);
        Assert.Null(GlobalParam.Account);
        // With no account cached, the submit still answers.
        Assert.False(Kiosk.Run(cb => AccountOperation.SubmitOrder(true, cb)).Item1);

        GlobalParam.Account = new List<AccountData>() { new AccountData() { pay_way = "SAV", pay_way_amt = 10m, pay_way_num = 1, pay_amt = 10m, pay_num = 1 } };
        res = Kiosk.Run(cb => AccountOperation.SubmitOrder(true, cb));
        Assert.False(res.Item1);
        Assert.StartsWith("保存对账数据失败", res.Item2);
        Kiosk.Start();
    }
}
