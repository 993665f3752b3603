// The kiosk host's part for 002_AutoPosBLL (the kiosk window program is not in the first commit): start the back-end
// plug-in copied to AutoPosController/AutoPosProAPIImpl.dll (006 in its demo version), log in, run one sale from flow
// number to payment and print the receipt to a file port.
// Start the payment-centre stand-in first: mono stubs/ZalreNoPayCentre/bin/Debug/ZalreNoPayCentre.exe 127.0.0.2 18111
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using AutoPosAPI;
using AutoPosAPI.Model;
using AutoPosBLL;
using AutoPosDevice.Printer;
using AutoPosModel;

namespace AutoPosExample
{
    public static class Program
    {
        /// <summary>
        /// Each Set releases exactly one WaitOne. A second answer to one step would release the
        /// next step's wait early.
        /// </summary>
        private static readonly AutoResetEvent done = new AutoResetEvent(false);
        private static string text;
        private static bool ok;

        /// <summary>
        /// The shared callback of every step. It keeps the last answer and wakes Wait.
        /// </summary>
        private static void Answer(bool status, string msg)
        {
            ok = status;
            text = msg;
            done.Set();
        }

        private static bool Wait(string step)
        {
            // Allows 60 s per step. After that the step counts as failed.
            if (!done.WaitOne(60000))
            {
                text = "no answer";
                ok = false;
            }
            Console.WriteLine(step + ": " + (ok ? "ok" : "failed " + text));
            return ok;
        }

