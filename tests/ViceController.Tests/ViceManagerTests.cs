using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using ViceController;
using Xunit;

namespace ViceController.Tests
{
    [CollectionDefinition("vice", DisableParallelization = true)]
    public class ViceCollection { }

    /// <summary>ViceManager is one per process: every test here runs against the same display, one at a time.</summary>
    [Collection("vice")]
    public class ViceManagerTests
    {
        private static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly Process Self = Process.GetCurrentProcess();
        private static int _seq;

        private static string Tag()
        {
            return "T" + DateTime.Now.Ticks % 100000000 + "_" + Interlocked.Increment(ref _seq);
        }

        internal static ViceManager Running(bool fresh = false)
        {
            ViceManager vice = ViceManager.GetViceManager();
            if (fresh)
            {
                vice.Close();
            }
            if (!vice.IsOn)
            {
                Assert.Equal(0, Init(vice, "Data Source=127.0.0.1"));
            }
            return vice;
        }

        /// <summary>InitVice, tried again when it gives 5: under Mono a process's name changes while it starts, and when the
        /// watch thread first reads the display's name then, it takes the running display for gone and stops it.</summary>
        private static int Init(ViceManager vice, string conn)
        {
            string msg;
            int result = 5;
            for (int i = 0; i < 3 && result == 5; i++)
            {
                result = vice.InitVice(Dir, "1.0", conn, "01", "01", "001", "1001", Self.Id, Self.ProcessName, out msg);
            }
            return result;
        }

        /// <summary>Waits for the display stand-in to log a line holding every part; returns it.</summary>
        internal static string Logged(params string[] parts)
        {
            string path = Path.Combine(Dir, "ViceDisplay.log");
            for (int i = 0; i < 50; i++)
            {
                try
                {
                    using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (var sr = new StreamReader(fs))
                    {
                        string line = sr.ReadToEnd().Split('\n').LastOrDefault(l => parts.All(l.Contains));
                        if (line != null)
                        {
                            return line;
                        }
                    }
                }
                catch (IOException) { }
                Thread.Sleep(100);
            }
            throw new Xunit.Sdk.XunitException("display never logged: " + string.Join(" ", parts));
        }

        [Fact]
        public void SellCommandsArriveWithRowsAndTotals()
        {
            ViceManager vice = Running();
            string no = Tag();
            var sell = new SellData { ItemNo = no, ItemName = "水", ItemQty = "2", ItemPrice = "1.50", ItemAmt = "3.00", TotalAmt = "3.00" };
            sell.SetOtherData("item_qty", "5");
            Assert.True(vice.SendSellData(sell));
            Assert.Contains("type=1 screen=0", Logged("item_no=" + no, "item_qty=5", "total_amt=3.00", "enter_sell="));

            var rows = new List<SellListData>
            {
                new SellListData { ItemNo = no, ItemName = "水", ItemQty = "2", ItemPrice = "1.50", ItemAmt = "3.00", ItemUnit = " " },
                new SellListData { ItemNo = "B", ItemName = "苹果", ItemQty = "0.5", ItemPrice = "8.00", ItemUnit = "kg", ItemAmt = "4.00" },
            };
            Assert.True(vice.SendSellListData(rows, "2.5", "7.00", null, int.MaxValue));
            Logged("sell_list=" + no + @"\1水\1\12\11.50\13.00\2B\1苹果\1\10.5\18.00/kg\14.00\3-1\32.5\37.00\3 | enter_sell=");
            Assert.True(vice.EndSell());
            Logged("leave_sell=");
        }

        [Fact]
        public void VipDataArrives()
        {
            string id = Tag();
            Assert.True(Running().SendVipData(new VipData { VipId = id, VipName = " 张三 ", VipAcc = "100.00" }));
            Logged("vip_id=" + id + " | vip_name=张三 | vip_acc=100.00");
        }

        [Fact]
        public void WeightDataArrives()
        {
            string title = Tag();
            Assert.True(Running().SendWeightData(new WeightData { Title = title, Weight = "0.500kg" }));
            Logged("weight=" + title + @"\20.500kg");
        }

        [Fact]
        public void SpecCommandsArriveWithMessageSoundAndRepeatFlag()
        {
            ViceManager vice = Running();
            string no = Tag();
            var spec = new List<SpecData> { new SpecData { ItemNo = no, ItemName = "苹果", ItemPicPath = "a.jpg", ItemPrice = "8.00", ItemSpecPrice = "6.00" } };
            Assert.True(vice.SendSpecData(spec, "今日特价", " "));
            Logged("resounds=False", "spec_list=" + no + @"\1苹果\1a.jpg\18.00\16.00\3今日特价");
            Assert.True(vice.SendSpecData_ex(null, "", "播报" + no, true));
            Logged("resounds=True", @"spec_list=\3播报" + no);
            Assert.True(vice.AbortSpec());
            Logged("abort_spec=abort_spec");
        }

