/*
 * Connects a store database with a cloud membership service. Each remote call wraps its payload in
 * a fixed branch envelope, AES-encrypts that envelope as JSON with the merchant's key and offset,
 * and posts it with the merchant id to a host chosen by the cloud_member_test setting. The paged
 * download methods fetch card and account records changed since the time stored under
 * UptDt4vipinfo in t_sys_system. VipInfoDownload loads every account page first, so it can attach
 * each card's app account while upserting cards into t_rm_vip_info, and it moves that stored time
 * forward card by card. VipLevelDownload rebuilds t_rm_vip_type inside one transaction and carries
 * four balance columns over from the old rows, while the order calls post sales, confirmations,
 * points and refunds and return null on failure.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace EVMETOR.Common.Common
{
    /// <summary>
    /// 云会员服务类
    /// </summary>
    public class CloudMemberService
    {
        /// <summary>
        /// 云会员接口加签包装
        /// </summary>
        /// <param name="obj">待加签对象</param>
        /// <param name="url">加签URL</param>
        /// <param name="merchantId">商户id</param>
        /// <param name="privateSecretKey">密钥key值</param>
        /// <param name="privateSecretOffset">偏移量值</param>
        /// <returns></returns>
        public static string AuthenticationAES(object obj, string url, long merchantId, string privateSecretKey, string privateSecretOffset, bool isAdm = false)
        {
            // Any exception while building, encrypting or posting the request is logged and turned
            // into an empty string, so callers get an empty reply instead of an exception.
            try
            {
                AesInfoDTO aesInfo = new AesInfoDTO();
                // This is the inner envelope: fixed branch and software values plus the caller's
                // payload in paramData. The whole envelope, not the payload alone, is what gets
                // encrypted.
                PrivateInfoDTO privateInfo = new PrivateInfoDTO();
                privateInfo.branchNo = "0000";
                privateInfo.dataPermissionFlag = 1;
                privateInfo.dataBranchNoArr = "0000";
                privateInfo.appSoftwareNo = "eshopxn6";
                privateInfo.paramData = obj;
                //初始化AES加密信息
                string reqJsonData = CloudMemberService.EncodeAES(JsonConvert.SerializeObject(privateInfo), privateSecretKey, privateSecretOffset);
                // The outer JSON body carries the merchant id unencrypted, next to the Base64
                // ciphertext in data.
                aesInfo.merchantId = merchantId;
                aesInfo.data = reqJsonData;
                var json = JsonConvert.SerializeObject(aesInfo);
                // Returns the raw response body; each caller decodes it into a CloudBaseResponse
                // itself.
                return HttpHelper.PostJson(url, json);
            }
            catch (Exception ex)
            {
                LogDal.SaveLog("云会员服务执行出错:", LogType.Error,"","U","",ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// 通过传入的key、偏移量进行AES加密
        /// </summary>
        /// <param name="text"></param>
        /// <param name="key"></param>
        /// <param name="iv"></param>
        /// <returns></returns>
        private static string EncodeAES(string text, string key, string iv)
        {
            // CBC with PKCS7 padding always adds padding, so the ciphertext is the UTF-8 input
            // rounded up to the next multiple of 16 bytes. A 20-byte JSON string gives 32 bytes,
            // which is 44 Base64 characters, and an exact 16-byte input also gives 32.
            var rijndaelManaged = new RijndaelManaged
            {
                Mode = CipherMode.CBC,
                Padding = PaddingMode.PKCS7,
                KeySize = 128,
                BlockSize = 128
            };

            // The key and offset are used as their raw UTF-8 bytes, not decoded from hex or
            // Base64. The IV must come to exactly 16 bytes and the key to a length AES accepts
            // (16, 24 or 32 bytes), otherwise the setters throw and AuthenticationAES returns an
            // empty string.
            byte[] keyBytes = Encoding.UTF8.GetBytes(key);
            rijndaelManaged.Key = keyBytes;
            rijndaelManaged.IV = Encoding.UTF8.GetBytes(iv);
            ICryptoTransform cTransform = rijndaelManaged.CreateEncryptor();
            byte[] inputBuffer = Encoding.UTF8.GetBytes(text);
            // TransformFinalBlock encrypts the whole buffer in one call and appends the padding.
            byte[] resultArray = cTransform.TransformFinalBlock(inputBuffer, 0, inputBuffer.Length);
            return Convert.ToBase64String(resultArray);
        }

        /// <summary>
        /// 获取云会员接口访问URL
        /// </summary>
        /// <param name="operation">url结尾的业务操作信息</param>
        /// <returns></returns>
        public static string GetUrl(string operation)
        {
            string url = string.Empty;
            // Only the base address depends on the environment. operation is appended exactly as
            // given, so it must supply its own leading path separator.
            if (IsTest())
            {
                url = "https://test-member.example" + operation;
            }
            else
            {
                url = "https://vipcloud.example" + operation;
            }

            return url;
        }

        /// <summary>
        /// 获取系统配置 cloud_member_test
        /// </summary>
        /// <returns></returns>
        private static bool IsTest()
        {
            // Reads the setting with "false" as its default. Only the exact lowercase string
            // "true" selects the test host, so "True" or "1" still select production.
            string smt = DBCommon.GetSystemValue_Service("cloud_member_test", "false");

            return "true".Equals(smt);
        }

        /// <summary>
        /// 获取云会员会员资料增量更新时间
        /// </summary>
        public static string GetStartTime()
        {
            // Reads the sync point that VipInfoDownload writes: the raw millisecond stamp of the
            // last card saved, which is passed back unchanged as startTime.
            string sql = "SELECT sys_var_value FROM  dbo.t_sys_system with(nolock) WHERE sys_var_id = 'UptDt4vipinfo'";
            DataTable dt = DBCommon.dbService.GetData(sql);
            // With no row, an empty string is returned and is sent as startTime in the count and
            // page requests.
            if(dt.Rows.Count > 0)
            {
                string startTime = dt.Rows[0]["sys_var_value"].ToString();
                return startTime;
            }
            return "";
        }

        /// <summary>
        /// 获取时间戳
        /// </summary>
        /// <returns></returns>
        public static string GetTimeStamp(DateTime? dateTime = null)
        {
            //东8区
            DateTime time = System.DateTime.Now;
            // With no argument, the current local time is used.
            if (dateTime != null && dateTime.HasValue)
            {
                time = dateTime.Value;
            }

            // ToLocalTime treats the unspecified 1970 date as UTC and shifts it into the machine's
            // zone, so the difference is milliseconds since the epoch. In UTC+8 the epoch becomes
            // 08:00, so a local time of 1970-01-01 08:00:01 gives "1000". Sub-millisecond ticks
            // are cut off by the integer division.
            DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, 0));
            return ((time.Ticks - dtStart.Ticks) / 10000).ToString();
        }

        /// <summary>
        /// 查询待同步会员卡信息记录数
        /// </summary>
        /// <param name="merchantId"></param>
        /// <param name="MerchantKey"></param>
        /// <param name="SecretOffset"></param>
        /// <returns></returns>
        public static CloudBaseResponse<int> GetVipDetailInfoCount(string merchantId, string MerchantKey, string SecretOffset, string startTime)
        {
            // Return codes other than 1000 and 1002 are logged, but the response is still
            // returned. Null comes back only when an exception reaches the catch, including a
            // reply whose fields cannot be read.
            try
            {
                // merchantId is sent twice: inside the encrypted payload, and parsed with
                // Convert.ToInt64 for the outer body. A non-numeric id throws there and ends in
                // the catch.
                var postData = new
                {
                    merchantId = merchantId,
                    startTime = startTime
                };

                JObject postJData = (JObject)JToken.FromObject(postData);
                string result = AuthenticationAES(postJData, GetUrl(CloudConfig.VIP_LOCAL_BATCH_CREATE_COUNT), Convert.ToInt64(postData.merchantId), MerchantKey, SecretOffset, true);

                //序列化忽略null字段信息
                var jsonSerializerSettings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                };

                var resultVipInfo = JsonConvert.DeserializeObject<CloudBaseResponse<int>>(result, jsonSerializerSettings);
                // Both 1000 and 1002 count as success here, and the record count itself is in
                // dataInfo.
                if (resultVipInfo.returnCode != 1000 && resultVipInfo.returnCode != 1002)
                {
                    LogDal.SaveLog("云会员-查询待同步会员卡信息记录数:", LogType.Error, "GetVipDetailInfoCount", "U", "", resultVipInfo.message);
                }
                return resultVipInfo;
            }
            catch (Exception ex)
            {
                LogDal.SaveLog("云会员-查询待同步会员卡信息记录数:", LogType.Error, "GetVipDetailInfoCount", "U", "", ex.Message);
                return null;
            }
           
        }

        /// <summary>
        /// 查询待同步会员卡账户信息记录数
        /// </summary>
        /// <param name="merchantId"></param>
        /// <param name="MerchantKey"></param>
        /// <param name="SecretOffset"></param>
        /// <returns></returns>
        public static CloudBaseResponse<int> GetVipAccountInfoCount(string merchantId, string MerchantKey, string SecretOffset, string startTime)
        {
            // Same request shape as GetVipDetailInfoCount, but sent to the account count endpoint.
            // VipInfoDownload uses this number to size its account paging loop.
            try
            {
                var postData = new
                {
                    merchantId = merchantId,
                    startTime = startTime
                };

                JObject postJData = (JObject)JToken.FromObject(postData);
                string result = AuthenticationAES(postJData, GetUrl(CloudConfig.ACCOUNT_LOCAL_BATCH_CREATE_COUNT), Convert.ToInt64(postData.merchantId), MerchantKey, SecretOffset, true);

                //序列化忽略null字段信息
                var jsonSerializerSettings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                };

                var resultVipAccountInfo = JsonConvert.DeserializeObject<CloudBaseResponse<int>>(result, jsonSerializerSettings);
                if (resultVipAccountInfo.returnCode != 1000 && resultVipAccountInfo.returnCode != 1002)
                {
                    LogDal.SaveLog("云会员-查询待同步会员卡账户信息记录数:", LogType.Error, "GetVipAccountInfoCount", "U", "", resultVipAccountInfo.message);
                }
                return resultVipAccountInfo;
            }
            catch (Exception ex)
            {
                LogDal.SaveLog("云会员-查询待同步会员卡账户信息记录数:", LogType.Error, "GetVipAccountInfoCount", "U", "", ex.Message);
                return null;
            }
           
        }

        /// <summary>
        /// 动态分批次增量同步门店会员卡信息
        /// </summary>
        /// <param name="merchantId"></param>
        /// <param name="MerchantKey"></param>
        /// <param name="SecretOffset"></param>
        public static CloudBaseResponse<List<VipDetailDTO>> GetVipDetailInfo(string merchantId, string MerchantKey, string SecretOffset, string startTime,int pageIndex)
        {
            // Fetches one page of cards changed since startTime. pageIndex is zero-based and pages
            // hold 1000 rows, so pageIndex 2 asks for offset 2000.
            try
            {
                var postData = new
                {
                    merchantId = merchantId,
                    limit = 1000,//每次增量查询1000条
                    startTime = startTime,
                    offset = pageIndex * 1000
                };

                JObject postJData = (JObject)JToken.FromObject(postData);
                string result = AuthenticationAES(postJData, GetUrl(CloudConfig.VIP_LOCAL_BATCH_CREATE), Convert.ToInt64(postData.merchantId), MerchantKey, SecretOffset, true);
                //序列化忽略null字段信息
                var jsonSerializerSettings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                };

                var resultVipInfo = JsonConvert.DeserializeObject<CloudBaseResponse<List<VipDetailDTO>>>(result, jsonSerializerSettings);
                // A failing return code is only logged. VipInfoDownload stops paging only on a
                // null response or a null dataInfo.
                if (resultVipInfo.returnCode != 1000 && resultVipInfo.returnCode != 1002)
                {
                    LogDal.SaveLog("云会员-增量同步会员卡信息失败:", LogType.Error, "GetVipDetailInfo", "U", "", resultVipInfo.message);
                }
                return resultVipInfo;
            }
            catch (Exception ex)
            {
                LogDal.SaveLog("云会员-增量同步会员卡信息异常:", LogType.Error,"GetVipDetailInfo","U","",ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 动态分批次增量同步门店会员卡账户信息
        /// </summary>
        /// <param name="merchantId"></param>
        /// <param name="MerchantKey"></param>
        /// <param name="SecretOffset"></param>
        public static CloudBaseResponse<List<VipAccountDTO>> GetVipAccountInfo(string merchantId, string MerchantKey, string SecretOffset, string startTime, int pageIndex)
        {
            // Account counterpart of GetVipDetailInfo, with the same 1000-row paging; page 0
            // starts at offset 0.
            try
            {
                var postData = new
                {
                    merchantId = merchantId,
                    limit = 1000,//每次增量查询1000条
                    startTime = startTime,
                    offset = pageIndex * 1000
                };

                JObject postJData = (JObject)JToken.FromObject(postData);
                string result = AuthenticationAES(postJData, GetUrl(CloudConfig.ACCOUNT_LOCAL_BATCH_CREATE), Convert.ToInt64(postData.merchantId), MerchantKey, SecretOffset, true);
                //序列化忽略null字段信息
                var jsonSerializerSettings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                };

                var resultVipAccountInfo = JsonConvert.DeserializeObject<CloudBaseResponse<List<VipAccountDTO>>>(result, jsonSerializerSettings);
                // As with card pages, a failing code is logged and the response returned; the
                // caller stops when dataInfo is null.
                if (resultVipAccountInfo.returnCode != 1000 && resultVipAccountInfo.returnCode != 1002)
                {
                    LogDal.SaveLog("云会员-增量同步会员卡账号信息失败:", LogType.Error, "GetVipAccountInfo", "U", "", resultVipAccountInfo.message);
                }
                return resultVipAccountInfo;
            }
            catch (Exception ex)
            {
                LogDal.SaveLog("云会员-增量同步会员卡账号信息失败:",LogType.Error,"GetVipAccountInfo","U","",ex.Message);
                return null;
            }
        }
        

        /// <summary>
        /// 时间戳转日期
        /// </summary>
        /// <param name="stamp">时间戳</param>
        /// <returns></returns>
        public static object GetStampToDateTime(string stamp)
        {
            // Returns object so that a missing stamp becomes DBNull.Value, which a SqlParameter
            // sends as SQL NULL. A non-empty, non-numeric stamp throws from long.Parse.
            object result = null;
            if (!string.IsNullOrEmpty(stamp))
            {
                result = StampToDateTime(stamp);
            }
            else
            {
                result = DBNull.Value;
            }
            return result;
        }

        /// <summary>
        /// Reverses GetTimeStamp. Appending four zeros multiplies milliseconds by 10000 to get
        /// ticks, so "1000" becomes 10,000,000 ticks, one second after the epoch in the local zone.
        /// </summary>
        public static DateTime StampToDateTime(string timeStamp)
        {
            DateTime dateTimeStart = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            // A stamp long enough that the padded value exceeds the range of long throws an
            // OverflowException; a 13-digit stamp becomes 17 digits and parses.
            long lTime = long.Parse(timeStamp + "0000");
            TimeSpan toNow = new TimeSpan(lTime);
            return dateTimeStart.Add(toNow);   //得到DateTime格式
        }

        /// <summary>
        /// 云会员资料下载入库
        /// </summary>
        /// <param name="merchantId"></param>
        /// <param name="MerchantKey"></param>
        /// <param name="SecretOffset"></param>
        public static bool VipInfoDownload(string merchantId, string MerchantKey, string SecretOffset)
        {
            //第一步，从t_sys_system获取云会员会员资料更新时间，不存在则返回0
            var startTime = GetStartTime();

            //第二步，查询待更新的会员资料总条数
            var resultInfo = GetVipDetailInfoCount(merchantId, MerchantKey, SecretOffset, startTime);

            //会员卡账户信息记录数
            var resultInfo2 = GetVipAccountInfoCount(merchantId, MerchantKey, SecretOffset, startTime);
            // Both count responses must exist. A failing return code still passes this check as
            // long as the response object came back.
            if (resultInfo == null || resultInfo2 == null)
            {
                return false;
            }
            //获取更新记录数
            int count = resultInfo2.dataInfo;
            // Integer division plus one: 2500 accounts give 3 pages at offsets 0, 1000 and 2000.
            // 2000 accounts also give 3, the last asking at offset 2000, and 0 accounts give a
            // single request.
            int totalCount = count / 1000 + 1;

            // Every account page is held in memory before any card is written, because each card
            // looks up its app account here by card number.
            List<VipAccountDTO> listAccInfo = new List<VipAccountDTO>();
            for (int i =0; i< totalCount; i++)
            {
                var resultAccount = GetVipAccountInfo(merchantId, MerchantKey, SecretOffset, startTime, i);
                // A failed or empty page ends account loading, and cards are still processed with
                // whatever accounts were collected so far.
                if (resultAccount == null || resultAccount.dataInfo == null)
                {
                    break;
                }

                // Accounts from all pages accumulate in one list for the card loop below.
                listAccInfo.AddRange(resultAccount.dataInfo);
            }

            // Sized from the card count in the same way: 999 cards give one page and 1000 cards
            // give two.
            int totalCount2 = resultInfo.dataInfo / 1000 + 1;//taskCount圆整 加1 完成余数任务
            for (var i = 0; i < totalCount2; i++)
            {
                var resultCard = GetVipDetailInfo(merchantId, MerchantKey, SecretOffset, startTime, i);
                if (resultCard == null)//获取数据出错，不更新时间
                {
                    break;
                }

                //获取会员卡信息
                var listCardInfo = resultCard.dataInfo;
                if (resultCard.dataInfo == null)//本次获取完毕
                {
                    break;
                }

                // An exception on any card ends this page and every later page, yet the method
                // still returns true. Cards saved before the failure stay saved, along with the
                // sync point they wrote.
                try
                {
                    // Computed once per page, so every card in the page gets the same savings
                    // period, from now to two years from now.
                    var dt = System.DateTime.Now;
                    var dt2 = dt.AddYears(2);
                    // Each card runs two statements with no transaction around them. A failure
                    // between the two leaves the card written but the sync point one card behind.
                    foreach (var dto in listCardInfo)
                    {
                        string sql = string.Empty;
                        // Cards with no matching account get an empty openid, not null, and the
                        // UPDATE below then keeps the stored one. If several accounts share a card
                        // number, the first one in download order wins.
                        string openId = listAccInfo.Exists(t => t.memberCardNo == dto.cardNo) ? listAccInfo.Find(t => t.memberCardNo == dto.cardNo).appAccount : "";
                        // A deleted card runs the DELETE, which ignores the extra parameters. Its
                        // updatedTime still moves the sync point below.
                        if (dto.deleted == 2)//deleted为2时，表示该记录被删除
                        {
                            sql = "DELETE FROM t_rm_vip_info WHERE card_id = @card_id";
                        }
                        else
                        {
                            // Insert-or-update keyed on card_id, which is filled from cardNo, the
                            // same as card_no. The UPDATE branch leaves vip_name, vip_tax,
                            // company, duty, degree, marriage, homeplace and reg_place unchanged
                            // on existing rows, so those are only set when a card is first
                            // inserted.
                            sql = 
                                        @"IF NOT EXISTS(SELECT 1 FROM t_rm_vip_info WHERE card_id = @card_id) 
                                        INSERT INTO t_rm_vip_info(card_id,card_no,card_type,vip_name,vip_sex,vip_tel,mobile,vip_email,social_id,bth_flag,birthday,vip_add,vip_tax,vip_start_date,vip_end_date,sav_start_date,sav_end_date,use_num,save_amt,residual_amt,consum_amt,consum_count,card_status,branch_no,oper_date,father_card,marriage,homeplace,reg_place,live_place,company,duty,degree,favor,memo,oper_id,modify_date,openid,other3,sale_id,pass)
                                        VALUES(@card_id,@card_no,@card_type,@vip_name,@vip_sex,@vip_tel,@mobile,@vip_email,@social_id,@bth_flag,@birthday,@vip_add,@vip_tax,@vip_start_date,@vip_end_date,@sav_start_date,@sav_end_date,@use_num,@save_amt,@residual_amt,@consum_amt,@consum_count,@card_status,@branch_no,@oper_date,@father_card,@marriage,@homeplace,@reg_place,@live_place,@company,@duty,@degree,@favor,@memo,@oper_id,@modify_date,@openid,@other3,@sale_id,@pass)
                                    ELSE
                                        UPDATE t_rm_vip_info SET card_no=@card_no,card_type=@card_type,vip_sex=@vip_sex,vip_add=@vip_add,vip_tel=@vip_tel,vip_email=@vip_email,card_status=@card_status,oper_id=@oper_id,oper_date=@oper_date,vip_start_date=@vip_start_date,vip_end_date=@vip_end_date,use_num=@use_num,birthday=@birthday,social_id=@social_id,residual_amt=@residual_amt,consum_amt=@consum_amt,consum_count=@consum_count,mobile=@mobile,favor=@favor,memo=@memo,other3=@other3,modify_date=@modify_date,bth_flag=@bth_flag,save_amt=@save_amt,father_card=@father_card,sav_start_date=@sav_start_date,sav_end_date=@sav_end_date,branch_no=@branch_no,openid=CASE WHEN @openid = '' THEN openid ELSE @openid END,sale_id=@sale_id,pass=@pass,live_place=@live_place  
                                        WHERE card_id=@card_id
                                    ";
                        }

                        // Dates go through GetStampToDateTime, so empty stamps become NULL.
                        // memberFee goes through Amount2Decimal from cents to yuan, status is
                        // remapped by VipStatus2Map, and oper_id falls back to "1001" when
                        // updatedBy is null.
                        DBCommon.dbService.ExecuteSql(sql,
                            new SqlParameter("@card_id", dto.cardNo) { SqlDbType = SqlDbType.VarChar, Size = 20 },
                            new SqlParameter("@card_no", dto.cardNo) { SqlDbType = SqlDbType.VarChar, Size = 20 },
                            new SqlParameter("@card_type", dto.levelNo) { SqlDbType = SqlDbType.Char, Size = 8 },
                            new SqlParameter("@vip_name", dto.memberName) { SqlDbType = SqlDbType.VarChar, Size = 40 },
                            new SqlParameter("@vip_sex", dto.memberSex) { SqlDbType = SqlDbType.Char, Size = 2 },
                            new SqlParameter("@vip_tel", dto.memberMobile) { SqlDbType = SqlDbType.Char, Size = 16 },
                            new SqlParameter("@mobile", dto.memberMobile) { SqlDbType = SqlDbType.VarChar, Size = 20 },
                            new SqlParameter("@vip_email", dto.email) { SqlDbType = SqlDbType.VarChar, Size = 30 },
                            new SqlParameter("@social_id", dto.certNo) { SqlDbType = SqlDbType.VarChar, Size = 18 },
                            new SqlParameter("@bth_flag", dto.bth_flag) { SqlDbType = SqlDbType.VarChar, Size = 10 },
                            new SqlParameter("@birthday", GetStampToDateTime(dto.memberBirthday)) { SqlDbType = SqlDbType.DateTime },
                            new SqlParameter("@vip_add", "") { SqlDbType = SqlDbType.VarChar, Size = 40 },
                            new SqlParameter("@vip_tax", Amount2Decimal(dto.memberFee)) { SqlDbType = SqlDbType.Decimal },
                            new SqlParameter("@vip_start_date", GetStampToDateTime(dto.startDate)) { SqlDbType = SqlDbType.DateTime },
                            new SqlParameter("@vip_end_date", GetStampToDateTime(dto.endDate)) { SqlDbType = SqlDbType.DateTime },
                            new SqlParameter("@sav_start_date", dt) { SqlDbType = SqlDbType.DateTime },
                            new SqlParameter("@sav_end_date", dt2) { SqlDbType = SqlDbType.DateTime },
                            new SqlParameter("@use_num", dto.limitQuantity) { SqlDbType = SqlDbType.Int },
                            new SqlParameter("@save_amt", SqlDbType.BigInt) { SqlDbType = SqlDbType.Decimal },
                            new SqlParameter("@residual_amt", "") { SqlDbType = SqlDbType.VarChar, Size = 40 },
                            new SqlParameter("@consum_amt", SqlDbType.BigInt) { SqlDbType = SqlDbType.Decimal },
                            new SqlParameter("@consum_count", SqlDbType.BigInt) { SqlDbType = SqlDbType.Decimal },
                            new SqlParameter("@card_status", VipStatus2Map(dto.status.ToString(), false)) { SqlDbType = SqlDbType.Char, Size = 1 },
                            new SqlParameter("@branch_no", dto.branchNo) { SqlDbType = SqlDbType.VarChar, Size = 8 },
                            new SqlParameter("@oper_date", GetStampToDateTime(dto.operateDate)) { SqlDbType = SqlDbType.DateTime },
                            new SqlParameter("@father_card", dto.parentCardId) { SqlDbType = SqlDbType.VarChar, Size = 20 },
                            new SqlParameter("@marriage", dto.marriage) { SqlDbType = SqlDbType.VarChar, Size = 20 },
                            new SqlParameter("@homeplace", dto.birthPlace) { SqlDbType = SqlDbType.VarChar, Size = 20 },
                            new SqlParameter("@reg_place", dto.registerPlace) { SqlDbType = SqlDbType.VarChar, Size = 20 },
                            new SqlParameter("@live_place", dto.livePlace) { SqlDbType = SqlDbType.NVarChar, Size = 50 },
                            new SqlParameter("@company", dto.company) { SqlDbType = SqlDbType.VarChar, Size = 40 },
                            new SqlParameter("@duty", dto.duty) { SqlDbType = SqlDbType.VarChar, Size = 20 },
                            new SqlParameter("@degree", dto.degree) { SqlDbType = SqlDbType.VarChar, Size = 20 },
                            new SqlParameter("@favor", dto.hobby) { SqlDbType = SqlDbType.VarChar, Size = 50 },
                            new SqlParameter("@memo", dto.remark) { SqlDbType = SqlDbType.VarChar, Size = 255 },
                            new SqlParameter("@oper_id", dto.updatedBy ?? "1001") { SqlDbType = SqlDbType.VarChar, Size = 6 },
                            new SqlParameter("@modify_date", GetStampToDateTime(dto.updatedTime)) { SqlDbType = SqlDbType.DateTime },
                            new SqlParameter("@openid", openId) { SqlDbType = SqlDbType.VarChar, Size = 60 },
                            new SqlParameter("@other3", dto.salt) { SqlDbType = SqlDbType.VarChar, Size = 20 },
                            new SqlParameter("@sale_id", dto.operateId) { SqlDbType = SqlDbType.VarChar, Size = 6 },
                            new SqlParameter("@pass", dto.password) { SqlDbType = SqlDbType.VarChar, Size = 50 }
                            );

                        // The sync point is rewritten after every card, not once per batch, so it
                        // ends at the updatedTime of the last card written. sys_var_desc receives
                        // the converted DateTime, stored as its varchar text.
                        string sqlupdt = @"IF NOT EXISTS(SELECT 1 FROM t_sys_system WHERE sys_var_id = 'UptDt4vipinfo')
                                      	INSERT INTO t_sys_system(sys_var_id,sys_var_name,sys_var_value,is_changed,sys_var_desc) VALUES('UptDt4vipinfo','会员资料增量同步时间',@sys_var_value,'否',@sys_var_desc)
                                      ELSE
                                      	UPDATE t_sys_system SET sys_var_value = @sys_var_value, sys_var_desc = @sys_var_desc WHERE sys_var_id = 'UptDt4vipinfo'";
                        DBCommon.dbService.ExecuteSql(sqlupdt,
                            new SqlParameter("@sys_var_value", dto.updatedTime) { SqlDbType = SqlDbType.VarChar, Size = 200 },
                            new SqlParameter("@sys_var_desc", GetStampToDateTime(dto.updatedTime)) { SqlDbType = SqlDbType.VarChar, Size = 100 }
                            );
                    }
                }
                catch (Exception ex)
                {
                    LogDal.SaveLog("云会员会员资料下载异常:",LogType.Error,"VipInfoDownload", "U", "", ex.Message);
                    break;
                }
            }

            // True only means both counts were fetched, not that every page was written.
            return true;
        }

        /// <summary>
        /// 查询会员等级信息
        /// </summary>
        /// <param name="merchantId"></param>
        /// <param name="MerchantKey"></param>
        /// <param name="SecretOffset"></param>
        public static CloudBaseResponse<List<VipMemberLevel>> GetVipLevelInfo(string merchantId, string MerchantKey, string SecretOffset)
        {
            // Requests all levels with status 1 for branch 0000 in one page of up to 10000 rows.
            // As elsewhere, failing codes are logged and the response returned, and null comes
            // back only on an exception.
            try
            {
                var postData = new
                {
                    branchNo = "0000",
                    status = 1,
                    pageSize = 10000,
                    currentPage = 0,
                    merchantId = merchantId
                };

                JObject postJData = (JObject)JToken.FromObject(postData);
                string result = AuthenticationAES(postJData, GetUrl(CloudConfig.VIP_LEVEL_ALL_QUERY), Convert.ToInt64(postData.merchantId), MerchantKey, SecretOffset, true);
                //序列化忽略null字段信息
                var jsonSerializerSettings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                };

                var resultMemberLevelInfo = JsonConvert.DeserializeObject<CloudBaseResponse<List<VipMemberLevel>>>(result, jsonSerializerSettings);
                if (resultMemberLevelInfo.returnCode != 1000 && resultMemberLevelInfo.returnCode != 1002)
                {
                    LogDal.SaveLog("云会员-增量同步会员卡等级失败:",LogType.Error,"GetVipLevelInfo","U","", resultMemberLevelInfo.message);
                }
                return resultMemberLevelInfo;
            }
            catch (Exception ex)
            {
                LogDal.SaveLog("云会员-增量同步会员卡等级异常:",LogType.Error,"GetVipLevelInfo","U","",ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 同步会员类别信息
        /// </summary>
        /// <param name="merchantId"></param>
        /// <param name="MerchantKey"></param>
        /// <param name="SecretOffset"></param>
        public static bool VipLevelDownload(string merchantId, string MerchantKey, string SecretOffset)
        {
            try
            {
                //从云api获取会员等级资料信息
                var resultInfo = GetVipLevelInfo(merchantId, MerchantKey, SecretOffset);
                // A null response, or one without dataInfo, returns false before the table is
                // touched.
                if (resultInfo == null)
                {
                    return false;
                }
                var listInfo = resultInfo.dataInfo;
                if (resultInfo.dataInfo == null)//本次获取完毕
                {
                    return false;
                }

                try
                {
                    //从门店系统中获取之前折扣信息表
                    string sql = "select * from t_rm_vip_type";
                    // Snapshot of the old rows, taken before the truncate, so the four balance
                    // columns can be copied onto each re-inserted level with the same type_id.
                    DataTable dtType = DBCommon.dbService.GetData(sql);

                    //将当前门店系统会员类别信息清空，准备重新下载
                    // The truncate and the inserts run in one transaction on the service connection,
                    // so a row that throws leaves the old rows in place.
                    DBCommon.dbService.ExecuteSql("begin tran");
                    // Every level is removed, so levels missing from the download are gone after
                    // the commit.
                    string sqldel = "truncate table t_rm_vip_type";
                    DBCommon.dbService.ExecuteSql(sqldel);

                    // The lookup into the snapshot trims levelNo and doubles single quotes for the
                    // DataTable filter expression. The inserted type_id uses levelNo untrimmed.
                    foreach (var dto in listInfo)
                    {
                        // If the download repeats a levelNo, IF NOT EXISTS keeps the first one and
                        // skips the later ones.
                        string sqlins = @"IF NOT EXISTS(SELECT 1 FROM t_rm_vip_type WHERE type_id=@type_id)
                                        BEGIN
                                           INSERT INTO t_rm_vip_type( type_id,type_name,sale_way,discount,oper_id ,oper_date,acc_flag,acc_amt ,sale_amt ,limit_times ,card_type ,ic_type ,saving_flag ,memo ,price_type,item_flag ,update_acc ,update_amt ,multiaccamt_flag,branch_clsno ,update_now_acc ,quota_type ,update_rec_amt ,type_ratamt_toplimit)
                                           VALUES  (@type_id,@type_name,@sale_way,@discount,@oper_id ,@oper_date,@acc_flag ,@acc_amt ,@sale_amt ,@limit_times ,@card_type ,@ic_type ,@saving_flag ,@memo ,@price_type,@item_flag ,@update_acc ,@update_amt 
                                           ,@multiaccamt_flag,@branch_clsno ,@update_now_acc ,@quota_type ,@update_rec_amt ,@type_ratamt_toplimit)
                                        end";

                        //免清场时，清空清场重置的兑换金，下次中台获取则为最新的
                        DataRow[] drs = dtType.Select(" type_id = '" + dto.levelNo.Trim().Replace("'", "''") + @"' ");

                        // A null scoredAbility counts as 1, a null financeAbility or
                        // financeItemAbility as 2, and a null limitQuantity as 99999. A level with
                        // no old row gets 0 in the balance columns, and a null
                        // scoredDeductionRuleList throws and rolls everything back.
                        DBCommon.dbService.ExecuteSql(sqlins,
                            new SqlParameter("@type_id", dto.levelNo) { SqlDbType = SqlDbType.VarChar, Size = 8 },
                            new SqlParameter("@type_name", dto.levelName) { SqlDbType = SqlDbType.VarChar, Size = 30 },
                            new SqlParameter("@sale_way", PreferentialWay(dto.preferentialWay)) { SqlDbType = SqlDbType.Char, Size = 1 },
                            new SqlParameter("@discount", Amount2Decimal(dto.preferentialDiscount)) { SqlDbType = SqlDbType.Decimal },
                            new SqlParameter("@oper_id", "1001") { SqlDbType = SqlDbType.VarChar, Size = 6 },
                            new SqlParameter("@oper_date", StampToDateTime(dto.updatedTime)) { SqlDbType = SqlDbType.DateTime },
                            new SqlParameter("@acc_flag", (dto.scoredAbility ?? 1) == 1 ? "1" : "0") { SqlDbType = SqlDbType.Char, Size = 1 }, //门店与线上的含义相反
                            new SqlParameter("@acc_amt", SqlDbType.BigInt) { SqlDbType = SqlDbType.Decimal },//营销系统未使用到该字段
                            new SqlParameter("@sale_amt", SqlDbType.BigInt) { SqlDbType = SqlDbType.Decimal },//营销系统未使用到该字段
                            new SqlParameter("@limit_times", dto.limitQuantity ?? 99999) { SqlDbType = SqlDbType.Decimal },
                            new SqlParameter("@card_type", "") { SqlDbType = SqlDbType.VarChar, Size = 40 },//营销系统未使用到该字段
                            new SqlParameter("@ic_type", "") { SqlDbType = SqlDbType.VarChar, Size = 40 },//营销系统未使用到该字段
                            new SqlParameter("@saving_flag", (dto.financeAbility ?? 2) == 2 ? "0" : "1") { SqlDbType = SqlDbType.Char, Size = 1 }, //门店与线上的含义相反
                            new SqlParameter("@memo", dto.remark) { SqlDbType = SqlDbType.VarChar, Size = 60 },
                            new SqlParameter("@price_type", PriceType(dto.preferentialItem)) { SqlDbType = SqlDbType.Int, Size = 4 },
                            new SqlParameter("@item_flag", (dto.financeItemAbility ?? 2) == 2 ? "0" : "1") { SqlDbType = SqlDbType.Char, Size = 1 }, //门店与线上的含义相反
                            new SqlParameter("@update_acc", drs.Length > 0 ? SIString.TryDec(drs[0]["update_acc"]) : 0) { SqlDbType = SqlDbType.Decimal },//不直接加0，关联旧的兑换金信息
                            new SqlParameter("@update_amt", drs.Length > 0 ? SIString.TryDec(drs[0]["update_amt"]) : 0) { SqlDbType = SqlDbType.Decimal },//不直接加0，关联旧的兑换金信息
                            new SqlParameter("@multiaccamt_flag", dto.scoredDeductionRuleList.Count > 0 ? "1" : "0") { SqlDbType = SqlDbType.VarChar, Size = 1 },
                            new SqlParameter("@branch_clsno", "ALL") { SqlDbType = SqlDbType.VarChar, Size = 3 },
                            new SqlParameter("@update_now_acc", drs.Length > 0 ? SIString.TryDec(drs[0]["update_now_acc"]) : 0) { SqlDbType = SqlDbType.Decimal },//不直接加0，关联旧的兑换金信息
                            new SqlParameter("@quota_type", "LJ") { SqlDbType = SqlDbType.VarChar, Size = 4 },
                            new SqlParameter("@update_rec_amt", drs.Length > 0 ? SIString.TryDec(drs[0]["update_rec_amt"]) : 0) { SqlDbType = SqlDbType.Decimal },//不直接加0，关联旧的兑换金信息
                            new SqlParameter("@type_ratamt_toplimit", "") { SqlDbType = SqlDbType.VarChar, Size = 10 }
                            );
                    }
                    // The commit runs only after every level has been inserted.
                    DBCommon.dbService.ExecuteSql("commit tran");
                }
                catch (Exception ex)
                {
                    // Rolls back only while a transaction is still open, so this statement does
                    // not fail when the error has already ended the transaction.
                    DBCommon.dbService.ExecuteSql("if @@trancount > 0 rollback tran");
                    LogDal.SaveLog("云会员同步会员类别信息异常:",LogType.Error,"VipLevelDownload","U","",ex.Message);
                    return false;
                }
              
                return true;
            }
            catch (Exception ex)
            {
                // Reached by failures outside the transaction block, and returns false like the
                // other failure paths.
                LogDal.SaveLog("云会员-同步会员类别信息异常:",LogType.Error,"VipLevelDownload","U","",ex.Message);
                return false;
            }
        }

       

        /// <summary>
        /// 保存会员消费订单
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="merchantId"></param>
        /// <param name="MerchantKey"></param>
        /// <param name="SecretOffset"></param>
        /// <returns></returns>
        public static CloudBaseResponse<ConsumeOrderDTO> SaveConsumeOrder(ConsumeOrderParamDTO dto, string merchantId, string MerchantKey, string SecretOffset)
        {
            // dto is changed in place: its merchantId is overwritten before it becomes the
            // paramData of the encrypted envelope.
            try
            {
                dto.merchantId = merchantId;//暂时还没拷贝中台sqlite,只能临时使用该参数

                string result = AuthenticationAES(dto, GetUrl(CloudConfig.VIP_SAVE_CONSUME_ORDER), Convert.ToInt64(merchantId), MerchantKey, SecretOffset, true);
                //序列化忽略null字段信息
                var jsonSerializerSettings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                };

                //从云平台获取订单信息
                var resultInfo = JsonConvert.DeserializeObject<CloudBaseResponse<ConsumeOrderDTO>>(result, jsonSerializerSettings);
                // Accepts 1000 and 1008, where the download calls accept 1000 and 1002. Any other
                // code is logged with the code in front of the message and yields null, the same
                // as an exception, so callers cannot tell the two apart.
                if (resultInfo.returnCode != 1000 && resultInfo.returnCode != 1008)
                {
                    LogDal.SaveLog("云会员-保存会员消费订单失败:", LogType.Error, "SaveConsumeOrder", "U", "", resultInfo.returnCode + resultInfo.message);
                    return null;
                }

                return resultInfo;
            }
            catch (Exception ex)
            {
                LogDal.SaveLog("云会员-保存会员消费订单异常:", LogType.Error, "SaveConsumeOrder", "U", "", ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 确认会员消费订单
        /// </summary>
        /// <param name="ScoredOrderConfirmBo"></param>
        /// <param name="merchantId"></param>
        /// <param name="MerchantKey"></param>
        /// <param name="SecretOffset"></param>
        /// <returns></returns>
        public static CloudBaseResponse<ConsumeOrderDTO> ConfirmConsumeOrder(ConsumeOrderConfirmBoDTO ScoredOrderConfirmBo, string merchantId, string MerchantKey, string SecretOffset)
        {
            try
            {
                ScoredOrderConfirmBo.merchantId = merchantId;//暂时还没拷贝中台sqlite,只能临时使用该参数

                string result = AuthenticationAES(ScoredOrderConfirmBo, GetUrl(CloudConfig.VIP_CONFIRM_CONSUME_ORDER), Convert.ToInt64(merchantId), MerchantKey, SecretOffset, true);
                //序列化忽略null字段信息
                var jsonSerializerSettings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                };

                //从云平台获取订单信息
                var resultInfo = JsonConvert.DeserializeObject<CloudBaseResponse<ConsumeOrderDTO>>(result, jsonSerializerSettings);
                // Only 1000 counts as success for a confirmation.
                if (resultInfo.returnCode != 1000)
                {
                    LogDal.SaveLog("云会员-确认会员消费订单失败:",LogType.Error,"ConfirmConsumeOrder","U","", resultInfo.returnCode + resultInfo.message);
                    return null;
                }

                return resultInfo;
            }
            catch (Exception ex)
            {
                LogDal.SaveLog("云会员-确认会员消费订单异常:",LogType.Error, "ConfirmConsumeOrder", "U", "" , ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 线上会员等待积分入账
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="merchantId"></param>
        /// <param name="MerchantKey"></param>
        /// <param name="SecretOffset"></param>
        /// <returns></returns>
        public static CloudBaseResponse<ConsumeOrderDTO> AddScoredOrder(ConsumeOrderParamDTO dto, string merchantId, string MerchantKey, string SecretOffset)
        {
            try
            {
                // Same flow as SaveConsumeOrder, posted to the points order endpoint, with 1000
                // and 1008 accepted.
                dto.merchantId = merchantId;//暂时还没拷贝中台sqlite,只能临时使用该参数

                string result = AuthenticationAES(dto, GetUrl(CloudConfig.VIP_SCORE_ORDER_CREATE), Convert.ToInt64(merchantId), MerchantKey, SecretOffset, true);
                //序列化忽略null字段信息
                var jsonSerializerSettings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                };

                //从云平台获取订单信息
                var resultInfo = JsonConvert.DeserializeObject<CloudBaseResponse<ConsumeOrderDTO>>(result, jsonSerializerSettings);
                if (resultInfo.returnCode != 1000 && resultInfo.returnCode != 1008)
                {
                    LogDal.SaveLog("云会员-添加积分订单失败:", LogType.Error, "AddScoredOrder", "U", "", resultInfo.returnCode + resultInfo.message);
                    return null;
                }

                return resultInfo;
            }
            catch (Exception ex)
            {
                LogDal.SaveLog("云会员-添加积分订单异常:", LogType.Error, "AddScoredOrder", "U", "" , ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 门店消费退款
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="merchantId"></param>
        /// <param name="MerchantKey"></param>
        /// <param name="SecretOffset"></param>
        /// <returns></returns>
        public static CloudBaseResponse<ConsumeOrderDTO> RefundConsumeOrder(ConsumeRefundOrderParamDTO dto, string merchantId, string MerchantKey, string SecretOffset)
        {
            try
            {
                dto.merchantId = merchantId;//暂时还没拷贝中台sqlite,只能临时使用该参数

                string result = AuthenticationAES(dto, GetUrl(CloudConfig.VIP_REFUND_CONSUME_ORDER), Convert.ToInt64(merchantId), MerchantKey, SecretOffset, true);
                //序列化忽略null字段信息
                var jsonSerializerSettings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                };

                //从云平台获取订单信息
                var resultInfo = JsonConvert.DeserializeObject<CloudBaseResponse<ConsumeOrderDTO>>(result, jsonSerializerSettings);
                // Refunds, like confirmations, accept only 1000.
                if (resultInfo.returnCode != 1000)
                {
                    LogDal.SaveLog("云会员-会员消费订单退款失败:", LogType.Error, "RefundConsumeOrder", "U", "", resultInfo.returnCode + resultInfo.message);
                    return null;
                }

                return resultInfo;
            }
            catch (Exception ex)
            {
                LogDal.SaveLog("云会员-会员消费订单退款异常:", LogType.Error, "RefundConsumeOrder", "U", "", ex.Message);
                return null;
            }
        }

        #region DBCommon
        /// <summary>
        /// Walks the array in place and replaces null values of input and input-output parameters
        /// with DBNull.Value, then returns the same array. Every element is cast to SqlParameter,
        /// so any other DbParameter type throws an InvalidCastException.
        /// </summary>
        public static DbParameter[] CreateParameter(DbParameter[] cmdParms)
        {
            foreach (SqlParameter sparameter in cmdParms)
            {
                if ((sparameter.Direction == ParameterDirection.InputOutput || sparameter.Direction == ParameterDirection.Input) &&
                    (sparameter.Value == null))
                {
                    sparameter.Value = DBNull.Value;
                }
            }
            return cmdParms;
        }
        #endregion

        #region 公共函数

        /// <summary>
        /// 处理金额信息，以分为单位传来的金额，转换成元为单位的金额
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static decimal Amount2Decimal(object obj)
        {
            // Amounts arrive in cents: "12345" gives 123.45, while null, DBNull, an empty string
            // or unparsable text give 0.
            decimal result = 0;
            if (obj == null || obj == DBNull.Value || obj.Equals(string.Empty))
            {
                return 0;
            }
            else
            {
                if (decimal.TryParse(obj.ToString(), out result))
                {
                    return result / 100;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// 门店系统会员状态转换为云会员系统
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public static string VipStatus2Map(string status, bool toOnline = true)
        {
            //映射关系,
            //线上：1已发卡,2挂失,3退卡,4正常,5冻结
            //门店：0已发卡);1.正常;2.挂失;3.冻结;4.退卡;5.无效
            //toOnline标志，是否是门店转线上，反之真
            //fasle的原因是退卡  5无效，在线上系统也没有,转为线上时，全部转为冻结

            var result = "0";
            // Maps by code alone: "1" to "0", "2" to "2", "3" to "4", "4" to "5" and "5" to "3".
            // Anything else, null included, gives "5", whatever toOnline is.
            switch (status)
            {
                //统一关系
                case "1":
                    result = "0";
                    break;
                case "2":
                    result = "2";
                    break;
                case "3":
                    result = "4";
                    break;
                case "4":
                    result = "5";
                    break;
                case "5":
                    result = "3";
                    break;
                default:
                    result = "5";
                    break;
            }

            return result;
        }

        /// <summary>
        /// 优惠方式
        /// </summary>
        /// <param name="preferentialWay"></param>
        /// <returns></returns>
        private static string PreferentialWay(int? preferentialWay)
        {
            // Null, or any code other than 1, 2 and 3, gives "0". Codes 1, 2 and 3 shift down to
            // "0", "1" and "2".
            if (preferentialWay == null)
            {
                return "0";
            }

            int wayCode = preferentialWay.Value;
            string wayValue = "0";
            switch (wayCode)
            {
                case 1: wayValue = "0"; break;
                case 2: wayValue = "1"; break;
                case 3: wayValue = "2"; break;
                default: break;
            }

            return wayValue;
        }

        /// <summary>
        /// 获取账户打折价格类别
        /// </summary>
        /// <param name="preferentialItem"></param>
        /// <returns></returns>
        private static string PriceType(string preferentialItem)
        {
            // Case-sensitive match on the item name: vip_price through vip_price4 map to "1"
            // through "5". Anything else, null included, falls back to "1", the same as vip_price.
            switch (preferentialItem)
            {
                case "vip_price":
                    return "1";
                case "vip_price1":
                    return "2";
                case "vip_price2":
                    return "3";
                case "vip_price3":
                    return "4";
                case "vip_price4":
                    return "5";
                default:
                    return "1";
            }
        }
        #endregion
    }
}
