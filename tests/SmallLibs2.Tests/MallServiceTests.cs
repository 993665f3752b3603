using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using JALVINO.Mall.Service.Model;
using JALVINO.Mall.Service.Model.DB;
using JALVINO.Mall.Service.Service;
using JALVINO.Mall.Service.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

// the mall tests set process-wide settings (MSConfig, the default web proxy)
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SmallLibs2.Tests
{
    public class MallServiceTests
    {
        // The mall's hosts are fixed in the code: every request goes to this proxy on 127.0.0.1, which notes the
        // request line and takes it no further.
        private static readonly List<string> Requests = new List<string>();
        /// <summary>
        /// This static runs once per process. The listener is never stopped, and its background
        /// thread does not hold up exit.
        /// </summary>
        private static readonly int ProxyPort = StartProxy();

        private static int StartProxy()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                    using (TcpClient c = listener.AcceptTcpClient())
                        lock (Requests) Requests.Add(new StreamReader(c.GetStream()).ReadLine());
            }) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public MallServiceTests()
        {
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ProxyPort, true, new[] { @"127\.0\.0\.1" });
            MSConfig.Settings["ShopId"] = "S01";
            MSConfig.Settings["BranchNo"] = "0001";
            // The key and IV are 16 characters each, which is AES-128; the test decrypts with the
            // same pair below.
            MSConfig.Settings["PrivateKey"] = "0123456789abcdef";
            MSConfig.Settings["IV"] = "fedcba9876543210";
            MSConfig.Settings["IsTest"] = "0";
        }

        private static MOrder Order(decimal amt, string item = "I1", string cls = "0102", string brand = "B1")
        {
            return new MOrder { FlowNo = "F1", CardId = "C1", OpenId = "O1", PayAmt = amt, Items = { new MItem { ItemNo = item, ClsNo = cls, BrandNo = brand } } };
        }

        private static PayReward Reward(int type, string no, params int[][] tiers)
        {
            // value is null, or a one-element JSON array holding {"no": no}.
            var reward = new PayReward { condition_type = type, value = no == null ? null : JsonConvert.SerializeObject(new[] { new { no } }) };
            // Each tier is { order_amount, git_value, lottery_activity_id }.
            reward.PrizeItems.AddRange(tiers.Select(t => new PrizeItem { order_amount = t[0], git_value = t[1], lottery_activity_id = t[2] }));
            return reward;
        }

        /// <summary>LotteryServiceV3 with the host's hooks: the reward given, the draws the mall did not take.</summary>
        private static List<RewardLose> Draws(PayReward reward, MOrder order)
        {
            List<RewardLose> lost = null;
            var service = new LotteryServiceV3();
            service.InvokePrepared += a => reward;
            service.InvokeCompleted += a => { lost = (List<RewardLose>)a; return true; };
            service.Invoke(order);
            // Stays null when InvokeCompleted never runs, meaning the order did not join the
            // reward.
            return lost;
        }

        [Theory]
        [InlineData(1, null, "I1", "0102", "B1", true)]
        [InlineData(2, "i1", "I1", "0102", "B1", true)]
        [InlineData(2, "I2", "I1", "0102", "B1", false)]
        [InlineData(2, null, "I1", "0102", "B1", false)]
        [InlineData(3, "01", "I1", "0102", "B1", true)]
        [InlineData(3, "0102", "I1", "01", "B1", false)]
        [InlineData(3, "01", "I1", "", "B1", false)]
        [InlineData(4, "B1", "I1", "0102", "b1", true)]
        [InlineData(4, "B1", "I1", "0102", "", false)]
        public void RewardJoinsTheWholeStoreOrAnItemClassOrBrandOfTheOrder(int type, string no, string item, string cls, string brand, bool joins)
        {
            Assert.Equal(joins, Draws(Reward(type, no, new[] { 100, 1, 7 }), Order(10m, item, cls, brand)) != null);
        }

        [Fact]
        public void TheHighestTierTheAmountReachesGivesTheDraws()
        {
            // order_amount compares with PayAmt x 100: 50 gives 5000, which reaches the two 5000
            // tiers but not 10000. The later one wins, with 3 draws of activity 9. 29.99 gives
            // 2999, below 3000.
            PayReward reward = Reward(1, null, new[] { 3000, 1, 7 }, new[] { 5000, 2, 8 }, new[] { 5000, 3, 9 }, new[] { 10000, 5, 10 });
            RewardLose lost = Draws(reward, Order(50m)).Single();
            Assert.Equal(new object[] { "F1", "C1", "0001", 9L, 3, 50m },
                new object[] { lost.flow_no, lost.card_id, lost.branch_no, lost.lottery_activity_id, lost.git_value, lost.order_amount });
            Assert.Null(Draws(reward, Order(29.99m)));
        }

        [Fact]
        public void DrawsGoToTheMallAsTheShopAndItsAesEncryptedOrder()
        {
            // IsTest = 1 switches to the test host, the one seen in the CONNECT line.
            MSConfig.Settings["IsTest"] = "1";
            lock (Requests) Requests.Clear();
            Draws(Reward(1, null, new[] { 100, 2, 7 }), Order(10m));
            // HTTPS through the proxy sends only CONNECT, which the proxy notes and drops.
            lock (Requests) Assert.Equal("CONNECT teststoreapiv3.shopcloud.example:443 HTTP/1.1", Requests.Single());

            string log = File.ReadAllText(new ULog(new[] { "servicelog", "lottery3" }).FilePath);
            string[] lines = log.Split('\n');
            // The body is logged on the line after "request=>". The log file builds up across
            // runs, so the last one is taken.
            JObject body = JObject.Parse(lines[Array.FindLastIndex(lines, l => l.Contains("request=>")) + 1]);
            Assert.Equal("S01", (string)body["shopId"]);
            // timestamp is in Unix seconds and must fall within the last minute.
            Assert.InRange(long.Parse((string)body["timestamp"]), UData.GetUnixTimestamp() - 60, UData.GetUnixTimestamp());

            var aes = new RijndaelManaged { Mode = CipherMode.CBC, Key = Encoding.UTF8.GetBytes("0123456789abcdef"), IV = Encoding.UTF8.GetBytes("fedcba9876543210") };
            byte[] data = Convert.FromBase64String((string)body["data"]);
            // The decrypted data is a one-element JSON array.
            JObject time = (JObject)JArray.Parse(Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 0, data.Length))).Single();
            Assert.Equal(new object[] { "F1", "C1", "O1", "S01", "7", 2 },
                new object[] { (string)time["orderNo"], (string)time["cardId"], (string)time["openid"], (string)time["shopId"], (string)time["lotteryActivityId"], (int)time["addTimes"] });
        }

        [Fact]
        public void WithoutAHookTheRewardIsReadFromTheStoreDatabase()
        {
            MSConfig.Settings["DBServer"] = "127.0.0.1";
            // With no InvokePrepared hook the reward is read from the database. That fails here,
            // so Success is false.
            MInvokeResult result = new LotteryServiceV3().Invoke(Order(10m));
            Assert.False(result.Success);
            Assert.Contains("SNI", result.Message);
        }
    }
}
