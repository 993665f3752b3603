// Example POS host for ViceController: starts the customer display (ViceDisplay.exe beside this exe), sends it one
// sale, member, weighing, special-price, payment and remote-lock step, saves/reads ViceSetting.xml and closes it;
// then does the same through ViceManagerForPB as a PowerBuilder host would. Prints what the display logged.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using ViceController;

namespace ViceHost
{
    internal static class Program
    {
        private static int Main()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Process self = Process.GetCurrentProcess();
            ViceManager vice = ViceManager.GetViceManager();

            SettingInfo setting = new SettingInfo { IsUseVice = true, IsShowItemList = true, PlayPicSpeed = 2M, WelcomeMsg = "欢迎光临" };
            setting.AdvertList = new List<string> { "ad1.jpg", "ad2.jpg" };
            // Settings are saved and read back before InitVice starts the display.
            Console.WriteLine("SaveSettingInfo: " + vice.SaveSettingInfo(setting));
            SettingInfo read = vice.ReadSettingInfo();
            Console.WriteLine("ReadSettingInfo: use={0} list={1} speed={2} welcome={3} adverts={4}",
                read.IsUseVice, read.IsShowItemList, read.PlayPicSpeed, read.WelcomeMsg, string.Join(",", read.AdvertList));

            string msg;
            // The host passes its own process id and name along with the connection string and
            // store, branch and operator numbers.
            int rc = vice.InitVice(dir, "1.0", "Data Source=127.0.0.1;Initial Catalog=pos", "01", "01", "001", "1001",
                self.Id, self.ProcessName, out msg);
            Console.WriteLine("InitVice: {0} {1} IsOn={2}", rc, msg, vice.IsOn);
            // Any code other than 0 ends the program before anything is sent.
            if (rc != 0)
            {
                return 1;
            }
            // The display takes the focus when it starts; the POS takes it back.
            Console.WriteLine("SetForegroundWindow: " + Win32DLL.SetForegroundWindow(self.MainWindowHandle));
            Console.WriteLine("ShowViceFrom: " + vice.ShowViceFrom());
            // The status properties are read 100 ms after ShowViceFrom, not straight away.
            System.Threading.Thread.Sleep(100);
            Console.WriteLine("ViceFromStatus={0} ShowItemListStatus={1} UseSpecStatus={2}", vice.ViceFromStatus, vice.ShowItemListStatus, vice.UseSpecStatus);

            SellData sell = new SellData { ItemNo = "6901", ItemName = "矿泉水", ItemQty = "2", ItemPrice = "1.50", ItemAmt = "3.00", TotalAmt = "3.00" };
            Console.WriteLine("SendSellData: " + vice.SendSellData(sell));
            var rows = new List<SellListData>
            {
                new SellListData { ItemNo = "6901", ItemName = "矿泉水", ItemQty = "2", ItemPrice = "1.50", ItemAmt = "3.00" },
                new SellListData { ItemNo = "2001", ItemName = "苹果", ItemQty = "0.5", ItemPrice = "8.00", ItemUnit = "kg", ItemAmt = "4.00" },
            };
            // The list totals follow the rows: quantity 2 + 0.5 = 2.5, amount 2 × 1.50 + 0.5 ×
            // 8.00 = 3.00 + 4.00 = 7.00.
            Console.WriteLine("SendSellListData: " + vice.SendSellListData(rows, "2.5", "7.00", "", 1));
            Console.WriteLine("SendVipData: " + vice.SendVipData(new VipData { VipId = "V001", VipName = "张三", VipAcc = "100.00" }));
            Console.WriteLine("SendWeightData: " + vice.SendWeightData(new WeightData { Title = "苹果", Weight = "0.500kg" }));
            var spec = new List<SpecData> { new SpecData { ItemNo = "2001", ItemName = "苹果", ItemPrice = "8.00", ItemSpecPrice = "6.00" } };
            Console.WriteLine("SendSpecData: " + vice.SendSpecData(spec, "今日特价", "苹果特价"));
            // The sale is ended before the payment steps begin.
            Console.WriteLine("EndSell: " + vice.EndSell());
            // Change follows from the amounts: 10.00 received − 7.00 due = 3.00.
            Console.WriteLine("SendPayData: " + vice.SendPayData(new PayData { TotalAmt = "7.00", RecAmt = "10.00", RealAmt = "7.00", OddAmt = "3.00" }));
            Console.WriteLine("SendPayCodeData: " + vice.SendPayCodeData(new PayCodeData { PicPath = Path.Combine(dir, "paycode.png") }));
            Console.WriteLine("EndPay: " + vice.EndPay());
            Console.WriteLine("SendLockNo: " + vice.SendLockNo("L123"));
            // The first display is closed before the PB manager starts its own.
            vice.Close();
            Console.WriteLine("Close: IsOn=" + vice.IsOn);

            ViceManagerForPB pb = new ViceManagerForPB();
            // A null entity means InitVice failed; every PB call after this takes the entity.
            ViceEntityForPB entity = pb.InitVice(dir, "1.0", "01", "002", self.Id, self.ProcessName);
            Console.WriteLine("PB InitVice: " + (entity == null ? "failed" : entity.ServerUri) + " IsOn=" + pb.IsOn(entity));
            if (entity == null)
            {
                return 1;
            }
            Console.WriteLine("PB ShowViceFrom: " + pb.ShowViceFrom(entity));
            System.Threading.Thread.Sleep(100);
            Console.WriteLine("PB showing=" + pb.GetViceFromStatus(entity) + " itemList=" + pb.GetShowItemListStatus(entity));
            Console.WriteLine("PB SendSellData: " + pb.SendSellData(entity, pb.CreateSellData("6901", "矿泉水", "1", "1.50", "1.50", "", "1.50")));
            SellListDataAdapter list = pb.AddSellListDataToList(pb.CreateSellListDataList(), pb.CreateSellListData("6901", "矿泉水", "", "1", "1.50", "1.50", ""));
            // The one-row list totals quantity 1 and amount 1.50.
            Console.WriteLine("PB SendSellListData: " + pb.SendSellListData(entity, list, "1", "1.50", "", 0));
            Console.WriteLine("PB SendVipData: " + pb.SendVipData(entity, pb.CreateVipData("V002", "李四", "50.00")));
            Console.WriteLine("PB EndSell: " + pb.EndSell(entity));
            // Change here is 2.00 − 1.50 = 0.50.
            Console.WriteLine("PB SendPayData: " + pb.SendPayData(entity, pb.CreatePayData("1.50", "2.00", "", "1.50", "0.50")));
            Console.WriteLine("PB SendPayCodeData: " + pb.SendPayCodeData(entity, pb.CreatePayCodeData(Path.Combine(dir, "paycode.png"))));
            Console.WriteLine("PB EndPay: " + pb.EndPay(entity));
            Console.WriteLine("PB SendLockNo: " + pb.SendLockNo(entity, "L456"));
            pb.Close(entity);
            Console.WriteLine("PB Close");

            // The log is read only after both displays are closed.
            string log = Path.Combine(dir, "ViceDisplay.log");
            Console.WriteLine("--- " + log);
            Console.Write(File.Exists(log) ? File.ReadAllText(log) : "(no log)\n");
            return 0;
        }
    }
}
