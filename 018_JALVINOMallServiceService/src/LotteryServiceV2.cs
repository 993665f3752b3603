/*
 * Decides whether a paid order earns lottery awards and, if it does, posts an encrypted award
 * notice to the test or production address chosen by MSConfig.IsTest. InnerInvoke gets a
 * LotteryDrawInfo from OnInvokePrepared. That info must come from an InvokePrepared handler,
 * because this class keeps the base PrepareWorking, which returns null. InnerInvoke then picks the
 * award by amount tiers or by matching item numbers and formats a newline-separated payload.
 * UploadString encrypts that payload with Encrypt, posts it and parses the JSON reply into
 * ResponseData, where an ErrorNo of 0 means success.
 */
using Newtonsoft.Json;
using JALVINO.Mall.Service.Business;
using JALVINO.Mall.Service.Model;
using JALVINO.Mall.Service.Model.BO;
using JALVINO.Mall.Service.Model.DB;
using JALVINO.Mall.Service.Util;
using System.Text;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Web.Security;
using System.IO;

namespace JALVINO.Mall.Service.Service
{
    public class LotteryServiceV2 : MServiceBase
    {
        private const string _test_url = "http://store.shopcloud.example/OperAtion/T?operation=UpdateAwardVipNum";
        private const string _pro_url = "http://shop.shopcloud.example/OperAtion/T?operation=UpdateAwardVipNum";
        /// <summary>
        /// 地址
        /// </summary>
        public override string UrlAddress
        {
            get
            {
                if (MSConfig.IsTest)
                {
                    return _test_url;
                }
                else
                {
                    return _pro_url;
                }
            }
        }

        public LotteryServiceV2()
        {
            // This runs after the base constructor has already called CreateObject, so this log
            // replaces the one set up there.
            _log = new ULog(new string[] { "servicelog", "lottery2" });
        }

        protected override MInvokeResult InnerInvoke(object argument)
        {
            MOrder order = (MOrder)argument;
            // An order without an OpenId yields null, not a failed MInvokeResult, so callers must
            // handle a null return.
            if (string.IsNullOrEmpty(order.OpenId))
            {
                return null;
            }

            string openID = order.OpenId;
            decimal payAmt = order.PayAmt;
            List<string> listItemNos = order.Items.Select(t => t.ItemNo).ToList();

            object prepared = OnInvokePrepared(null);
            if (prepared == null)
            {
                return null;
            }

            LotteryDrawInfo info = (LotteryDrawInfo)prepared;
            long awardID = -1;
            int awardNum = 0;
            // A typeflag of "1" selects whole-order amount tiers. Any other value selects matching
            // on item numbers.
            if (info.typeflag == "1")
            {
                if (info.Conditions.Count == 0)
                {
                    return null;
                }

                //全场赠送轮回. 根据金额判断赠送的次数
                for (int i = 0; i < info.Conditions.Count; i++)
                {
                    // The tiers must be in ascending Amount order: the loop keeps the last tier
                    // whose Amount does not exceed payAmt and stops at the first higher one.
                    // Example: tiers 100, 200 and 300 with payAmt 250 select the 200 tier. A
                    // payAmt of 50 leaves awardID at -1.
                    if (payAmt < info.Conditions[i].Amount)
                    {
                        break;
                    }

                    awardID = info.Conditions[i].AwardId;
                    awardNum = info.Conditions[i].Num;
                }
            }
            else
            {
                if (info.RefItems == null || info.RefItems.Count == 0)
                {
                    return null;
                }

                foreach (string item in listItemNos)
                {
                    // The first order item found in RefItems grants the activity's award_id and
                    // num once. Further matching items add nothing.
                    if (info.RefItems.Exists(t => t.item_no == item))
                    {
                        awardID = info.award_id;
                        awardNum = info.num;

                        break;
                    }
                }
            }

            // awardID is still -1 when no tier or item matched, and in that case nothing is sent.
            if (awardID == -1)
            {
                return null;
            }

            // The fields go in this fixed order, separated by \n: shop id, an empty field, open
            // id, activity id, award id and award count.
            string plainText = string.Format("{0}\n{1}\n{2}\n{3}\n{4}\n{5}",
                MSConfig.ShopId, string.Empty, openID, info.id, awardID, awardNum);

            ResponseData response = UploadString(plainText);

            MInvokeResult result = new MInvokeResult();
            result.Code = response.ErrorNo;
            // A non-zero ErrorNo is reported as failure, with ErrorInfo as the message, or an
            // empty message when ErrorInfo is null.
            if (response.ErrorNo != 0)
            {
                result.Message = response.ErrorInfo ?? string.Empty;
            }
            else
            {
                result.Success = true;
            }

            return result;
        }

        private ResponseData UploadString(string data)
        {
            using (WebClient wb = new WebClient())
            {
                wb.Headers["Content-Type"] = "application/text";
                wb.Encoding = Encoding.UTF8;

                // The request body is the hex string from Encrypt, sent with the content type set
                // on the line above.
                string postData = Encrypt(data);
                string json = wb.UploadString(UrlAddress, "POST", postData);
                return JsonConvert.DeserializeObject<ResponseData>(json);
            }
        }

        private string Encrypt(string data)
        {
            return Encrypt(data, "DES_KEY_PLACEHOLDER");
        }

        /// <summary>
        /// Turns Text into bytes with Encoding.Default, not UTF-8. Both the key and the IV are the
        /// ASCII bytes of the first 8 characters of the hex MD5 hash of sKey. The bytes are
        /// encrypted with the provider's default CBC mode and PKCS7 padding.
        /// </summary>
        private string Encrypt(string Text, string sKey)
        {

            DESCryptoServiceProvider des = new DESCryptoServiceProvider();

            byte[] inputByteArray = Encoding.Default.GetBytes(Text);

            des.Key = ASCIIEncoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));

            des.IV = ASCIIEncoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));

            MemoryStream ms = new MemoryStream();

            CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);

            cs.Write(inputByteArray, 0, inputByteArray.Length);

            // FlushFinalBlock writes the padded last block. Without it, ms would lack the final 8
            // bytes of ciphertext.
            cs.FlushFinalBlock();

            StringBuilder ret = new StringBuilder();

            foreach (byte b in ms.ToArray())
            {

                // X2 writes two uppercase hex digits per byte, so 16 bytes of ciphertext become 32
                // characters.
                ret.AppendFormat("{0:X2}", b);

            }
            return ret.ToString();
        }

        /// <summary>
        /// Json.NET fills these properties by matching names in the reply JSON.
        /// </summary>
        private class ResponseData
        {
            public int ErrorNo
            {
                get;
                set;
            }

            public string ErrorInfo
            {
                get;
                set;
            }

            public string Data
            {
                get;
                set;
            }
        }
    }
}
