/*
 * Builds and sends requests to an external takeout platform, authenticating with a token obtained
 * by AES-signing the shop id. The domain, shop id, route table and token timestamp are static, so
 * every instance shares them; the domain and shop id are read lazily from system settings. The
 * token itself belongs to each instance. Each platform call first runs EnsureAuthorization so that
 * MakeHeader carries a current token, then posts JSON, unwraps the data field of a WMResponseDto
 * and passes its message out through err.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Jalvino.eShop.TakeOutApi.Service;
using Jalvino.eShop.TaskOutLib.Dto.WMDto;
using Jalvino.eShop.TaskOutLib.Entity;
using Jalvino.eShop.TaskOutLib.Lib;
using System;
using System.Collections.Generic;
using System.Web;

namespace Jalvino.eShop.TakeOutApi.Lib
{
    //外卖中台对接Service
    public class WMService : AppBaseService
    {
        /// <summary>
        /// Cached on first use by GetDomian. While the setting reads as empty it is re-read on
        /// every call.
        /// </summary>
        private static string Domain = "";
        private static string ShopId;
        private static Dictionary<string, string> urlDic = new Dictionary<string, string>();
        /// <summary>
        /// Ticks of the last successful token fetch. A new instance still fetches a token despite
        /// this shared value, because its own Token starts empty.
        /// </summary>
        private static long LastTokenTime = 0;
        static WMService()
        {
            // Route suffixes looked up by GetPlatfomUrl and GetAppUrl. A key missing from this
            // table makes the indexer throw KeyNotFoundException.
            urlDic.Add("GetToken", "/api/Authorization/GetToken");
            urlDic.Add("bind", "/api/Poi/bind");
            urlDic.Add("unbind", "/api/Poi/Unbind");
            urlDic.Add("open", "/open");
            urlDic.Add("item", "/api/Item/get");
        }

        public string GetShopId()
        {
            // Same lazy pattern as GetDomian: the "wmshopid" setting is read once and reused
            // afterwards.
            ShopId = string.IsNullOrEmpty(ShopId) ? GetSysValue("wmshopid") : ShopId;
            return ShopId;
        }

        private string GetPlatfomUrl(string key)
        {
            return string.Format("{0}/wmplatform{1}", GetDomian(), urlDic[key]);
        }

        private string GetAppUrl(string key)
        {
            return string.Format("{0}/wmapp{1}", GetDomian(), urlDic[key]);
        }

        public string GetDomian()
        {
            Domain = string.IsNullOrEmpty(Domain) ? GetSysValue("wmplatform") : Domain;
            return Domain;
        }

        public bool EnsureAuthorization()
        {
            // Refreshes when no fetch has succeeded, when the token is empty, or when the token is
            // older than 100 minutes. Ticks are 100 ns, so a gap of 6,000,000,000 ticks is 10
            // minutes and the cached token is kept.
            if (LastTokenTime == 0 || string.IsNullOrEmpty(Token) || new TimeSpan(DateTime.Now.Ticks - LastTokenTime).TotalMinutes > 100)
            {
                GetToken();
            }
            // Only null counts as failure here. GetToken sets null when the response has no data,
            // but when secret settings are missing it returns early and leaves Token as it was.
            if (Token == null)
            {
                return false;
            }

            return true;
        }

        public string TokenStr => Token;


        private string Token = "";

        private Dictionary<string, string> MakeHeader()
        {
            // The token goes into the Authorization header exactly as stored, with no scheme
            // prefix added.
            return new Dictionary<string, string>()
            {
                {"Authorization" ,Token }
            };
        }



        public string open(string phone = "")
        {
            string trialUrl = GetAppUrl("open");
            string shopName = GetSysParamsValue("customer");
            GetProducInfo(GetSysValue("TradeVersions"), out string tradeVersion, out string key, out string varName);
            // The product key and name come from GetProducInfo's out values for the configured
            // trade version. The shop name comes from the "customer" parameter.
            string url = string.Format("{0}?dogno={1}&phone={2}&productkey={3}&product={4}&domian=&shopname={5}", trialUrl, "", phone, tradeVersion, varName, shopName);
            return url;
        }

        /// <summary>
        /// 获取WM的  Token
        /// </summary>
        public string GetToken()
        {
            string getTokenUrl = GetPlatfomUrl("GetToken");
            string WMSecretKey = GetSysValue("wm_SecretKey");
            string WMSecretOffset = GetSysValue("wm_SecretOffset");
            // Returning here leaves both Token and LastTokenTime untouched.
            if (string.IsNullOrEmpty(WMSecretKey) || string.IsNullOrEmpty(WMSecretOffset))
            {
                return "";
            }
            string shop_id = GetShopId();

            // The shop id is encrypted with the configured key and offset. This ciphertext is the
            // proof of identity the token endpoint receives.
            string signature = AESHelper.EncodeAES(shop_id, WMSecretKey, WMSecretOffset);

            var request = new
            {
                shopId = shop_id,
                signature = signature
            };

            var reqDataString = JsonConvert.SerializeObject(request);

            string reJson = HttpHelper.PostJson(getTokenUrl, reqDataString);

            WMResponseDto<TokenResponse> responseDto = JsonConvert.DeserializeObject<WMResponseDto<TokenResponse>>(reJson);

            // On success the token and its timestamp are stored together. That is what lets
            // EnsureAuthorization skip refetching for the next 100 minutes.
            if (responseDto.data != null)
            {
                Token = responseDto.data.token;
                LastTokenTime = DateTime.Now.Ticks;
                return Token;
            }

            Token = null;
            return Token;
        }

        /// <summary>
        /// 绑定
        /// </summary>
        /// <returns></returns>
        public string bind(string branch_no, string bind_type, long PoiId, string account_id, out string err)
        {
            // The boolean result is not checked. The request proceeds with whatever Token
            // currently holds.
            EnsureAuthorization();
            string branchName = GetBranchName(branch_no);

            var request = new
            {
                shopId = GetShopId(),
                poi_id = PoiId,
                poi_sign = branch_no,
                poi_name = branchName,
                bind_type = bind_type,
                account_id = account_id
            };

            var reqDataString = JsonConvert.SerializeObject(request);

            // The last argument, 20000, is passed to PostJson as its timeout. The method returns
            // data.url, or an empty string when data is absent, and err always receives the
            // response message.
            string reJson = HttpHelper.PostJson(GetPlatfomUrl("bind"), MakeHeader(), reqDataString, 20000);
            WMResponseDto<BindResponse> resJson = JsonConvert.DeserializeObject<WMResponseDto<BindResponse>>(reJson);
            err = resJson.message;
            if (resJson.data != null)
            {
                return resJson.data.url;
            }

            return string.Empty;
        }


        /// <summary>
        /// 解绑POI
        /// </summary>
        public string unbind(long poiId, string bind_type, out string err)
        {
            EnsureAuthorization();

            // Unlike bind, this payload carries no shop id. The binding is identified by poi id
            // and bind type alone.
            var request = new
            {
                poi_id = poiId,
                bind_type = bind_type,
            };

            var reqDataString = JsonConvert.SerializeObject(request);

            string reJson = HttpHelper.PostJson(GetPlatfomUrl("unbind"), MakeHeader(), reqDataString, 20000);
            WMResponseDto<BindResponse> resJson = JsonConvert.DeserializeObject<WMResponseDto<BindResponse>>(reJson);
            err = resJson.message;
            if (resJson.data != null)
            {
                return resJson.data.url;
            }

            return string.Empty;
        }


        /// <summary>
        /// 商品同步
        /// </summary>
        /// <param name="channel">ele,mt,dy</param>
        /// <returns></returns>
        public List<ItemResponse> get_item(string channel, long poiId, out string err, int pageIndex = 1, int pageSize = 200, string cursor = "")
        {
            EnsureAuthorization();

            object request = null;
            // A cursor is sent only for the "dy" channel and only when one is supplied. All other
            // cases page by index and size alone.
            if (channel == "dy" && !string.IsNullOrEmpty(cursor))
            {
                request = new
                {
                    wm_type = channel,//ele.mt,dy 渠道类型 
                    poi_id = poiId,
                    page_index = pageIndex,
                    page_size = pageSize,
                    cursor = cursor
                };
            }
            else
            {
                request = new
                {
                    wm_type = channel,//ele.mt,dy 渠道类型 
                    poi_id = poiId,
                    page_index = pageIndex,
                    page_size = pageSize,
                };
            }

            var reqDataString = JsonConvert.SerializeObject(request);
            string reJson = string.Empty;
            // Only the HTTP call is guarded: transport failures come back as null with the
            // exception message in err. Deserialization below runs outside this try.
            try
            {
                reJson = HttpHelper.PostJson(GetPlatfomUrl("item"), MakeHeader(), reqDataString, 20000);
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return null;
            }

            var setting = new JsonSerializerSettings();
            // Every deserialization error is marked handled, so malformed fields are skipped
            // instead of failing the whole page.
            setting.Error = (obj, args2) => { args2.ErrorContext.Handled = true; };
            WMResponseDto<List<ItemResponse>> resJson = JsonConvert.DeserializeObject<WMResponseDto<List<ItemResponse>>>(reJson, setting);

            err = resJson.message;
            if (resJson.data != null)
            {
                return resJson.data;
            }
            return null;
        }


    }
}
