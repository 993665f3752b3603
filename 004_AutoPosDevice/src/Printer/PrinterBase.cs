using System.Collections.Generic;

namespace AutoPosDevice.Printer
{
    /// <summary>
    /// 打印机基类
    /// </summary>
    public abstract class PrinterBase
    {
        /// <summary>
        /// 是否已打开
        /// </summary>
        protected bool isOpened = false;

        /// <summary>
        /// 是否正在打印
        /// </summary>
        protected bool busy = false;

        /// <summary>
        /// 打印锁
        /// </summary>
        protected object lockFlag = new object();

        /// <summary>
        /// 打印机参数
        /// </summary>
        protected PrinterParam _printerParam;

        /// <summary>
        /// 打印机参数
        /// </summary>
        public PrinterParam PrinterParam
        {
            get { return _printerParam; }
            set { _printerParam = value; }
        }

        /// <summary>
        /// 是否已打开
        /// </summary>
        public bool IsOpened
        {
            get { return isOpened; }
        }

        /// <summary>
        /// 打开打印机
        /// </summary>
        public abstract bool Open();

        /// <summary>
        /// 关闭打印机
        /// </summary>
        public abstract bool Close();

        /// <summary>
        /// 打印数据
        /// </summary>
        public abstract bool PrintOut(List<string> data);

        /// <summary>
        /// 切纸
        /// </summary>
        public abstract bool CutPaper();
    }
}
