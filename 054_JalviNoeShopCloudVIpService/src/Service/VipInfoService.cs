using System;
using EVMETOR.Common.Common;
using Newtonsoft.Json;

namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// 会员积分储值 (balances in yuan, as text)
    /// </summary>
    public class ScoreSavInfoDTO
    {
        public string cardNo { get; set; }
        public string rechargeBalance { get; set; }
        public string scored { get; set; }
    }

    /// <summary>
    /// 费用订单 (amounts in fen)
    /// </summary>
    public class FinanceOrderDTO
    {
        public string orderNo { get; set; }
        public long? amount { get; set; }
        public long? balance { get; set; }
    }
}

namespace JalviNo.eShop.CloudVIpService.Service
{
    /// <summary>
    /// 云会员查询: AES-signed POSTs (EVMETOR.Common's CloudMemberService.AuthenticationAES) to the
    /// configured server.
    /// </summary>
    public class VipInfoService
    {
        private readonly CloudVipConfigDTO _config;

        /// <summary>
        /// Reads the ini file again for each instance built this way.
        /// </summary>
        public VipInfoService() : this(CloudVipConfig.GetCloudVipConfig())
        {
        }

        public VipInfoService(CloudVipConfigDTO config)
        {
            _config = config;
        }

        private CloudBaseResponse<T> Post<T>(string path, object param, ref string errMsg)
        {
            // Without a merchant or a server no request is made; MerchantKey and SecretOffset are
            // not checked here.
            if (string.IsNullOrEmpty(_config.MerchantId) || string.IsNullOrEmpty(_config.ServerUrl))
            {
                errMsg = "云会员配置信息缺失";
                return null;
            }
            try
            {
                // Convert.ToInt64 throws on a non-numeric MerchantId; the catch below turns that
                // into errMsg and null, the same as a failed call.
                string result = CloudMemberService.AuthenticationAES(param, _config.ServerUrl + path, Convert.ToInt64(_config.MerchantId),
                    _config.MerchantKey, _config.SecretOffset);
                // With NullValueHandling.Ignore, properties that are null in the JSON keep their
                // default values.
                CloudBaseResponse<T> resp = JsonConvert.DeserializeObject<CloudBaseResponse<T>>(result,
                    new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                if (resp == null)
                {
                    errMsg = "云会员接口无返回";
                    return null;
                }
                // A response with any other code is still returned, with errMsg set, so callers
                // must check returnCode themselves.
                if (resp.returnCode != 1000)
                {
                    // The code and message are joined without a separator: 1001 and "x" give
                    // "1001x".
                    errMsg = resp.returnCode + resp.message;
                }
                return resp;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 查询会员积分储值
        /// </summary>
        public CloudBaseResponse<ScoreSavInfoDTO> GetScoreSavInfo(string cardNo, ref string errMsg)
        {
            // merchantId is sent in the body as text, while the signing call takes it as a number.
            return Post<ScoreSavInfoDTO>(_config.ScoreSavInfoPath, new { merchantId = _config.MerchantId, cardNo = cardNo }, ref errMsg);
        }

        /// <summary>
        /// 查询费用订单
        /// </summary>
        public CloudBaseResponse<FinanceOrderDTO> QueryFinanceOrder(string orderNo, ref string errMsg)
        {
            return Post<FinanceOrderDTO>(_config.FinanceOrderPath, new { merchantId = _config.MerchantId, orderNo = orderNo }, ref errMsg);
        }
    }
}
