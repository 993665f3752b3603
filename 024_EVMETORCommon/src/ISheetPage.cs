namespace EVMETOR.Common
{
    /// <summary>
    /// 页面操作
    /// </summary>
    public interface ISheetPage
    {
        /// <summary>
        /// 数据绑定
        /// </summary>
        void SheetToControl(object sheetmodel);

        /// <summary>
        /// 显示绑定
        /// </summary>
        void ControlToSheet(object sheetmodel);

        /// <summary>
        /// 按钮显示
        /// </summary>
        void ControlState(SheetState status);

        /// <summary>
        /// 单据保存
        /// </summary>
        bool CheckBeforeUpdate(SheetState status, out string alterMessage);
    }
}
