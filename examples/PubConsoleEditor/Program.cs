// Example host for the promotion-plan editor (033 FrmSheetProm): sets up the shared context as a back-office program does and opens the editor.
using System;
using System.Windows.Forms;
using PubConsole;

namespace PubConsoleEditor
{
    internal static class Program
    {
        /// <summary>
        /// PubConsoleEditor.exe server database user password [planNo [operType]]
        /// No plan number: a new plan. operType: M edit (default), Q view, C copy.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("PubConsoleEditor server database user password [planNo [operType]]");
                return 1;
            }
            GParm parm = new GParm()
            {
                AppId = GFunc.AppId,
                ProductId = "pubconsole",
                OperId = "1001",
                zbBranchNo = "000",
                BranchNo = "000",
                StockNo = "000",
                PriceRight = "111111"
            };
            parm.dbHelper = new DBHelper();
            parm.dbHelper.ConnectString = parm.dbHelper.GetConnectString(args[0], "", args[1], args[2], args[3], parm.AppId);
            parm.ServerConnStr = parm.dbHelper.ConnectString;
            SpContext.GetMcContext().SParam = parm;

            // A failure while the editor loads (no database) is reported and the window stays open.
            Application.ThreadException += (s, e) => Console.Error.WriteLine("editor: " + e.Exception.Message);
            FrmSheetProm frm;
            if (args.Length > 4)
                frm = new FrmSheetProm(args[4], args.Length > 5 ? args[5] : "M");
            else
                frm = new FrmSheetProm();
            Application.Run(frm);
            return 0;
        }
    }
}
