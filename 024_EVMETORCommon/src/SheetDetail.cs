/*
 * Declares ISheetDetail, whose members work on a sheet number or an untyped master object, and
 * ISheetDetailDataSource, which has a single parameterless void method. Five of the seven
 * ISheetDetail members return a bool and pass any message back through an out string.
 */
namespace EVMETOR.Common
{
    using System.Collections.Generic;
    using System.Data;

    /// <summary>
    /// 单据详情
    /// </summary>
    public interface ISheetDetail
    {
        object GetItemList(string sheeNo, object pageModel);
        /// <summary>
        /// 单据存储过程选择
        /// </summary>
        bool SelectItems(object sheetMaster, string sheetNo, List<string> itemNos, object otherParm, out string alterMessage);

        /// <summary>
        ///  单据的过程修改
        /// </summary>
        bool PageUpdate(string sheetNo, DataTable pageData, out string alterMessage);

        /// <summary>
        /// 单据保存
        /// </summary>
        bool CheckBeforeUpdate(object objSheetMaster, SheetState sheetState, out string alterMessage);

        /// <summary>
        /// 单据保存
        /// </summary>
        bool Update(object sheetMaster, out string alterMessage);

        /// <summary>
        /// Like Update, reports the outcome as a bool, with any message in alterMessage.
        /// </summary>
        bool ApproveDel(object sheetMaster, out string alterMessage);

        /// <summary>
        /// Takes two sheet numbers and returns only a bool, with no message output.
        /// </summary>
        bool InsertTemp(string aSheetNo, string bSheetNo);
    }


    public interface ISheetDetailDataSource
    {

        void UpdateDetailDataSourceBeforeSave();
    }
}