        /// <summary>The host's check data for each pay row of the back-end (FlowNo, OperDate, PayAmount).</summary>
        private static PelneRixRefData<string> CheckData(AutoPosPelneRixType type, object data)
        {
            if (type != AutoPosPelneRixType.GetCheckData)
            {
                return new PelneRixRefData<string>() { status = false, Msg = "不支持" };
            }
            dynamic d = data;
            // The amount has two decimals, e.g. FlowNo|OperDate|12.50. The hash is upper-case hex,
            // 32 characters.
            string plain = d.FlowNo + "|" + d.OperDate + "|" + ((decimal)d.PayAmount).ToString("0.00");
            using (MD5 md5 = MD5.Create())
            {
                return new PelneRixRefData<string>() { status = true, Data = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(plain))).Replace("-", "") };
            }
        }

        public static int Main(string[] args)
        {
            string receipt = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "receipt.prn");
            // Removed first, so the wait below sees only this run's receipt. File.Delete does
            // nothing when the file is missing.
            File.Delete(receipt);
            // The thermal printer writes to this file path in place of a port.
            GlobalParam.CurrentSettings = new CurrentSettings() { PrinterName = PrinterFatory.ThermalPrinterName, PrinterPort = receipt };
            AppInit.SetPelneRixFunc(CheckData);

            AutoPosInitParam init = new AutoPosInitParam() { ProductName = "AutoPosProAPIImpl", ProductVersion = "Evmetor", BranchNo = "0001", StoreNo = "0001", PosId = "01", LoginUser = "1001", LoginPass = "1" };
            // INIT reports progress, not an outcome, so only the final result answers the wait.
            AppInit.LoadBaseData(init, (r, m) => { if (r != InitResult.INIT) Answer(r == InitResult.SUCCESS, r + " " + m); });
            if (!Wait("LoadBaseData")) return 1;
            AppInit.Login(new PosInfo() { BranchNo = "0001", StoreNo = "0001", PosId = "01", Acc = "1001", Pwd = "1" }, Answer);
            if (!Wait("Login")) return 1;
            Console.WriteLine("cashier " + AppInfo.PosInfo.CashierName);
            // The demo back-end knows no branch name; the kiosk shows its own.
            if (string.IsNullOrEmpty(AppInfo.PosInfo.BranchName)) AppInfo.PosInfo.BranchName = "0001店";
            AppInit.LoadPaySettings(Answer);
            if (!Wait("LoadPaySettings")) return 1;
            // As with LoadBaseData, INIT is ignored and only the final result answers.
            AppInit.InitPrinter((r, m) => { if (r != DeviceInitResult.INIT) Answer(r == DeviceInitResult.SUCCESS, m); });
            if (!Wait("InitPrinter")) return 1;

            // The sale needs a flow number before any item is added.
            SaleOperation.GetFlowNo(Answer, string.Empty);
            if (!Wait("GetFlowNo")) return 1;
            Console.WriteLine("flow no " + GlobalParam.CurrentFlowNoInfo.FlowNo);
            SaleOperation.GetItemInfo(new SaleSearch() { Code = "6920523300552", Qty = 2 }, Answer);
            if (!Wait("GetItemInfo 6920523300552 x2")) return 1;
            SaleOperation.GetItemInfo(new SaleSearch() { Code = "6901028075831", Qty = 1 }, Answer);
            if (!Wait("GetItemInfo 6901028075831 x1")) return 1;
            Console.WriteLine("total " + GlobalParam.CurrentSaleData.TotalAmt);
            PayOperation.GetPayData(Answer);
            if (!Wait("GetPayData")) return 1;
            PayData pay = GlobalParam.CurrentPayData;
            Console.WriteLine("to pay " + pay.RemainAmt);

            // Wallet barcode pay through the aggregated gateway (038) at the payment-centre stand-in; the cashier
            // cancels after 30 s without an answer.
            GlobalParam.CurrentPayParam = new SUPPayParam() { PayWay = "SUP", PayName = "聚合支付", ServerIp = "127.0.0.2", ZalreNoId = "PAYID001", Title = "条码支付" };
            int payStatus = -1;
            string payMsg = null;
            // Only final states 1, 2 and 3 release the wait. Any other value is ignored.
            PayOperation.EVMETOR_PA_Pay("134567890123456789", (s, m) =>
            {
                if (s == 1 || s == 2 || s == 3) { payStatus = s; payMsg = m; done.Set(); }
            });
            // After 30 s the pay is cancelled, and the callback gets another 30 s. payStatus stays
            // -1 if no answer comes.
            if (!done.WaitOne(30000))
            {
                GlobalParam.IsCancelPay = true;
                done.WaitOne(30000);
            }
            Console.WriteLine("EVMETOR_PA_Pay: status " + payStatus + " " + payMsg);

            // Stored-value card 8888 pays the rest (member cards are the kiosk's own screens, on the back-end's IVip).
            IVip vip = InterfaceImplMapping.GetInstanceImpl<IVip>();
            SAVInfo card = vip.GetSAVInfo(AppInfo.PosInfo, "8888").Data;
            FuncResult<SAVInfo, bool> sav = vip.SAVPay(AppInfo.PosInfo, card, GlobalParam.CurrentFlowNoInfo, pay);
            Console.WriteLine("SAVPay 8888: " + (sav.Status ? "ok" : "failed " + sav.Msg));
            if (!sav.Status) return 1;
            // Falls back to the looked-up card when SAVPay returns no data.
            GlobalParam.CurrentSAVInfo = sav.Data ?? card;
            SAVPayParam savParam = GlobalParam.GetPayStrings<SAVPayParam>(PayCode.SAV);
            GlobalParam.ListPayInfo.Add(new PayInfo() { PayCode = PayCode.SAV, PayWay = savParam.PayWay, RealPayAmt = pay.RemainAmt, CardNo = card.CardId });

            PayOperation.SubmitOrder(true, Answer);
            if (!Wait("SubmitOrder")) return 1;
            Device.Print(GlobalParam.PrintData);
            // Polls up to 100 × 100 ms = 10 s for a non-empty file, then waits 500 ms more for the
            // rest of the output.
            for (int i = 0; i < 100 && (!File.Exists(receipt) || new FileInfo(receipt).Length == 0); i++) Thread.Sleep(100);
            Thread.Sleep(500);
            Console.WriteLine("---- receipt (" + receipt + ") ----");
            // Read in the system code page, not in UTF-8.
            Console.WriteLine(File.ReadAllText(receipt, Encoding.Default).TrimEnd());
            return 0;
        }
    }
}
