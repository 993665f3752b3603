/*
 * Grants extra lottery draws for a paid order and provides the shared request pipeline used by the
 * other campaign services. InnerInvoke holds a lock on the static _cacheList while it runs. It
 * loads the pay-reward settings through OnInvokePrepared, lets GetPostData decide eligibility and
 * draw count, and posts the result with InvokeWithFailure. Entries still in the list afterwards go
 * to OnInvokeCompleted as RewardLose rows, which the default CompleteWorking stores. InvokeService
 * serializes any payload, AES-encrypts it into a RequestData envelope and posts it to the test or
 * production base plus UrlAddress. When the reply code is 1001 and the reload succeeds, it reloads
 * system parameters and posts once more.
 */
using Newtonsoft.Json;
using JALVINO.Mall.Service.Business;
using JALVINO.Mall.Service.Model;
using JALVINO.Mall.Service.Model.BO;
using JALVINO.Mall.Service.Model.DB;
using JALVINO.Mall.Service.Model.Web;
using JALVINO.Mall.Service.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace JALVINO.Mall.Service.Service
{
    public class LotteryServiceV3 : MServiceBase
    {
        /// <summary>
        /// Subclasses give only a path in UrlAddress. InvokeService prefixes one of these bases
        /// according to MSConfig.IsTest.
        /// </summary>
        protected const string _test_base = "https://teststoreapiv3.shopcloud.example";
        protected const string _pro_base = "https://shopapi.shopcloud.example";
        private const string _url = "/marketing-campaign/lottery/offline/lottery/payreward/addLotteryTime";

        /// <summary>
        /// 地址
        /// </summary>
        public override string UrlAddress
        {
            get
            {
                return _url;
            }
        }

        /// <summary>
        /// 服务业务需要处理的数据集合
        /// </summary>
        protected static List<LotteryTime> _cacheList = new List<LotteryTime>();

        public LotteryServiceV3()
        {

        }

        protected override void CreateObject()
        {
            _log = new ULog(new string[] { "servicelog", "lottery3" });
            // Enabling the log means the data, request and reply traces written by InvokeService
            // are kept for this service.
            _log.Enable = true;
        }

        protected override MInvokeResult InnerInvoke(object argument)
        {
            // The lock object is static, so calls into this method are serialized across all
            // instances. Subclasses that override InnerInvoke do not take it.
            lock (_cacheList)
            {
                object prepared = OnInvokePrepared(null);
                if (prepared == null)
                {
                    return null;
                }

                MOrder order = (MOrder)argument;
                PayReward info = (PayReward)prepared;

                // When value holds JSON, it replaces Conditions with the parsed list. Otherwise
                // Conditions is left as loaded.
                if (!string.IsNullOrEmpty(info.value))
                {
                    info.Conditions = JsonConvert.DeserializeObject<List<RewardCondition>>(info.value);
                }

                LotteryTime listTime = GetPostData(info, order);

                if (listTime == null)
                {
                    return null;
                }

                List<LotteryTime> listData = new List<LotteryTime>();
                listData.Add(listTime);

                // InvokeWithFailure changes listData in place, so afterwards it holds only the
                // entries that still need to be recorded.
                MInvokeResult result = InvokeWithFailure(listData);

                // The list is empty either after code 1000 or after code 2002, and in both cases
                // nothing is stored.
                if (listData.Count == 0)
                {
                    return result;
                }

                // Entries that remain are appended to the static list shared by all instances.
                _cacheList.AddRange(listData);

                List<RewardLose> listLose = new List<RewardLose>();
                foreach (LotteryTime item in listData)
                {
                    RewardLose time = new RewardLose();
                    time.flow_no = item.orderNo;
                    time.card_id = item.cardId;
                    time.branch_no = MSConfig.BranchNo;
                    time.lottery_activity_id = UData.TryParseLong(item.lotteryActivityId);
                    time.git_value = item.addTimes;
                    // The RewardLose row stores the decimal PayAmt, not the scaled integer that
                    // GetPostData compares.
                    time.order_amount = order.PayAmt;

                    listLose.Add(time);
                }

                OnInvokeCompleted(listLose);

                return result;
            }
        }

        /// <summary>
        /// Returns null when the order does not qualify. condition_type 1 accepts every order. Type
        /// 2 needs an item whose number equals a condition ignoring case. Types 3 and 4 need an
        /// item whose class or brand starts with a condition. Any other type leaves join false.
        /// Types 2 to 4 also return null when there are no conditions.
        /// </summary>
        protected LotteryTime GetPostData(PayReward info, MOrder order)
        {
            bool join = false;
            switch (info.condition_type)
            {
                //全场消费奖设置
                case 1:
                    {
                        join = true;
                        break;
                    }
                //指定商品消费奖设置
                case 2:
                    {
                        if (info.Conditions == null || info.Conditions.Count == 0)
                        {
                            return null;
                        }

                        foreach (MItem item in order.Items)
                        {
                            if (info.Conditions.Exists(c => c.no.Equals(item.ItemNo, StringComparison.CurrentCultureIgnoreCase)))
                            {
                                join = true;
                                break;
                            }
                        }

                        break;
                    }
                //指定类别消费奖设置
                case 3:
                    {
                        if (info.Conditions == null || info.Conditions.Count == 0)
                        {
                            return null;
                        }

                        foreach (MItem item in order.Items)
                        {
                            // This is a prefix match, so a condition "01" matches the classes "01"
                            // and "0105".
                            if (info.Conditions.Exists(c => item.ClsNo.StartsWith(c.no, StringComparison.CurrentCultureIgnoreCase)))
                            {
                                join = true;
                                break;
                            }
                        }

                        break;
                    }
                //指定品牌消费奖设置
                case 4:
                    {
                        if (info.Conditions == null || info.Conditions.Count == 0)
                        {
                            return null;
                        }

                        foreach (MItem item in order.Items)
                        {
                            if (info.Conditions.Exists(c => item.BrandNo.StartsWith(c.no, StringComparison.CurrentCultureIgnoreCase)))
                            {
                                join = true;
                                break;
                            }
                        }

                        break;
                    }
            }

            if (!join)
            {
                return null;
            }

            // The amount is scaled by 100 and truncated, so 12.345 becomes 1234. It is compared
            // with order_amount in those scaled units.
            int payAmt = (int)(order.PayAmt * 100);
            PrizeItem prizeItem = null;
            foreach (PrizeItem item in info.PrizeItems)
            {
                //满足赠送次数的最大金额
                if (payAmt >= item.order_amount)
                {
                    // Keeps the highest qualifying order_amount and breaks ties with the larger
                    // git_value. Example: tiers (1000,1), (2000,2), (2000,3) and (5000,5) with
                    // payAmt 2500 select (2000,3).
                    if (prizeItem == null || item.order_amount > prizeItem.order_amount)
                    {
                        prizeItem = item;
                    }
                    else if (item.order_amount == prizeItem.order_amount && item.git_value > prizeItem.git_value)
                    {
                        prizeItem = item;
                    }
                }
            }

            // No tier reached means no draws are granted, so the method returns null.
            if (prizeItem == null)
            {
                return null;
            }

            LotteryTime time = new LotteryTime();
            time.orderNo = order.FlowNo;
            time.cardId = order.CardId;
            time.openid = order.OpenId;
            time.shopId = MSConfig.ShopId;
            time.lotteryActivityId = prizeItem.lottery_activity_id.ToString();
            time.addTimes = prizeItem.git_value;

            return time;
        }

        /// <summary>
        /// Only code 1000 sets Success, and it clears the list. Code 2001 removes the entries whose
        /// orderNo appears in response.data and keeps the rest. Code 2002 clears the list without
        /// Success. Any other code, including an exception reply with a default code, leaves every
        /// entry in place.
        /// </summary>
        private MInvokeResult InvokeWithFailure(List<LotteryTime> listData)
        {
            MInvokeResult mResult = new MInvokeResult();

            AddLotteryTimeResponse response = InvokeService<AddLotteryTimeResponse>(listData);
            switch (response.code)
            {
                case 1000:
                    listData.Clear();
                    mResult.Success = true;
                    break;
                case 2001:
                    listData.RemoveAll(d => response.data.Contains(d.orderNo));
                    break;
                case 2002:
                    listData.Clear();
                    break;
            }

            return mResult;
        }

        /// <summary>
        /// Wraps the payload in an envelope holding shop id, a timestamp string and the encrypted
        /// data. A failure anywhere in the call is returned as a new T whose message is the
        /// exception text, so callers always get a non-null T.
        /// </summary>
        protected T InvokeService<T>(object value)
            where T : ResponseBase, new()
        {
            string url = string.Empty;
            if (MSConfig.IsTest)
            {
                url = string.Format("{0}{1}", _test_base, UrlAddress);
            }
            else
            {
                url = string.Format("{0}{1}", _pro_base, UrlAddress);
            }

            RequestData data = new RequestData()
            {
                shopId = MSConfig.ShopId,
                timestamp = UData.GetUnixTimestamp().ToString(),
            };

            try
            {
                // The chained assignment keeps the plain JSON for logging while also storing it in
                // the envelope, until the encrypted form overwrites both.
                string strRaw = data.data = JsonConvert.SerializeObject(value);
                _log.AppendDTLine("data=>{0}{1}", Environment.NewLine, strRaw);

                //加密
                strRaw = data.data = EncodeAES(strRaw, MSConfig.PrivateKey, MSConfig.IV);

                string postData = JsonConvert.SerializeObject(data);
                _log.AppendDTLine("request=>{0}{1}", Environment.NewLine, postData);

                string returnData = PostData(postData, url);
                _log.AppendDTLine("return=>{0}{1}", Environment.NewLine, returnData);

                T response = JsonConvert.DeserializeObject<T>(returnData);
                // Only one retry happens, and only when the reload reports success.
                if (response.code == 1001 && ReloadServiceParam())
                {
                    // The retry builds a new timestamp and re-encrypts the data with
                    // MSConfig.PrivateKey and MSConfig.IV as they read after the reload.
                    data.timestamp = UData.GetUnixTimestamp().ToString();
                    strRaw = data.data = JsonConvert.SerializeObject(value);
                    _log.AppendDTLine("data=>{0}{1}", Environment.NewLine, strRaw);

                    strRaw = data.data = EncodeAES(strRaw, MSConfig.PrivateKey, MSConfig.IV);

                    postData = JsonConvert.SerializeObject(data);
                    _log.AppendDTLine("request=>{0}{1}", Environment.NewLine, postData);

                    returnData = PostData(postData, url);
                    _log.AppendDTLine("return=>{0}{1}", Environment.NewLine, returnData);

                    response = JsonConvert.DeserializeObject<T>(returnData);
                }

                return response;
            }
            catch (Exception ex)
            {
                _log.AppendDTLine(ex.Message);
                // The code is left at its default value, so no success branch in the callers
                // matches.
                return new T()
                {
                    message = ex.Message,
                };
            }
        }

        private string PostData(string data, string address)
        {
            using (WebClient wb = new WebClient())
            {
                wb.Headers["Content-Type"] = "application/json";
                wb.Encoding = Encoding.UTF8;

                return wb.UploadString(address, "POST", data);
            }
        }

        /// <summary>
        /// Encrypts text with Rijndael at a 128-bit block in CBC mode with PKCS7 padding and
        /// returns Base64. The UTF-8 bytes of key must be a valid AES key length, with 16 bytes
        /// matching KeySize, and iv must be exactly 16 bytes. Otherwise, setting Key or IV throws.
        /// </summary>
        private string EncodeAES(string text, string key, string iv)
        {
            RijndaelManaged cryptor = new RijndaelManaged();
            cryptor.Mode = CipherMode.CBC;
            cryptor.Padding = PaddingMode.PKCS7;
            cryptor.KeySize = 128;
            cryptor.BlockSize = 128;
            byte[] pwdBytes = Encoding.UTF8.GetBytes(key);
            cryptor.Key = pwdBytes;
            cryptor.IV = Encoding.UTF8.GetBytes(iv);

            ICryptoTransform transform = cryptor.CreateEncryptor();
            byte[] plainBytes = Encoding.UTF8.GetBytes(text);

            byte[] cipherBytes = transform.TransformFinalBlock(plainBytes, 0, plainBytes.Length);

            return Convert.ToBase64String(cipherBytes);
        }

        protected bool ReloadServiceParam()
        {
            // Without a DBServer setting, no reload is attempted and the retry is skipped.
            if (!IsDBInit)
            {
                return false;
            }

            PosBiz biz = _business.Create<PosBiz>();
            return biz.LoadSystemParam();
        }

        /// <summary>
        /// Supplies the PayReward settings. A null result makes InnerInvoke return null.
        /// </summary>
        protected override object PrepareWorking(object argument)
        {
            LotteryV3Biz biz = _business.Create<LotteryV3Biz>();
            return biz.GetPayRewardInfo();
        }

        protected override bool CompleteWorking(object argument)
        {
            // The method returns true even when the list is null or empty, and then it inserts
            // nothing.
            List<RewardLose> list = argument as List<RewardLose>;
            if (list == null || list.Count == 0)
            {
                return true;
            }

            LotteryV3Biz biz = _business.Create<LotteryV3Biz>();
            biz.InsertRewardLoseData(list);

            return true;
        }
    }
}
