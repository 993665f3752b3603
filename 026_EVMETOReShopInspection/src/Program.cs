using System;
using System.Windows.Forms;
using EVMETOR.Common;

namespace EVMETOR.eShop.Inspection
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Started on its own (not from the tools program): connect with the eShopConfig.ini settings.
            DBCommon.db.ConnectFromConfig();
             // Opens the inspection form as the main window; the process ends when it closes.
             Application.Run(new BaseDocCheck());


        }
    }
}
