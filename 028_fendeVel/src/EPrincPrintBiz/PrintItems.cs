namespace fendeVel.EPrincPrintBiz
{
    /// <summary>
    /// 当前待打印的商品与卡密列表（全程序共用一份）
    /// </summary>
    public class PrintItems
    {
        /// <summary>
        /// Created once when the type is first used. Both lists are get-only, so grids bound to
        /// them never see them replaced.
        /// </summary>
        private static readonly PrintItems instance = new PrintItems();

        public static PrintItems Instance
        {
            get { return instance; }
        }

        private PrintItems()
        {
        }

        public PrintItemInfoList CurrentPrintItemInfoList { get; } = new PrintItemInfoList();

        public PrintKMItemInfoList CurrentPrintKMItemInfoList { get; } = new PrintKMItemInfoList();
    }
}
