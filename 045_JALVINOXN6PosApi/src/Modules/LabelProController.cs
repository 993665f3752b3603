/*
 * Exposes a POST action that runs a label service chosen by name and returns its string result
 * unchanged.
 */
using JalviNo.eShop.Tools.LabelProServices;
using System.Web.Http;

namespace JALVINO.XN6.PosApi.Modules
{
    public class LabelProController : POSControllerBase
    {
        [HttpPost]
        public string LabelProApi(string service_name)
        {
            var asBase64String = Before();
            // Create gets the service name and the value Before() returned, then InvokeService
            // runs against LabelProServiceFactory.Instance.
            var serviceResult = JalviNo.eShop.FrameWorkLib.IO.ServiceFactory.Create(service_name, asBase64String).InvokeService<LabelProServiceFactory>(LabelProServiceFactory.Instance);
            return serviceResult;
        }

    }

}