        [Fact]
        public void PayCommandsArriveAndEmptyPayCodeIsNotSent()
        {
            ViceManager vice = Running();
            string amt = Tag();
            Assert.True(vice.SendPayData(new PayData { TotalAmt = amt, RecAmt = "10.00", OddAmt = "3.00" }));
            Logged("pay_total_amt=" + amt + " | pay_rec_amt=10.00 | pay_pre_amt= | pay_real_amt= | pay_odd_amt=3.00 | enter_pay=");
            Assert.True(vice.SendPayCodeData(new PayCodeData { PicPath = amt + ".png" }));
            Logged("pay_code_path=" + amt + ".png");
            Assert.False(vice.SendPayCodeData(new PayCodeData { PicPath = " " }));
            Assert.True(vice.EndPay());
            Logged("leave_pay=");
        }

        [Fact]
        public void LockNoIsASystemCommandUntilTheViceFormShows()
        {
            ViceManager vice = Running(fresh: true);
            string no = Tag();
            Assert.Equal(1, vice.ViceFromStatus);
            Assert.True(vice.SendLockNo(" " + no + " "));
            Logged("type=0", "lock_no=" + no);
            Assert.False(vice.SendLockNo("  "));

            Assert.True(vice.ShowViceFrom());
            Logged("show_vice=");
            // The display logs the command before it marks itself shown; the log may also hold an earlier test's show_vice.
            for (int i = 0; i < 50 && vice.ViceFromStatus != 0; i++) Thread.Sleep(100);
            Assert.True(vice.SendLockNo(no + "b"));
            Logged("type=1", "lock_no=" + no + "b");
            Assert.Equal(0, vice.ViceFromStatus);
        }

        [Fact]
        public void SettingsAreSavedAndReadBack()
        {
            ViceManager vice = ViceManager.GetViceManager();
            var s = new SettingInfo { IsUseVice = true, IsFullScreenPlay = true, IsShowItemList = false, PlayPicSpeed = 1.2M, WelcomeMsg = "你好", LogoPath = "logo.png" };
            s.PlayFileList = new List<string> { "a.mp4", " ", "b.mp4" };
            Assert.True(vice.SaveSettingInfo(s));
            SettingInfo r = vice.ReadSettingInfo();
            Assert.True(r.IsUseVice && r.IsFullScreenPlay && !r.IsShowItemList && !r.IsUseItemPic);
            Assert.Equal(1.5M, r.PlayPicSpeed);
            Assert.Equal(new[] { "a.mp4", "b.mp4" }, r.PlayFileList);
            Assert.Equal("你好", r.WelcomeMsg);
            Assert.Equal("logo.png", r.LogoPath);
            Assert.Equal(".JPG", r.ItemPicFormat);
            Assert.Equal("", r.QRCodePath);
            Assert.False(vice.SaveSettingInfo(null));
        }

        [Fact]
        public void WatchdogClearsADeadDisplaySoItCanBeStartedAgain()
        {
            ViceManager vice = Running(fresh: true);
            string start = Logged("start pid=", "host=" + Self.Id + "/");
            int pid = int.Parse(start.Substring(start.IndexOf("start pid=") + 10).Split(' ')[0]);
            Process.GetProcessById(pid).Kill();
            for (int i = 0; i < 50 && vice.IsOn; i++)
            {
                Thread.Sleep(100);
            }
            Assert.False(vice.IsOn);
            Assert.False(vice.EndPay());

            string msg;
            Assert.Equal(0, Init(vice, "c"));
            Assert.Equal(6, vice.InitVice(Dir, "1.0", "c", "01", "01", "001", "1001", Self.Id, Self.ProcessName, out msg));
            Assert.True(vice.EndPay());
        }

        [Fact]
        public void InitViceRejectsBadArgumentsMissingAndUnstartableDisplay()
        {
            ViceManager vice = ViceManager.GetViceManager();
            vice.Close();
            string msg;
            Assert.Equal(1, vice.InitVice(Dir, "1.0", "c", "01", "", "001", "1001", Self.Id, Self.ProcessName, out msg));
            Assert.Equal(1, vice.InitVice(Dir, "1.0", "c", "01", "01", "001", "1001", -1, Self.ProcessName, out msg));
            string empty = Path.Combine(Path.GetTempPath(), "vice_" + Tag());
            Directory.CreateDirectory(empty);
            Assert.Equal(2, vice.InitVice(empty, "1.0", "c", "01", "01", "001", "1001", Self.Id, Self.ProcessName, out msg));
            // A file that cannot be run: the start fails (4), it is not reported as a channel timeout (5).
            File.WriteAllText(Path.Combine(empty, "ViceDisplay.exe"), "not a program");
            Assert.Equal(4, vice.InitVice(empty, "1.0", "c", "01", "01", "001", "1001", Self.Id, Self.ProcessName, out msg));
            Assert.NotEqual("", msg);
            Assert.False(vice.IsOn);
        }
    }
}
