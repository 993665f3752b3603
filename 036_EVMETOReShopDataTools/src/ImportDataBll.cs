/*
 * Thin business layer that forwards each call unchanged to one ImportDataDal instance and returns
 * its result, adding no checks or logic, so empty results and failures are those of the data
 * layer.
 */
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using EVMETOR.Common;

namespace EVMETOR.eShop.DataTools
{
    public class ImportDataBll
    {
        /// <summary>
        /// Each ImportDataBll creates its own data-layer instance when constructed; being
        /// protected, it is also reachable from derived classes.
        /// </summary>
        protected ImportDataDal _impDal = new ImportDataDal();
        /// <summary>
        /// 获取错误数据
        /// </summary>
        /// <param name="dataType">数据类型</param>
        /// <returns>Table</returns>
        public DataTable getErrorData(string dataType)
        {
            return _impDal.getErrorData(dataType);
        }
        /// <summary>
        /// 获取数据行数
        /// </summary>
        /// <param name="dataType"></param>
        /// <returns></returns>
        public int getErrorCount(string dataType)
        {
            return _impDal.getErrorCount(dataType);
        }
        /// <summary>
        /// 创建表
        /// </summary>
        /// <param name="dataType"></param>
        public void CreateTable(string dataType)
        {
            _impDal.CreateTable(dataType);

        }
        /// <summary>
        /// 当前单据编号
        /// </summary>
        /// <param name="sheetType">单据类型</param>
        /// <returns></returns>
        public string GetSheetNo(string sheetType, string branchID)
        {
            // Delegates to GetSheetValue, passing sheetType and branchID through unchanged.
            return _impDal.GetSheetValue(sheetType, branchID);
        }
    }
}
