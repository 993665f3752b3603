using System.Web;
using System.Web.Http;

namespace Jalvino.eShop.TakeOutApi
{
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            // Configure runs Register and then initializes the configuration, so routes are fixed
            // from start.
            GlobalConfiguration.Configure(WebApiConfig.Register);
        }
    }
}
