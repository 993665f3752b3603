/*
 * Drives a scale through native SensorDll calls, loaded from the relative path
 * DLL\Balance\SensorDll.dll, instead of BalanceBase's SerialPort. Open and Close call into the
 * library and track isOpened. GetData asks the library for a comma-separated text reading and
 * parses from it the status letter, the sign and the number. ClearTare and MakeZero pass through
 * to library calls only while open.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace AutoPosDevice.Balance
{
    public class PBX_OS2X : BalanceBase
    {
        [DllImport(@"DLL\Balance\SensorDll.dll", EntryPoint = "__Open")]
        protected static extern int __Open(string CommName, int BaudRate);
        [DllImport(@"DLL\Balance\SensorDll.dll", EntryPoint = "__Close")]
        protected static extern bool __Close();
        [DllImport(@"DLL\Balance\SensorDll.dll", EntryPoint = "__GetWeight")]
        protected static extern string __GetWeight();
        [DllImport(@"DLL\Balance\SensorDll.dll", EntryPoint = "__udeTare")]
        protected static extern void __udeTare();
        [DllImport(@"DLL\Balance\SensorDll.dll", EntryPoint = "__uCleart")]
        protected static extern void __uCleart();


        public override string BalanceName
        {
            get
            {
                return "顶尖PBX_OS2X";
            }
        }
        public override BalanceType BalanceType
        {
            get
            {
                return BalanceType.PBX_OS2X;
            }
        }

        /// <summary>
        /// Only the port name and baud rate are passed on; the other PortData settings go unused.
        /// Skipped while already open.
        /// </summary>
        public override void Open(AutoPosModel.PortData portData)
        {
            if (!isOpened)
            {
                __Open(portData.PortName, portData.BaudRate);
                isOpened = true;
            }
        }
        public override void Close()
        {
            if (isOpened)
            {
                __Close();
                isOpened = false;
            }
        }

        public override BalanceResult GetData()
        {
            BalanceResult r = new BalanceResult();

            Thread.Sleep(100);

            string weigthStr = __GetWeight();
            if (!string.IsNullOrEmpty(weigthStr))
            {
                string[] arry = weigthStr.Split(',');
                // Requires at least five fields. Field 0 is a status letter, field 1 the sign and
                // field 2 the number, and the sign and number are joined before parsing. For
                // example, "S,-,1.250,a,b" parses as -1.250.
                if (arry.Length > 4)
                {
                    string temp = arry[1].Trim();
                    decimal weight = 0.0000M;
                    if (decimal.TryParse(temp + arry[2].Trim(), out weight))
                    {
                        r.Weight = weight;
                        // S, U and F map to stable, changing and overload. Any other letter leaves
                        // Status at its default, DataError.
                        switch (arry[0])
                        {
                            case "S":

                                r.Status = BalanceStatus.Invariant;

                                break;
                            case "U":

                                r.Status = BalanceStatus.Variety;

                                break;
                            case "F":

                                r.Status = BalanceStatus.Overload;

                                break;
                            default:

                                break;
                        }
                        // A minus sign overrides the letter, so the example above ends as
                        // Underload with weight -1.250.
                        if (temp == "-")
                        {

                            r.Status = BalanceStatus.Underload;

                        }
                    }
                }
            }
            // With too few fields or a number that won't parse, the result is weight 0 with
            // DataError.
            return r;
        }

        /// <summary>
        /// Returns true once the library call has been made and false when not open; the native
        /// calls give back no result to check.
        /// </summary>
        public override bool ClearTare()
        {
            bool flag = false;
            if (isOpened)
            {
                __udeTare();
                flag = true;
            }
            return flag;
        }
        public override bool MakeZero()
        {
            bool flag = false;
            if (isOpened)
            {
                __uCleart();
                flag = true;
            }
            return flag;
        }
    }
}
