using System;
using fendeVel.Infrastructure;
using fendeVel.EPrincPrintBiz;

namespace fendeVel.EPricePrint
{
    /// <summary>
    /// Presenter passing price-change query results to the IDebPrice view; it holds no data of its
    /// own.
    /// </summary>
    public class DebPricePresent
    {
        IDebPrice iView;
        public DebPricePresent(IDebPrice iView)
        {
            this.iView = iView;
        }

        public void GetSheet(string sheetNo, bool isFilterUse)
        {
            iView.SetSheetTable(DebPriceQuery.GetItemInfos(sheetNo, isFilterUse));
        }

        /// <summary>
        /// Same as GetSheet, but the query also takes a price date, which is passed through
        /// unchanged.
        /// </summary>
        public void GetSheetExtend(string sheetNo, bool isFilterUse,DateTime dtPrice)
        {
            iView.SetSheetTable(DebPriceQuery.GetItemInfosByDt(sheetNo, isFilterUse,dtPrice));
        }

        /// <summary>
        /// obj1-delphi查询商品条码表 obj2 -delphi查询品牌 obj3 -delphi查询类别
        ///obj4 -批次
        ///obj5 -属性1
        ///obj6 -属性2
        ///obj7 -属性3
        ///obj8 -属性4
        ///obj9 -属性5
        /// </summary>
        /// <param name="sheetNo"></param>
        public void GetItemInfos(string sheetNo)
        {
                iView.SetItemInfos(DebPriceItemInfoQuery.GetItemInfos(sheetNo));
        }
        /// <summary>
        /// 更新单据状态
        /// </summary>
        /// <param name="sheetNo"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public bool UpdateSheetStatus(string sheetNo,string statusName,string status)
        {
            // Returns the query's result, so a false value from the update reaches the caller
            // unchanged.
            return DebPriceQuery.UpdateSheetStatus(sheetNo, statusName, status);
        }

        /// <summary>
        /// 是否存在标记值
        /// </summary>
        /// <returns></returns>
        public bool IsExitUseFlag()
        {
            return DebPriceQuery.IsExitUseFlag();
        }
    }
}
