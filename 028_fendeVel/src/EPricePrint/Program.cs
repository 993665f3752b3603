/*
 * Entry point: sets the global branch number to 0000, then runs MainForm for price-tag printing
 * (PrintType.价签) on an STA thread with visual styles enabled.
 */
using fendeVel.Infrastructure;
using System.Windows.Forms;

namespace fendeVel.EPricePrint
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [System.STAThread()]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            fendeVel.Infrastructure.RetailGlobal.BranchNo = "0000";
            Application.Run(new MainForm(PrintType.价签));
        }
    }
}
