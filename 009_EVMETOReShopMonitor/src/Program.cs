using System.ServiceProcess;

namespace EVMETOR.eShop.Monitor
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[]
            {
                new AutoCheckService()
            };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
