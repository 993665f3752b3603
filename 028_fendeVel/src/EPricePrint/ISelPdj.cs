using System.Data;
namespace fendeVel.EPricePrint
{

    /// <summary>
    /// 价签打印接口
    /// </summary>
    [System.Obsolete("已由PISheetPresent来实现", true)]
    public interface ISelPdj
    {
        /// <summary>
        /// 获取已转入确认状态的价签调整单
        /// </summary>
        void GetSheet();

        /// <summary>
        /// 设置价签调整单列表
        /// </summary>
        /// <param name="sheetNo"></param>
        void SetSheetTable(DataTable sheetNo);

        /// <summary>
        /// 获取价签调整单中商品信息
        /// </summary>
        void GetItemInfos();

        /// <summary>
        /// 设置价签调整单中商品信息
        /// </summary>
        /// <param name="itemInfos"></param>
        void SetItemInfos(DataTable itemInfos);
    }
}
