using System.Collections.Generic;
using AutoPosAPI;
using AutoPosAPI.Model;
using AutoPosBLL;
using AutoPosModel;
using Xunit;

public class StartTests
{
    [Fact]
    public void BackEndIsLoadedFromItsFolderAndInitialised()
    {
        Kiosk.Start();
        var steps = new List<string>();
        // Unlike Kiosk.Start, this init sets no ProductName, and the load must still succeed.
        var init = new AutoPosInitParam() { ProductVersion = "Evmetor", BranchNo = "0001", StoreNo = "0001", PosId = "01", LoginUser = "1001", LoginPass = "1", GrantUser = "Y" };
        // INIT messages are collected in order. The final answer reports the result's name.
        var res = Kiosk.Run(cb => AppInit.LoadBaseData(init, (r, m) => { if (r == InitResult.INIT) steps.Add(m); else cb(r == InitResult.SUCCESS, r.ToString()); }));
        Assert.True(res.Item1, res.Item2);
        Assert.Equal(new[] { "加载配置信息", "加载接口模块", "初始化接口模块" }, steps);
        Assert.Equal("01", AppInfo.PosInfo.PosId);
        // Kept relative to the program folder, with a backslash.
        Assert.Equal(@"AutoPosController\AutoPosProAPIImpl.dll", AppInfo.ImplLocation);
        Assert.NotNull(InterfaceImplMapping.GetInstanceImpl<ISale>());

        // A version the back-end does not know fails its start-up with its message.
        init.ProductVersion = "Unknown";
        res = Kiosk.Run(cb => AppInit.LoadBaseData(init, (r, m) => { if (r != InitResult.INIT) cb(r == InitResult.SUCCESS, m); }));
        Assert.False(res.Item1);
        Assert.Contains("不支持的产品版本", res.Item2);
        // No plug-in file: NO, and the loaded back-end stays.
        Assert.Equal(InitResult.NO, InterfaceImplMapping.LoadAssembly(@"AutoPosController\Missing.dll"));
        Assert.NotNull(InterfaceImplMapping.GetInstanceImpl<IPay>());
    }

    [Fact]
    public void AppInfoRoundTripsThroughTheRegistry()
    {
        // Written to and read from the registry of the machine running the test.
        var saved = new Dictionary<string, string>() { { "branchNo", "0001" }, { "posId", "07" } };
        Assert.True(AppInit.SaveLoadAppInfoToReg(saved));
        // Values are filled in place. A key with nothing stored comes back empty rather than
        // keeping "x".
        var read = new Dictionary<string, string>() { { "branchNo", null }, { "posId", null }, { "unknown", "x" } };
        Assert.True(AppInit.LoadAppInfoFromReg(read));
        Assert.Equal("0001", read["branchNo"]);
        Assert.Equal("07", read["posId"]);
        Assert.Equal(string.Empty, read["unknown"]);
    }

    [Fact]
    public void LoginAndOperatorCheckGoToTheBackEnd()
    {
        Kiosk.Start();
        var res = Kiosk.Run(cb => AppInit.Login(Kiosk.Cashier("2"), cb));
        Assert.False(res.Item1);
        Assert.Equal("收银员账号或密码错误！", res.Item2);
        Assert.True(Kiosk.Run(cb => AppInit.CheckOper(Kiosk.Cashier("1"), cb)).Item1);
        Assert.False(Kiosk.Run(cb => AppInit.CheckOper(Kiosk.Cashier("9"), cb)).Item1);

        Assert.True(Kiosk.Run(cb => AppInit.Login(Kiosk.Cashier("1"), cb)).Item1);
        // The cashier name comes from the back-end's login answer.
        Assert.Equal("1001", AppInfo.PosInfo.CashierName);
        // Restored as Kiosk.Start sets it.
        AppInfo.PosInfo.BranchName = "0001店";
        // The licence check stays with the back-end, which refuses without a licence.
        string msg = null;
        Assert.False(AppInit.eShopCheckSoftKey(AppInfo.PosInfo, ref msg));
        Assert.Equal("未检测到软件授权！", msg);
    }
}
