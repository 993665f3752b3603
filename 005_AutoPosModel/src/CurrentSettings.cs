using System;
using System.IO;
using System.Xml.Serialization;

namespace AutoPosModel
{
    /// <summary>
    /// 当前设置（设备、打印、语音等），保存在 GlobalParam.CurrentSettingsFilePath
    /// </summary>
    [XmlRoot("CurrentSettings")]
    [Serializable]
    public class CurrentSettings
    {
        /// <summary>
        /// 是否使用选择商品
        /// </summary>
        public static bool UseSelectItem { get; set; }

        #region 打印机
        /// <summary>
        /// 是否使用Windows打印机
        /// </summary>
        public bool UseWinPrinter { get; set; }

        /// <summary>
        /// Windows打印机名称
        /// </summary>
        public string WinPrinterName { get; set; } = "NONE";

        /// <summary>
        /// 打印字号
        /// </summary>
        public int WinPrinterFontSize { get; set; } = 9;

        /// <summary>
        /// 端口打印机名称
        /// </summary>
        public string PrinterName { get; set; } = "NONE";

        /// <summary>
        /// 端口打印机端口
        /// </summary>
        public string PrinterPort { get; set; } = "NONE";

        /// <summary>
        /// 小票底部空行数
        /// </summary>
        public int SpaceLine { get; set; }

        /// <summary>
        /// 打印后切纸
        /// </summary>
        public bool CutPaper { get; set; }

        public bool ItemQtySum { get; set; }
        public bool PrintDisAmt { get; set; }
        public bool PrintItemNoAndName { get; set; }
        public bool PrintSubNoAndName { get; set; }
        public bool PrintSourcePriceEx { get; set; }
        public bool PrintSavNoSee { get; set; }
        public bool PrintVipNoSee { get; set; }
        #endregion

        #region 设备
        /// <summary>
        /// 防损秤名称
        /// </summary>
        public string BalanceName { get; set; } = "NONE";
        /// <summary>
        /// Each device keeps its port settings beside its name. The initializer gives a non-null
        /// PortData even when the file has no element for it.
        /// </summary>
        public PortData BalancePortData { get; set; } = new PortData();

        /// <summary>
        /// 警示灯名称
        /// </summary>
        public string WarningName { get; set; } = "NONE";
        public PortData WarningPortData { get; set; } = new PortData();

        /// <summary>
        /// 出袋器名称
        /// </summary>
        public string BagMachineName { get; set; } = "NONE";
        public PortData BagMachinePortData { get; set; } = new PortData();

        /// <summary>
        /// 智能卡终端串口
        /// </summary>
        public PortData FENSANEXPortData { get; set; } = new PortData();
        #endregion

        /// <summary>
        /// 营业员编号
        /// </summary>
        public string SalesNO { get; set; }

        /// <summary>
        /// 扫描商品提示音
        /// </summary>
        public bool ScanItemVider { get; set; }

        /// <summary>
        /// 语音提示
        /// </summary>
        public bool VoiceSounder { get; set; }

        /// <summary>
        /// 从设置文件读取当前设置；文件不存在时返回默认设置
        /// </summary>
        public static CurrentSettings Load()
        {
            // XmlSerializer constructs the object before filling it, so elements missing from the
            // file keep the initializer defaults ("NONE", font size 9).
            string path = GlobalParam.CurrentSettingsFilePath;
            // A missing file is not an error: every device reads "NONE".
            if (!File.Exists(path))
            {
                return new CurrentSettings();
            }
            // FileShare.Read lets other readers open the file meanwhile. A malformed file makes
            // Deserialize throw, and Load does not catch it.
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                return (CurrentSettings)new XmlSerializer(typeof(CurrentSettings)).Deserialize(fs);
            }
        }

        /// <summary>
        /// 保存当前设置到设置文件
        /// </summary>
        public void Save()
        {
            string path = GlobalParam.CurrentSettingsFilePath;
            // the path is written with backslashes (AutoPosController\currentSettings.xml)
            string dir = Path.GetDirectoryName(path.Replace('\\', '/'));
            // An empty directory means a bare file name, written relative to the current
            // directory. CreateDirectory also creates any missing parent folders.
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            // FileMode.Create truncates an existing file, so the old settings are gone as soon as
            // the stream opens.
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                // Only public instance members are written; the static UseSelectItem is neither
                // saved nor loaded.
                new XmlSerializer(typeof(CurrentSettings)).Serialize(fs, this);
            }
        }
    }
}
