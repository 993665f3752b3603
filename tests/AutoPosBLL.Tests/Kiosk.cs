using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using AutoPosAPI;
using AutoPosAPI.Model;
using AutoPosBLL;
using AutoPosDevice.Printer;
using AutoPosModel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The host's part, as examples/AutoPos does it: settings, the check-data callback, the back-end 006 (demo version)
/// from AutoPosController/AutoPosProAPIImpl.dll, cashier 1001 logged in, pay settings, a printer on a file port.
/// </summary>
static class Kiosk
{
    public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
    public static readonly string PrinterPort = Path.Combine(Dir, "receipt.prn");
    private static bool started;

    public static PelneRixRefData<string> CheckData(AutoPosPelneRixType type, object data)
    {
        dynamic d = data;
        using (MD5 md5 = MD5.Create())
        {
            string plain = d.FlowNo + "|" + d.OperDate + "|" + d.PayAmount;
            return new PelneRixRefData<string>() { status = true, Data = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(plain))) };
        }
    }

    public static Tuple<bool, string> Run(Action<Action<bool, string>> op)
    {
        var tcs = new TaskCompletionSource<Tuple<bool, string>>();
        op((ok, msg) => tcs.TrySetResult(Tuple.Create(ok, msg)));
        Assert.True(tcs.Task.Wait(60000), "no answer");
        return tcs.Task.Result;
    }

    /// <summary>A payment's final answer (1 paid, 2 failed, 3 cancelled, 4 part paid); 0 and 5 are progress.</summary>
    public static Tuple<int, string> Pay(Action<Action<int, string>> op)
    {
        var tcs = new TaskCompletionSource<Tuple<int, string>>();
        op((s, msg) => { if (s != 0 && s != 5) tcs.TrySetResult(Tuple.Create(s, msg)); });
        Assert.True(tcs.Task.Wait(60000), "no answer");
        return tcs.Task.Result;
    }

    /// <summary>Starts (again) the back-end in its demo version and logs in; a new start leaves no open sale behind.</summary>
    public static void Start()
    {
        GlobalParam.CurrentSettings = new CurrentSettings() { PrinterName = PrinterFatory.ThermalPrinterName, PrinterPort = PrinterPort };
        AppInit.SetPelneRixFunc(CheckData);
        var init = new AutoPosInitParam() { ProductName = "AutoPosProAPIImpl", ProductVersion = "Evmetor", BranchNo = "0001", StoreNo = "0001", PosId = "01", LoginUser = "1001", LoginPass = "1", GrantUser = "Y" };
        Assert.True(Run(cb => AppInit.LoadBaseData(init, (r, m) => { if (r != InitResult.INIT) cb(r == InitResult.SUCCESS, m); })).Item1);
        Assert.True(Run(cb => AppInit.Login(Cashier("1"), cb)).Item1);
        AppInfo.PosInfo.BranchName = "0001店";
        if (started) return;
        // Pay settings and the printer are set up once per program run.
        Assert.True(Run(AppInit.LoadPaySettings).Item1);
        Run(cb => AppInit.InitPrinter((r, m) => { if (r != DeviceInitResult.INIT) cb(r == DeviceInitResult.SUCCESS, m); }));
        started = true;
    }

    public static PosInfo Cashier(string pwd)
    {
        return new PosInfo() { BranchNo = "0001", StoreNo = "0001", PosId = "01", Acc = "1001", Pwd = pwd };
    }

    /// <summary>A new receipt with two notebooks (5.00 each), ready to pay.</summary>
    public static PayData NewSale()
    {
        Start();
        GlobalParam.CurrentSaleData = null;
        GlobalParam.CurrentSAVInfo = null;
        Assert.True(Run(cb => SaleOperation.GetFlowNo(cb, string.Empty)).Item1);
        Assert.True(Run(cb => SaleOperation.GetItemInfo(new SaleSearch() { Code = "6920523300552", Qty = 2 }, cb)).Item1);
        Assert.True(Run(PayOperation.GetPayData).Item1);
        return GlobalParam.CurrentPayData;
    }

    public static string WaitForFile(string path, string text)
    {
        for (int i = 0; i < 100; i++)
        {
            try
            {
                if (File.Exists(path) && File.ReadAllText(path).Contains(text)) break;
            }
            catch (IOException) { }
            Thread.Sleep(100);
        }
        return File.Exists(path) ? File.ReadAllText(path) : string.Empty;
    }
}
