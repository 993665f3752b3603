namespace AutoPosProAPIImpl.Common
{
    /// <summary>
    /// One receipt line. The aligned forms pad or cut the text to the given width (bytes of
    /// Encoding.Default, as PosPrint measures); bold marks an emphasized line.
    /// </summary>
    public class PrintString
    {
        public PrintString(string str)
        {
            PrtSrt = str ?? string.Empty;
        }

        public PrintString(string str, int len, TextAlign align) : this(str, len, align, false)
        {
        }

        public PrintString(string str, int len, TextAlign align, bool bold)
        {
            PrtSrt = Gfunc.PrintStrAlign(str ?? string.Empty, len, align);
            IsBold = bold;
        }

        /// <summary>
        /// 打印文本
        /// </summary>
        public string PrtSrt { get; set; }

        /// <summary>
        /// 加粗打印
        /// </summary>
        public bool IsBold { get; set; }
    }
}
