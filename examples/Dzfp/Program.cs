// Does the host's part for the Dzfp library: loads the invoicing configuration and tax-category table, picks the
// backend by Conf.EType and issues one invoice through each, against the service stand-ins on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Dzfp.Commom;
using Dzfp.Models;
using Dzfp.Models.Common;
using Dzfp.Models.HangTian;
using Dzfp.Services;
using EInvoiceServer;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;

namespace DzfpExample
{
    public static class Program
    {
        public static int Main()
        {
            // itemno "1001" is the ItemNo of the only sale line built in SaleOf.
            KaiPiaoContext.SzPz = new List<SzPzInfo>
            {
                new SzPzInfo { itemno = "1001", szbm = "3070201020000000000", szmc = "培训服务", sl = 6 },
            };
            // One key pair serves both sides: the public half goes to the HangTian server, the
            // private half into the HangTian configuration below, so rsa is disposed only after
            // both issues.
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
            using (BaiWangServer baiwang = new BaiWangServer(0, "appkey1", "secret1", "user1", "pwd1", "salt1"))
            using (HangTianServer hangtian = new HangTianServer(0, "app-ht", rsa.ExportParameters(false)))
            {
                KaiPiaoContext.Conf = new DzfpConf
                {
                    EType = 1, ETickUrl = baiwang.Url, AreaCode = "BJ", TaxPrefixed = "91", TaxCode = "110101000000000",
                    Company = "示例公司", AppKey = "appkey1", AppSecret = "secret1", UserName = "user1", UserPwd = "pwd1",
                    AppSaltKey = "salt1", DeviceType = "0"
                };
                Issue(new BaiWang());

                // The private key is handed over as base64 of its PKCS#8 encoding.
                string pkcs8 = Convert.ToBase64String(PrivateKeyInfoFactory.CreatePrivateKeyInfo(
                    DotNetUtilities.GetRsaKeyPair(rsa).Private).GetEncoded());
                // Conf is replaced, not edited, so fields set for BaiWang do not carry over and
                // unset ones keep their defaults.
                KaiPiaoContext.Conf = new DzfpConf
                {
                    EType = 2, ETickUrl = hangtian.Url, AreaCode = "BJ", TaxPrefixed = "91", AppSecret = pkcs8, AppSaltKey = "app-ht"
                };
                Issue(new HangTian());
            }
            return 0;
        }

        private static void Issue(IKaiPiao kaipiao)
        {
            // Neither configuration sets LoopCount, so this copies the DzfpConf default.
            kaipiao.LoopCount = KaiPiaoContext.Conf.LoopCount;
            // Both handlers cast to KaiPiaoEvent; other event args would throw
            // InvalidCastException here.
            kaipiao.ReportHanadle = (s, e) => Console.WriteLine("  " + ((KaiPiaoEvent)e).Message);
            kaipiao.ErrorHandle = (s, e) => Console.WriteLine("  error: " + ((KaiPiaoEvent)e).Message);
            Console.WriteLine(kaipiao.KaiPiaoType + ":");
            KaiPiaoResult result = kaipiao.KaiPiao(SaleOf());
            StringWriter xml = new StringWriter();
            // The whole result is written as XML so every field shows, whatever the backend filled
            // in.
            new XmlSerializer(typeof(KaiPiaoResult)).Serialize(xml, result);
            Console.WriteLine(xml);
        }

        private static KaiPiaoInfo SaleOf()
        {
            KaiPiaoInfo sale = new KaiPiaoInfo { BranchNo = "01", Kpr = "张三", BillNo = "B0001" };
            sale.Details.Add(new Piao { ItemNo = "1001", ItemName = "英语课", Amount = 106 });
            sale.User = new HangtianUser { UserName = "李四", Mobile = "13800000000" };
            return sale;
        }
    }
}
