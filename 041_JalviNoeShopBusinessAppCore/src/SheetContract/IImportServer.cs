using System.Collections.Generic;
using System.Data;
using JalviNo.eShop.BusinessApp.Core.BaseDto;
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.PosModel;

namespace JalviNo.eShop.BusinessApp.Core.SheetContract
{
    public interface IImportServer<TDetailDTO> where TDetailDTO:IBaseBusinessDetailDTO
    {
        /// <summary>
        /// total is an out value, so it is set on every return path, including when the returned
        /// list is empty.
        /// </summary>
        List<TDetailDTO> GetImportNo(BusinessContext context, string filePath, string fileExtension, string stockNo, out int total);

        /// <summary>
        ///根据商品编号导入
        /// </summary>
        /// <param name="context"></param>
        /// <param name="filePath"></param>
        /// <param name="fileExtension"></param>
        /// <param name="stockNo"></param>
        /// <param name="total">商品表中商品数量</param>
        /// <param name="txtFilePath"></param>
        /// <param name="serverMapPath"></param>
        /// <param name="hasHeadCol"></param>
        /// <param name="invailditems"></param>
        /// <returns></returns>
        List<TDetailDTO> GetImportNo(BusinessContext context, string filePath, string fileExtension, string stockNo, out int total, out string txtFilePath, string serverMapPath, out bool hasHeadCol, out string invailditems);

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="context"></param>
        /// <param name="filePath"></param>
        /// <param name="hasColumnHeader"></param>
        /// <param name="columnMaps"></param>
        /// <param name="stockNo"></param>
        /// <param name="branchNo"></param>
        /// <param name="lstInvalidItemNo"></param>
        /// <param name="invailditems"></param>
        /// <param name="serverMapPath"></param>
        /// <param name="txtFilePath"></param>
        /// <returns></returns>
        List<TDetailDTO> GetImportData(BusinessContext context, string filePath, bool hasColumnHeader,
                                              List<ImportColumnMap> columnMaps, string stockNo, string branchNo, out List<string> lstInvalidItemNo,out string invailditems, string serverMapPath, out string txtFilePath);

        /// <summary>
        /// 导出处理数据
        /// </summary>
        /// <param name="context"></param>
        /// <param name="sheetNo"></param>
        /// <param name="clientPath"></param>
        /// <returns></returns>
        bool DealExportItemNoData<T>(BusinessContext context, string sheetNo, ref string clientPath, ref string error) where T : IBaseBusinessDetailDTO;

        /// <summary>
        /// 商品明细表导出转换
        /// </summary>
        /// <param name="context"></param>
        /// <param name="sheetNo"></param>
        /// <param name="dt"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        bool Convert2ItemDetailExportDataTable(BusinessContext context, string sheetNo, DataTable dt, ref string error);

        /// <summary>
        /// 商品明细对应的GridName
        /// </summary>
        /// <returns></returns>
        string GetQueryGridName();

        /// <summary>
        /// 获取导入列
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="fileExtension"></param>
        /// <param name="hasColumnHeader"></param>
        /// <returns></returns>
        List<string> GetImportColumns(string filePath, string fileExtension, bool hasColumnHeader);

        /// <summary>
        /// 生成商品明细导出文件名称
        /// </summary>
        /// <param name="sheetNo"></param>
        /// <returns></returns>
        string GenerateItemDetailsExportFileName(string sheetNo);

        /// <summary>
        /// 生成商品编号的文件名
        /// </summary>
        /// <param name="sheetNo"></param>
        /// <returns></returns>
        string GenerateItemNoExportFileName(string sheetNo);

        /// <summary>
        /// 导出目录
        /// </summary>
        /// <returns></returns>
        string GenerateExportDir();

        /// <summary>
        /// 创建excel
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        string CreateExcel(DataTable dt,BusinessContext context);

        /// <summary>
        /// 获取选择方式
        /// </summary>
        /// <param name="flag"></param>
        /// <returns></returns>
        ImportChooseFlag GetImportChooseFlag(int flag);

        /// <summary>
        /// 获取设置
        /// </summary>
        /// <returns></returns>
        SheetSettingDto GetSheetConfig();
    }
}
