// Example host for POSTransfer: plays POS.net, which opens the transfer form with its server address and web site.
using System;
using System.IO;
using System.Windows.Forms;
using POSTransfer;

namespace POSTransferExample
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            // POS.net keeps its item.db beside itself; before its first one exists, the form builds it in tempDB.
            if (!File.Exists(Path.Combine(Application.StartupPath, "item.db")))
            {
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, "tempDB"));
            }
            Application.EnableVisualStyles();
            Application.Run(new FrmTransfer(args.Length > 0 ? args[0] : "127.0.0.1/WebPOS"));
        }
    }
}
