/*
 * Builds the data for printing a business sheet on a POS printer, and passes Bluetooth printing
 * and sheet settings straight to an injected provider. For POS printing it reads the operator,
 * menu and sheet number from the request context and takes the title from the menu name. It then
 * loads the sheet's master and details through the query service, fills layout values from
 * defaults and system settings, and hands the DTO to the provider to finish. The provider and
 * query service are set once in the constructor and shared by every call.
 */
using JalviNo.eShop.BusinessApp.Core;
using JalviNo.eShop.BusinessApp.Core.BaseDto;
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.Core.SheetContract;
using JalviNo.eShop.BusinessApp.Core.SheetContract.Provider;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.FrameWorkLib;
using JalviNo.eShop.PosModel;
using System;
using System.Linq;
using System.Text;

namespace JalviNo.eShop.BusinessApp.BaseSheet
{
    /// <summary>
    /// Generic over the sheet's master, detail and order DTO types, so one print service can serve
    /// any sheet kind whose provider and query service use the same types.
    /// </summary>
    public class DefaultPrintService<TMasterDTO, TDetailDTO, TOrderDTO>
        : BasePrintService, IPrintSheetService, IBaseAdditional
        where TMasterDTO : IBaseBusinessMasterDTO, new()
        where TDetailDTO : IBaseBusinessDetailDTO
    {

        /// <summary>
        /// Does the sheet-specific work: Bluetooth printing, filling the POS print DTO and
        /// supplying sheet settings.
        /// </summary>
        private IOtherProvider<TMasterDTO, TDetailDTO> OtherProvder;
        private IQuerySheetService<TMasterDTO, TDetailDTO, TOrderDTO> SheetQueryService;

        public DefaultPrintService(IOtherProvider<TMasterDTO, TDetailDTO> provder, IQuerySheetService<TMasterDTO, TDetailDTO, TOrderDTO> sheetQueryService)
        {
            OtherProvder = provder;
            SheetQueryService = sheetQueryService;
        }

        public override ResponseDto BluetoothPrint(BusinessContext context)
        {
            return OtherProvder.BluetoothPrint(context);
        }

        /// <summary>
        /// Returns success even when there is nothing to print; in that case Result carries only
        /// CurrentOperId and message explains why.
        /// </summary>
        public override ResponseDto<PosPrintDTO> PosPrint(string iniFilePath, BusinessContext context)
        {
            ResponseDto<PosPrintDTO> rsp = new ResponseDto<PosPrintDTO> { success = true };
            string currentOperId = context.CurrentOperId;
            string menuId = context.GetRequestValue("menuId", "");
            string sheetNo = context.GetRequestValue("sheetNo", "");
            string tradeType = context.CurrentBranchTradeType;
            var data = new PosPrintDTO()
            {
                CurrentOperId = currentOperId
            };
            var tbWidth = "160px";
            tbWidth = _sysSetSrv.GetSystemValByVarId("posprint_tbWidth", "160px", false);
            var fontSize = "12";
            var titleHeight = "15px";
            StringBuilder sb_text = new StringBuilder(255);
            if (sb_text.ToString() != "")
            {
                fontSize = (Convert.ToInt32(sb_text.ToString()) + 2).ToString();
                tbWidth = (Convert.ToSingle(Convert.ToInt32(sb_text.ToString()) * 15)).ToString() + "px";
            }
            var title = "";

            // Title stays empty when no menuId is sent or no operation right is found for this
            // operator and trade type.
            if (!String.IsNullOrEmpty(menuId))
            {
                var operRight = GetOperationRight(menuId, currentOperId, tradeType);
                if (operRight != null)
                {
                    title = operRight.menuName;
                }
            }

            var masterResult = SheetQueryService.GetMaster(sheetNo, context);
            var detailsResult = SheetQueryService.GetDetails(sheetNo, context);
            var master = masterResult.Result;
            var details = detailsResult.Result;
            // Only an empty detail list ends the call early, and it does so before any layout
            // values are set on the DTO.
            if (details.Count <= 0)
            {
                rsp.message = "无可打印数据";
                rsp.Result = data;
                return rsp;
            }

            data.fontSize = fontSize;
            data.tbWidth = tbWidth;
            data.title = title;
            data.titleHeight = titleHeight;

            string fontFamily = string.Empty;
            string fontSizeStr = string.Empty;

            // Non-empty configured values override the defaults, so a posprint_font_size of "14"
            // replaces the "12" set above.
            fontFamily = _sysSetSrv.GetSystemValByVarId("posprint_font_family", "", true);
            fontSizeStr = _sysSetSrv.GetSystemValByVarId("posprint_font_size", "", true);
            if (!string.IsNullOrEmpty(fontFamily))
            {
                data.fontFamily = fontFamily;
            }
            if (!string.IsNullOrEmpty(fontSizeStr))
            {
                data.fontSize = fontSizeStr;
            }

            // The provider receives the DTO already holding the layout values and title, and it
            // fills the same instance that is returned.
            OtherProvder.PosPrint(context, data, master, details);
            rsp.Result = data;
            return rsp;
        }

        public override SheetSettingDto GetSheetConfig()
        {
            return OtherProvder.GetSheetConfig();
        }
    }
}
