using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using BLL;
using BLL.ProductBLL;
using Model;
using SmsGateway;
using Xunit;

namespace Messaging.Tests
{
    internal static class Priv
    {
        // The products' constructors start the database timer; the pieces under test need none of it.
        public static T Bare<T>() => (T)FormatterServices.GetUninitializedObject(typeof(T));

        public static object Call(object target, string name, Type[] types, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, types, null)
                ?? target.GetType().BaseType.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic, null, types, null);
            return m.Invoke(target, args);
        }
    }

    public class MessageCompositionTests
    {
        [Fact]
        public void DecisionMakerSummary_HeadOfficeAndBranchRows_AndEmptyDay()
        {
            var hq = new DataTable();
            hq.Columns.Add("amt"); hq.Columns.Add("cost"); hq.Columns.Add("profit");
            hq.Rows.Add("100.5", DBNull.Value, "40");
            var detail = new DataTable();
            foreach (var c in new[] { "no", "branch", "amt", "cost", "profit" }) detail.Columns.Add(c);
            detail.Rows.Add("0001", "一店", "60", "30", "30");
            detail.Rows.Add("0002", "二店", DBNull.Value, "0", "0");
            var product = Priv.Bare<ProductEshop5>();
            Type[] sig = { typeof(DataTable), typeof(bool), typeof(bool), typeof(string).MakeByRefType() };

            object[] args = { hq, false, true, "" };
            Priv.Call(product, "ConstructionContent", sig, args);
            Assert.Equal("总销售金额为：100.5，总销售成本为：0，总销售毛利为：40;", args[3]);

            args = new object[] { detail, true, false, "" };
            Priv.Call(product, "ConstructionContent", sig, args);
            Assert.Equal("[一店]总销售金额为：60，总销售成本为：30，总销售毛利为：30;[二店]总销售金额为：0，总销售成本为：0，总销售毛利为：0;", args[3]);

            args = new object[] { new DataTable(), true, true, "x" };
            Priv.Call(product, "ConstructionContent", sig, args);
            Assert.Equal("今天没有营业。", args[3]);
        }

        [Fact]
        public void StoredPlanConsumption_FillsPlanTagsFromSaleRow()
        {
            var t = new DataTable();
            foreach (var c in new[] { "expire_date", "server_name", "flow_no", "consum_branch_name" }) t.Columns.Add(c, typeof(object));
            t.Rows.Add(new DateTime(2025, 3, 1, 8, 0, 0), "洗车", "JC0001", "一店");
            t.Rows.Add("不是日期", DBNull.Value, "JC0002", "二店");
            var service = Priv.Bare<BaseSendMessageService>();
            Type[] sig = { typeof(string), typeof(DataRow) };
            const string tpl = "您在#branch_name消费#stored_name，单号#stored_sheet_no，有效期至#stored_expire_time";

            Assert.Equal("您在一店消费洗车，单号JC0001，有效期至2025-03-01 08:00:00", Priv.Call(service, "VipTimeConsumeNumAboveTemplateResolve", sig, tpl, t.Rows[0]));
            Assert.Equal("您在二店消费，单号JC0002，有效期至", Priv.Call(service, "VipTimeConsumeNumAboveTemplateResolve", sig, tpl, t.Rows[1]));
            Assert.Equal("  ", Priv.Call(service, "VipTimeConsumeNumAboveTemplateResolve", sig, "  ", t.Rows[0]));
        }

        [Fact]
        public void StoredPlanExpiryWarning_OneTransferPerChannel()
        {
            GlobalVar.AppCode = "eshopfs5";
            var item = new StoredExpireWarn
            {
                VipCardId = "C01", VipMobbile = "13800000000", VipOpenId = "oid-1", StoredSheetNo = "S9",
                StoredPlanName = "护理", ExpireDate = new DateTime(2025, 5, 6, 7, 8, 9)
            };
            var product = Priv.Bare<ProductFensaro>();
            Type[] sig = { typeof(List<StoredExpireWarn>), typeof(string), typeof(string) };
            const string tpl = "卡#card_id的#stored_name(#stored_sheet_no)将于#stored_expire_time到期";

            Priv.Call(product, "AdjustVipStoredExpireWarn", sig, new List<StoredExpireWarn> { item }, tpl, "0");
            Priv.Call(product, "AdjustVipStoredExpireWarn", sig, new List<StoredExpireWarn> { item }, tpl, "1");
            Priv.Call(product, "AdjustVipStoredExpireWarn", sig, new List<StoredExpireWarn> { item }, tpl, "9");

            Assert.Equal(2, item.MessTransfers.Count);
            var sms = item.MessTransfers[0];
            Assert.Equal(CommonEnum.MessReceiveType.Sms, sms.ReceiveType);
            Assert.Equal("13800000000", sms.MessNo);
            Assert.Equal(CommonEnum.MessSendStatus.WaitSend, sms.SendStatus);
            Assert.Equal("卡C01的护理(S9)将于2025/05/06 07:08:09到期", sms.Message);
            Assert.Equal("oid-1", item.MessTransfers[1].MessNo);
            Assert.Equal("短信", EnumHelper.GetEnumDescription(sms.ReceiveType));
        }

        [Fact]
        public void RechargeAndGeneralTags_WithoutDatabaseLookups()
        {
            var data = new DataOfSqlServer();
            Type[] sig = { typeof(string) };
            Assert.Equal("专项储值卡", Priv.Call(data, "GetSaveTypeDes", sig, "1"));
            Assert.Equal("专项赠送储值卡", Priv.Call(data, "GetSaveTypeDes", sig, "2"));
            Assert.Equal("通用储值卡", Priv.Call(data, "GetSaveTypeDes", sig, (object)null));

            GlobalVar.AppCode = "eshop5";
            Assert.Equal("卡号C7，日期" + DateTime.Now.ToString("yyyy-MM-dd"), data.SetParamtes("卡号#card_id，日期#date", "", "", "C7", 0));
        }

        [Fact]
        public void GiftCertificate_WithoutNumberFromProcedure_IsNotInserted()
        {
            // no database here, so pr_vip_get_gift_no fails and gives no certificate number
            var cert = new t_rm_gift_certificate { cert_code = "C01", card_id = "V001", gift_money = 10, status = "1", oper_date = DateTime.Now };
            Assert.False(new DataOfSqlServer().AddSingleCert(cert));
            Assert.Equal("", cert.giftcert_no);
        }
    }

    public class VersionRoutingTests
    {
        private static List<TimeDel> Jobs(string type)
        {
            // the same collection StartingSwitch makes from the [VersionName] marks
            return typeof(SendMessingBase).GetMethods()
                .Select(m => m.GetCustomAttributes(typeof(VersionNameAttribute), false).FirstOrDefault() as VersionNameAttribute)
                .Where(a => a != null && a.Type == type)
                .Select(a => new TimeDel { Name = a.Name, Version = a.Version })
                .ToList();
        }

        [Fact]
        public void VersionedJob_ReplacesDraftFromItsDatabaseVersionOn()
        {
            var product = Priv.Bare<ProductEshop5>();
            List<TimeDel> jobs = Jobs("Shortmessage");
            Assert.Equal(2, jobs.Count(j => j.Name == "vip_CheckConsumptionSend"));

            Assert.Equal("201901202", product.GetFirstMethod(jobs, "201901202").Single(j => j.Name == "vip_CheckConsumptionSend").Version);
            Assert.Equal("201901202", product.GetFirstMethod(jobs, "202001010").Single(j => j.Name == "vip_CheckConsumptionSend").Version);
            List<TimeDel> old = product.GetFirstMethod(jobs, "201901201");
            Assert.Equal("Draft", old.Single(j => j.Name == "vip_CheckConsumptionSend").Version);
            Assert.Equal(jobs.Select(j => j.Name).Distinct().Count(), old.Count);
        }

        [Fact]
        public void HighestVersionNotAboveDatabase_Wins()
        {
            var product = Priv.Bare<ProductEshop5>();
            var list = new List<TimeDel>
            {
                new TimeDel { Name = "a", Version = "Draft" }, new TimeDel { Name = "a", Version = "100" },
                new TimeDel { Name = "a", Version = "90" }, new TimeDel { Name = "a", Version = "200" },
                new TimeDel { Name = "b", Version = "300" }
            };
            List<TimeDel> picked = product.GetFirstMethod(list, "150");
            Assert.Equal("100", picked.Single(j => j.Name == "a").Version);
            Assert.DoesNotContain(picked, j => j.Name == "b");
        }
    }

    public class ChineseCalendarTests
    {
        [Theory]
        [InlineData("2024-02-10", 2024, 1, 1)]
        [InlineData("2024-02-09", 2023, 12, 30)]
        [InlineData("2023-03-22", 2023, 2, 1)]   // 闰二月初一
        [InlineData("2023-04-20", 2023, 3, 1)]   // the month after the leap month
        public void LunarDate(string day, int year, int month, int dayOfMonth)
        {
            var c = new ChineseCalendar(DateTime.Parse(day));
            Assert.Equal(new[] { year, month, dayOfMonth }, new[] { c.ChineseYear, c.ChineseMonth, c.ChineseDay });
        }
    }

    public class SmsSendingTests : IDisposable
    {
        private readonly SmsGatewayServer _gateway;

        public SmsSendingTests()
        {
            int port = new Random().Next(20000, 40000);
            _gateway = new SmsGatewayServer().AddAccount("u1", "p1").Start(port);
        }

        public void Dispose() => _gateway.Dispose();

        [Theory]
        [InlineData("吉信通")]
        [InlineData("三三得玖")]
        [InlineData("快易通")]
        public void SendsThroughConfiguredGateway(string supplier)
        {
            var sender = new SendMessage
            {
                Agent = new MessageAgent { messageSend = supplier, userId = "u1", userPwd = "p1", userEnd = "【小店】", linkRef = _gateway.Url + "sms?", linkID = "88" }
            };
            string err;
            Assert.True(sender.SendMessageByJxt("您的积分为100分", "13900000001", out err), err);
            SmsRecord r = _gateway.Messages.Single();
            Assert.Equal("13900000001", r.Mobile);
            Assert.Equal("您的积分为100分【小店】", r.Content);
        }

        [Fact]
        public void RejectedAccountOrMissingGateway_IsNotSent()
        {
            var sender = new SendMessage { Agent = new MessageAgent { messageSend = "吉信通", userId = "u1", userPwd = "bad", linkRef = _gateway.Url + "sms?" } };
            string err;
            Assert.False(sender.SendMessageByJxt("x", "13900000001", out err));
            Assert.Contains("-01", err);

            sender.Agent = new MessageAgent { messageSend = "吉信通", linkRef = "" };
            Assert.False(sender.SendMessageByJxt("x", "13900000001", out err));
            Assert.Empty(_gateway.Messages);
        }
    }
}
