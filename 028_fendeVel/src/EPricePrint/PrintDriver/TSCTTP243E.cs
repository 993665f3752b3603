using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

namespace fendeVel.EPricePrint.PrintDriver
{
    /// <summary>
    /// TSC 标签机 SDK（TSCLIB.dll）
    /// </summary>
    public static class TscLib
    {
        [DllImport("TSCLIB.dll", EntryPoint = "openport")]
        public static extern int openport(string printername);

        [DllImport("TSCLIB.dll", EntryPoint = "closeport")]
        public static extern int closeport();

        [DllImport("TSCLIB.dll", EntryPoint = "sendcommand")]
        public static extern int sendcommand(string printercommand);

        [DllImport("TSCLIB.dll", EntryPoint = "setup")]
        public static extern int setup(string width, string height, string speed, string density, string sensor, string vertical, string offset);

        [DllImport("TSCLIB.dll", EntryPoint = "clearbuffer")]
        public static extern int clearbuffer();

        [DllImport("TSCLIB.dll", EntryPoint = "downloadpcx")]
        public static extern int downloadpcx(string filename, string image_name);

        [DllImport("TSCLIB.dll", EntryPoint = "printlabel")]
        public static extern int printlabel(string set, string copy);
    }

    /// <summary>
    /// TSC TTP-243E Plus/Pro、TTP-342E Pro：PrtFile 生成的每个 PCX 为一个标签，按一行 label_num 个下载到打印机并打印
    /// </summary>
    public class TSCTTP243E : BasePrint
    {
        public TSCTTP243E()
        {
            Enabled = true;
        }

        /// <summary>打印速度（英寸/秒）</summary>
        protected virtual string Speed
        {
            get { return "3"; }
        }

        public override bool Print(PrtSet set, PrtLabelSet labSet, ref string message)
        {
            string port = set.isRbCom ? set.printPort : set.printDriver;
            // Only a return of 1 counts as success. A failed open returns before the try, so
            // closeport is not called for it.
            if (TscLib.openport(port) != 1)
            {
                message = "打开打印机失败：" + port;
                return false;
            }
            // The finally closes the port on every later exit, including the early returns on
            // download or print failure.
            try
            {
                // The invariant culture keeps "." as the decimal separator whatever the system
                // locale.
                CultureInfo ci = CultureInfo.InvariantCulture;
                // A label count of zero or less prints one column.
                int cols = Math.Max(labSet.label_num, 1);
                decimal dpi = set.numDpi ?? 203;
                // Total width covers all columns plus the gaps between them. For example, three
                // 30-wide labels with gap 2 give 30*3 + 2*2 = 94.
                float width = labSet.label_width * cols + (float)labSet.gap_c * (cols - 1);
                // A sensor value starting with "0" selects black mark, and the vertical value is
                // then the black-line height; otherwise it is the label gap.
                bool blackMark = (set.sensor ?? "").StartsWith("0");
                TscLib.setup(width.ToString("0.##", ci), labSet.label_height.ToString("0.##", ci), Speed, (set.numDarkness ?? 8).ToString("0", ci),
                    blackMark ? "1" : "0", (blackMark ? (set.numBline ?? 0) : labSet.gap_h).ToString("0.##", ci), "0");
                TscLib.sendcommand("DIRECTION " + (set.isRotate180 ? "0" : "1"));
                if (set.isPrintForBack)
                {
                    // The forward feed here is undone by a BACKFEED of the same distance after
                    // printing.
                    TscLib.sendcommand("FEED " + MmToDots(set.numForBack ?? 0, dpi));
                }
                // Each pass fills one row of cols labels and prints it; the last row may be partly
                // filled.
                for (int i = 0; i < PrtCollections.Count; i += cols)
                {
                    TscLib.clearbuffer();
                    for (int c = 0; c < cols && i + c < PrtCollections.Count; c++)
                    {
                        string pcx = PrtCollections[i + c].PcxFile;
                        // The image is stored on the printer under its file name and PUTPCX refers
                        // to it by that name, so labels in one row need distinct file names.
                        string name = Path.GetFileName(pcx);
                        if (TscLib.downloadpcx(pcx, name) != 1)
                        {
                            message = "下载图片失败：" + pcx;
                            return false;
                        }
                        // The column offset is converted from mm to dots, and the margin is scaled
                        // from 96 per inch. At 203 dpi, column 1 of 40 mm labels with a 2 mm gap
                        // gives 42*203/25.4 = 335, and a margin of 10 gives 21, so x = 356.
                        int x = MmToDots((decimal)(labSet.label_width * c) + labSet.gap_c * c, dpi) + (int)(labSet.left_margin * (float)dpi / 96f);
                        int y = (int)(labSet.top_margin * (float)dpi / 96f);
                        TscLib.sendcommand(string.Format(ci, "PUTPCX {0},{1},\"{2}\"", x, y, name));
                    }
                    if (TscLib.printlabel("1", "1") != 1)
                    {
                        message = "打印失败";
                        return false;
                    }
                }
                if (set.isPrintForBack)
                {
                    TscLib.sendcommand("BACKFEED " + MmToDots(set.numForBack ?? 0, dpi));
                }
                return true;
            }
            finally
            {
                TscLib.closeport();
            }
        }

        private static int MmToDots(decimal mm, decimal dpi)
        {
            // The result truncates: 10 mm at 203 dpi is 79.9, which gives 79.
            return (int)(mm * dpi / 25.4m);
        }
    }

    /// <summary>
    /// TSC TTP-244 Pro
    /// </summary>
    public class TSCTTP244 : TSCTTP243E
    {
        /// <summary>
        /// Only the speed differs from the base model.
        /// </summary>
        protected override string Speed
        {
            get { return "4"; }
        }
    }
}
