using System.Web;
using System.Web.Http;

namespace JALVINO.XN6.PosApi
{
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            WebApiConfig.RegisterServices();
            GlobalConfiguration.Configure(WebApiConfig.Register);
        }
    }
}
