/*
 * Fetches the activity list through the LotteryServiceV3 request pipeline and writes its trace to
 * its own activity log. InnerInvoke sends only the shop id and a timestamp. Only on code 1000 is
 * the result marked successful and given the response data.
 */
using JALVINO.Mall.Service.Business;
using JALVINO.Mall.Service.Model;
using JALVINO.Mall.Service.Model.BO;
using JALVINO.Mall.Service.Model.DB;
using JALVINO.Mall.Service.Model.Web;
using JALVINO.Mall.Service.Util;
using System.Security.Cryptography;

namespace JALVINO.Mall.Service.Service
{
    public class LActivityService : LotteryServiceV3
    {
        private const string _url = "/marketing-campaign/lottery-record/offline/lottery/record/getActivityList";

        protected override void CreateObject()
        {
            // Replaces the default log that the base constructor created. Because this override
            // does not call LotteryServiceV3.CreateObject, the log is not forced to Enable here.
            _log = new ULog(new string[] { "servicelog", "activity" });
        }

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
            RequestBase request = new RequestBase();
            request.shopId = MSConfig.ShopId;
            request.timestamp = UData.GetUnixTimestamp();

            LActivityResponse response = InvokeService<LActivityResponse>(request);
            MInvokeResult result = new MInvokeResult();
            // The message and code are copied for every reply, not only for failures.
            result.Message = response.message;
            result.Code = response.code;
            if (response.code == 1000)
            {
                result.Success = true;
                result.Result = response.data;
            }

            return result;
        }
    }
}
