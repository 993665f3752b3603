using JalviNo.eShop.BusinessApp.Core.BaseDto;
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.PosModel;
using System.Collections.Generic;

namespace JalviNo.eShop.BusinessApp.Core.SheetContract.Provider
{
    /// <summary>
    /// 单据提供器——其他
    /// </summary>
    public interface IOtherProvider<TMasterDTO, TDetailDTO> where TMasterDTO : IBaseSheetMasterDTO where TDetailDTO : IBaseSheetDetailDTO
    {
        /// <summary>
        /// 蓝牙打印
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        ResponseDto BluetoothPrint(BusinessContext context);
        /// <summary>
        /// POS机打印
        /// </summary>
        /// <param name="master"></param>
        /// <param name="details"></param>
        /// <param name="context"></param>
        /// <param name="dto"></param>
        /// <returns></returns>
        ResponseDto<string> PosPrint(BusinessContext context, PosPrintDTO dto, TMasterDTO master, List<TDetailDTO> details);
        /// <summary>
        /// 获取单据配置
        /// </summary>
        /// <returns></returns>
        SheetSettingDto GetSheetConfig();
    }
}
