using System;
using System.Configuration;
using System.Threading;
using BLL;
using Model;

namespace WxMessageSend
{
    /// <summary>
    /// Starts the messaging service: reads WxMessageSend.exe.config, creates the product class it
    /// names (BLL.ProductBLL.*) and starts its timers. The product connects to the database every
    /// minute and, once connected, binds its jobs by version (StartingSwitch).
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // A missing key takes the default shown. An empty value in the config stays empty,
            // because Setting only replaces null.
            string product = Setting("Product", "eshop5");
            string productClass = Setting("ProductClass", "ProductEshop5");
            GlobalVar.ServerName = Setting("ServerName", "");
            GlobalVar.DataBase = Setting("DataBase", "");
            GlobalVar.DbLogin = Setting("DbLogin", "");
            GlobalVar.DbPassword = Setting("DbPassword", "");
            GlobalVar.MonitorUrl = Setting("MonitorUrl", "");
            GlobalVar.MinVersion = Setting("MinVersion", "0");

            ProductDataInfo info = new ProductDataInfo
            {
                Product = product,
                key = Setting("Key", ""),
                ExampleName = GlobalVar.ServerName,
                DBName = GlobalVar.DataBase,
                Account = GlobalVar.DbLogin,
                Password = GlobalVar.DbPassword
            };

            // The class is looked up by name inside the assembly that holds SendMessingBase.
            // ProductClass is therefore just the class name under BLL.ProductBLL, for example
            // "ProductEshop5".
            Type type = typeof(SendMessingBase).Assembly.GetType("BLL.ProductBLL." + productClass);
            // An unknown class, or one not derived from SendMessingBase, ends the process with
            // exit code 1 before anything starts.
            if (type == null || !typeof(SendMessingBase).IsAssignableFrom(type))
            {
                Console.Error.WriteLine("ProductClass 无效：" + productClass);
                return 1;
            }
            // The product class needs a constructor taking a ProductDataInfo; otherwise
            // CreateInstance throws.
            SendMessingBase service = (SendMessingBase)Activator.CreateInstance(type, info);
            service.Open_Time();
            Console.WriteLine("短信|微信服务已启动：" + productClass + " (" + product + ")，数据库 " + GlobalVar.ServerName + "/" + GlobalVar.DataBase);

            // This check only reports. The timers were started above and run whether or not the
            // database answers now.
            if (new DataOfSqlServer().TestConnection())
            {
                Console.WriteLine("数据库已连接；一分钟内按数据库版本启动各项任务。");
            }
            else
            {
                Console.WriteLine("无法连接数据库（每分钟重试，详见 Log/" + DateTime.Now.ToString("yyyy-MM-dd") + "/Error.txt）。");
            }
            // The main thread must stay alive while the timers work, so this never returns and
            // return 0 is not reached.
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private static string Setting(string key, string defaultValue)
        {
            string v = ConfigurationManager.AppSettings[key];
            return v ?? defaultValue;
        }
    }
}
