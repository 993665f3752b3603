using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web.Http;
using Newtonsoft.Json;

namespace JALVINO.BACKUP.Application
{
    /// <summary>
    /// api/backup/{action}: takes the RequestContext BackupClient posts, reads the record from its Content and hands
    /// it to BackupAppService for the context's client and sub-action.
    /// </summary>
    public class BackupController : ApiController
    {
        /// <summary>
        /// A new service is made per call, bound to the caller's client (mapped to its backup
        /// database by t_sys_system) and to its sub-action.
        /// </summary>
        private static BackupAppService Service(RequestContext context)
        {
            return new BackupAppService(context.Client, context.Action);
        }

        private static T Record<T>(RequestContext context)
        {
            // Content must be JSON of T. A null Content throws ArgumentNullException, which Web
            // API answers as an error response, not as a CommonResponse.
            return JsonConvert.DeserializeObject<T>(context.Content);
        }

        /// <summary>
        /// The POST actions do not catch, so a failure reaches the caller as an error response.
        /// Only Statistics turns an exception into success = false.
        /// </summary>
        [HttpPost] public Task<CommonResponse> VipSavCard(RequestContext c) { return Service(c).VipSavCard(Record<VipSavCardRequest>(c)); }
        [HttpPost] public Task<CommonResponse> VipSavCardSpec(RequestContext c) { return Service(c).VipSavCardSpec(Record<VipSavCardSpecRequest>(c)); }
        [HttpPost] public Task<CommonResponse> VipSavCardSpecUpdate(RequestContext c) { return Service(c).VipSavCardSpecUpdate(Record<VipSavCardSpecRequest>(c)); }
        [HttpPost] public Task<CommonResponse> TendLuggage(RequestContext c) { return Service(c).TendLuggage(Record<TendLuggageRequest>(c)); }
        [HttpPost] public Task<CommonResponse> VipGiftcertUpdate(RequestContext c) { return Service(c).VipGiftcertUpdate(Record<VipGiftcertRequest>(c)); }
        [HttpPost] public Task<CommonResponse> VipGiftcert(RequestContext c) { return Service(c).VipGiftcert(Record<List<VipGiftcertRequest>>(c)); }
        [HttpPost] public Task<CommonResponse> VipCertbags(RequestContext c) { return Service(c).VipCertbags(Record<VipCertbagsRequest>(c)); }
        [HttpPost] public Task<CommonResponse> VipCertbagsFlow(RequestContext c) { return Service(c).VipCertbagsFlow(Record<List<VipCertbagsFlowRequest>>(c)); }
        [HttpPost] public Task<CommonResponse> VipStoredInfo(RequestContext c) { return Service(c).VipStoredInfo(Record<VipStoredInfoRequest>(c)); }
        [HttpPost] public Task<CommonResponse> VipStored(RequestContext c) { return Service(c).VipStored(Record<VipStoredRequest>(c)); }
        [HttpPost] public Task<CommonResponse> VipStoredUpdate(RequestContext c) { return Service(c).VipStoredUpdate(Record<VipStoredRequest>(c)); }
        [HttpPost] public Task<CommonResponse> VipStoredSaleflow(RequestContext c) { return Service(c).VipStoredSaleflow(Record<VipStoredRequest>(c)); }
        [HttpPost] public Task<CommonResponse> VipInfoUpdate(RequestContext c) { return Service(c).VipInfoUpdate(Record<VipInfoRequest>(c)); }

        /// <summary>统计: the update counts of every backed-up table, as JSON in data.</summary>
        [HttpGet]
        public CommonResponse<string> Statistics()
        {
            try
            {
                // data is JSON text inside the JSON answer, so the reader has to deserialise
                // twice.
                return new CommonResponse<string> { data = JsonConvert.SerializeObject(new BackupAppService().QueryStatistics()) };
            }
            catch (Exception ex)
            {
                return new CommonResponse<string> { success = false, message = ex.Message };
            }
        }
    }
}
