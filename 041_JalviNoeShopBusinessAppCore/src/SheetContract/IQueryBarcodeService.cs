using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using JalviNo.eShop.BusinessApp.ServiceBase;
using System.Collections.Generic;

namespace JalviNo.eShop.BusinessApp.Core.SheetContract
{
    /// <summary>
    /// Both lookups return a count: 0 means the barcode was not found, 1 means a single match in
    /// itemDTO, and more than 1 means several specs share the barcode.
    /// </summary>
    public interface IQueryBarcodeService
    {
        /// <summary>
        /// 获取条码信息（查询同一个条码，可能存在多个规格）
        /// </summary>
        /// <param name="context"></param>
        /// <param name="stockNo"></param>
        /// <param name="itemDTO"></param>
        /// <param name="msg"></param>
        /// <returns>0表示条码不存在，1表示成功返回，>1代表多规格</returns>
        int GetBarcodeInfo(BusinessContext context, string stockNo, out ItemBarcodeDTO itemDTO, ref string msg);

        /// <summary>
        /// 实时查询同一个条码，可能存在多个规格
        /// </summary>
        /// <param name="context"></param>
        /// <param name="stockNo"></param>
        /// <param name="itemDTO"></param>
        /// <param name="msg"></param>
        /// <returns>0表示条码不存在，1表示成功返回，>1代表多规格</returns>
        int GetBarcodes(BusinessContext context, string stockNo, out ItemBarcodeDTO itemDTO, ref string msg);

        /// <summary>
        /// 单品明细表
        /// </summary>
        /// <param name="context"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        List<t_im_barcode_stock> LoadBarcodeStock(BusinessContext context,int? pageIndex, int? pageSize, out int total);
    }
}
