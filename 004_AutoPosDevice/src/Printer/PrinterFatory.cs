using AutoPosModel;

namespace AutoPosDevice.Printer
{
    /// <summary>
    /// 打印机工厂
    /// </summary>
    public class PrinterFatory
    {
        /// <summary>
        /// 热敏小票打印机（ESC/POS）
        /// </summary>
        public const string ThermalPrinterName = "热敏小票打印机";

        /// <summary>
        /// 针式小票打印机（ESC/POS，无切刀）
        /// </summary>
        public const string StylusPrinterName = "针式小票打印机";

        /// <summary>
        /// 按端口类型创建打印机，端口类型未设定时返回null
        /// </summary>
        public static PrinterBase GetPrinter(PrinterParam printerParam)
        {
            PrinterBase printer = null;
            if (printerParam != null)
            {
                // WIN, LPT and COM are handled; any other port type leaves the result null.
                switch (printerParam.PortType)
                {
                    case PortType.WIN:
                        printer = new WinPrinter(printerParam);
                        break;
                    case PortType.LPT:
                        printer = new LptPrinter(printerParam);
                        break;
                    case PortType.COM:
                        printer = new ComPrinter(printerParam);
                        break;
                    default:
                        break;
                }
            }
            return printer;
        }

        /// <summary>
        /// 按打印机型号取预设参数（指令为逗号分隔的十进制字节），未知型号返回null
        /// </summary>
        public static PrinterParam GetPrinterParam(string printerName)
        {
            PrinterParam printerParam = null;
            // Matching is on the exact display name. Only name, type and commands are set, so port
            // and serial fields keep their defaults.
            switch (printerName)
            {
                case ThermalPrinterName:
                    // Commands are decimal byte lists, e.g. "27,64" is the bytes 0x1B 0x40.
                    printerParam = new PrinterParam()
                    {
                        Name = printerName,
                        PrinterType = PrinterType.TS,
                        printer_init = "27,64",         // ESC @
                        printer_big = "27,33,56",       // ESC ! 加粗倍高倍宽
                        printer_cut = "29,86,66,0",     // GS V B 0 走纸切纸
                    };
                    break;
                case StylusPrinterName:
                    // The stylus preset sets no cut command because the printer has no cutter.
                    printerParam = new PrinterParam()
                    {
                        Name = printerName,
                        PrinterType = PrinterType.Stylus,
                        printer_init = "27,64",         // ESC @
                        printer_big = "27,33,48",       // ESC ! 倍高倍宽
                    };
                    break;
                default:
                    break;
            }
            return printerParam;
        }
    }
}
