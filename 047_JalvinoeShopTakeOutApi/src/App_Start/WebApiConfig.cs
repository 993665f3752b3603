using System.Web.Http;

namespace Jalvino.eShop.TakeOutApi
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // pos端 api/TakeOutPos/{action}, 后台 api/TakeOut/{action}
            config.Routes.MapHttpRoute("DefaultApi", "api/{controller}/{action}");
        }
    }
}
