using System.Web;
using System.Web.Http;

namespace JALVINO.BACKUP.Application
{
    /// <summary>The backup service's web application (web/Global.asax): BackupClient posts to api/backup/{action}.</summary>
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(config => config.Routes.MapHttpRoute("BackupApi", "api/{controller}/{action}"));
        }
    }
}
