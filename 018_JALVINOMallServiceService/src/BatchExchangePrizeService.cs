/*
 * Sends a list of prize-exchange records to the batch exchange endpoint and turns the reply into
 * an MInvokeResult. It uses the request pipeline inherited from LotteryServiceV3. InnerInvoke
 * stamps every record with the configured shop id and one shared timestamp, then posts the list
 * through InvokeService. It maps code 1000 to success, code 2003 to a partial-failure message and
 * any other code to a general failure message.
 */
using JALVINO.Mall.Service.Model;
using JALVINO.Mall.Service.Model.Web;
using JALVINO.Mall.Service.Util;
using System;
using System.Collections.Generic;

namespace JALVINO.Mall.Service.Service
{
    public class BatchExchangePrizeService : LotteryServiceV3
    {
        private const string _url = "/marketing-campaign/lottery-record/offline/winning/record/batchExchangePrize";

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

        protected override MInvokeResult InnerInvoke(object argument)
        {
            // The argument must be a List<LExchangePrize>. Any other type throws
            // InvalidCastException, which MServiceBase.Invoke catches and returns as an
            // unsuccessful result.
            List<LExchangePrize> list = (List<LExchangePrize>)argument;
            long timestamp = UData.GetUnixTimestamp();
            foreach (LExchangePrize item in list)
            {
                item.shopId = MSConfig.ShopId;
                item.timestamp = timestamp;
            }

            ResponseBase response = InvokeService<ResponseBase>(list);
            MInvokeResult result = new MInvokeResult();
            // The raw code is copied in every branch, so callers can read it even when Success
            // stays false.
            result.Code = response.code;
            if (response.code == 1000)
            {
                result.Success = true;
                result.Message = "操作成功";
            }
            else if (response.code == 2003)
            {
                result.Message = string.Format("部分奖品兑换失败，错误码：{0}", response.code);
                if (!string.IsNullOrEmpty(response.message))
                {
                    result.Message += string.Format("，消息：{0}{1}", Environment.NewLine, response.message);
                }
            }
            else
            {
                result.Message = string.Format("兑换失败，错误码：{0}", response.code);
                if (!string.IsNullOrEmpty(response.message))
                {
                    result.Message += string.Format("，消息：{0}{1}", Environment.NewLine, response.message);
                }
            }

            return result;
        }
    }
}
