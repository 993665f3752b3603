using System.Data;

namespace fendeVel.EPricePrint
{
    /// <summary>
    /// View contract for hang-tag adjustment sheets. Each Get call requests data, and the paired
    /// Set call hands the resulting table back.
    /// </summary>
    public interface IDebPrice
    {
        /// <summary>
        /// 获取已转入确认状态的吊牌调整单
        /// </summary>
        void GetSheet();

        /// <summary>
        /// 设置吊牌调整单列表
        /// </summary>
        /// <param name="sheetNo"></param>
        void SetSheetTable(DataTable sheetNo);

        /// <summary>
        /// 获取吊牌调整单中商品信息
        /// </summary>
        void GetItemInfos();

        /// <summary>
        /// 设置吊牌调整单中商品信息
        /// </summary>
        /// <param name="itemInfos"></param>
        void SetItemInfos(DataTable itemInfos);

        /// <summary>
        /// 更新单据状态
        /// </summary>
        /// <returns></returns>
        bool UpdateSheetStatus(string sheetNo, string statusName, string status);

        bool IsExitUseFlag();


    }

}
