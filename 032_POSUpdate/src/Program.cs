/*
 * Entry point: it reads up to two command-line arguments, trims them, and passes them to the main
 * form as a force value and a manual type, each empty when missing or blank. Before the form
 * starts, it loads the pregenerated XML serializer assembly from the startup folder if that file
 * exists.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace POSUpdate
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string strForce = String.Empty;
            string strManualType = string.Empty;
            if (args != null && args.Length >= 1)
            {
                // Replacing a null first argument with an empty string keeps the Trim call below
                // from throwing.
                if (String.IsNullOrEmpty(args[0]))
                {
                    args[0] = String.Empty;
                }

                // For example, the arguments {" 1 "} give strForce "1" and strManualType "".
                if (args[0].Trim() != String.Empty)
                {
                    strForce = args[0].Trim();
                }
                if (args.Length >= 2)
                {
                    if (!string.IsNullOrEmpty((args[1])))
                    {
                        strManualType = args[1].Trim();
                    }
                }
            }
            else
            {
                strForce = String.Empty;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            //load dll
            if (System.IO.File.Exists(Application.StartupPath + "\\POSUpdate.XmlSerializers.dll"))
                Assembly.LoadFrom(Application.StartupPath + "\\POSUpdate.XmlSerializers.dll");
            // Run blocks until the main form closes, so Main ends together with the form.
            Application.Run(new FrmMain(strForce, strManualType));
        }
    }
}
