using System.Web.Http;
using EVMETOR.ISHOP4.WEBSERVICE;
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.FrameWorkLib.Logging;
using JalviNo.eShop.FrameWorkLib.Serializing;
using JALVINO.XN6.Application.Rtm;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.PosApi
{
    public static class WebApiConfig
    {
        /// <summary>The services the controllers and filters resolve from ObjectContainer.</summary>
        public static void RegisterServices()
        {
            ObjectContainer.Register(typeof(PosService), typeof(PosService));
            ObjectContainer.Register(typeof(IJsonSerializer), typeof(NewtonsoftJsonSerializer));
            ObjectContainer.Register(typeof(ILoggerFactory), typeof(FileLoggerFactory));
            ObjectContainer.Register(typeof(IOperGrantService), typeof(OperGrantService));
            ObjectContainer.Register(typeof(ISysSettingService), typeof(SysSettingService));
            // the store database: connectionStrings EvmetorRepository of Web.config
            ObjectContainer.RegisterInstance<IDbConnectionFactory>(new SqlConnectionFactory(DBHelper.ConnectString));
        }

        public static void Register(HttpConfiguration config)
        {
            // api/{controller}/{action}?..., as the POS terminals (POSUpdate's BaseService) build it
            config.Routes.MapHttpRoute("DefaultApi", "api/{controller}/{action}");
            // MoniterActionFilter and PosServiceExceptionFilter come with POSControllerBase's attributes,
            // ApiAuthorizeActionFilter with ToolsController's; the rate limit names actions of the POS controller.
            config.Filters.Add(new RateLimitActionFilterAttribute());
        }
    }
}
