namespace fendeVel.EPricePrint
{
    /// <summary>
    /// 主界面的模板读取：模板列表与选中的模板交给 IMainForm
    /// </summary>
    public class MainFormPresenter
    {
        private readonly IMainForm view;
        private readonly Store store = new Store();

        public MainFormPresenter(IMainForm view)
        {
            this.view = view;
        }

        public void GetPrintStyleList(PrintType printType)
        {
            view.SetPrintList(store.GetRepeaterNameListByType(printType));
        }

        /// <summary>按模板名（如 default）取模板；文件不存在时为 null</summary>
        public void GetRepeaterByName(string name, PrintType printType)
        {
            view.SetPrintRepeat(store.GetRepeaterByName(name, printType));
        }

        /// <summary>
        /// Loads by file name instead of template name and print type. The view gets whatever the
        /// store returns.
        /// </summary>
        public void GetRepaterByFileName(string fileName)
        {
            view.SetPrintRepeat(store.GetRepeaterByName(fileName));
        }
    }
}
