using JalviNo.eShop.BusinessApp.Core.BaseDto;
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.PosModel;
using System.Collections.Generic;

namespace JalviNo.eShop.BusinessApp.Core.SheetContract
{
    /// <summary>
    /// 打印单据功能接口
    /// </summary>
    public interface IPrintSheetService
    {
        /// <summary>
        /// Unlike most members here, this takes no template or sheet, so everything must come from
        /// the context.
        /// </summary>
        ResponseDto BluetoothPrint(BusinessContext context);

        /// <summary>
        /// pos打印接口
        /// </summary>
        /// <param name="iniFilePath"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        ResponseDto<PosPrintDTO> PosPrint(string iniFilePath, BusinessContext context);

        /// <summary>
        /// 加载旧有配置的报表名称
        /// </summary>
        string LoadOldSettingReportName(string menuId, string oper_id);

        /// <summary>
        /// 旧有表格数据的配置的字段
        /// </summary>
        /// <param name="menu_id"></param>
        /// <param name="oper_id"></param>
        /// <returns></returns>
        List<PrintGridColumnDTO> LoadOldSettingCols(string menu_id, string oper_id);

        /// <summary>
        /// 加载打印模版
        /// </summary>
        List<PrintTemplateDTO> LoadPrintTemplates(string page_id);

        /// <summary>
        /// 加载打印表格模版的列
        /// </summary>
        /// <param name="temp_no"></param>
        /// <param name="page_id"></param>
        /// <returns></returns>
        List<PrintGridColumnDTO> LoadPrintGridColumns(decimal temp_no,string page_id);

        /// <summary>
        /// 删除模版
        /// </summary>
        /// <param name="tempDTO"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        bool DeletePrintTemplate(PrintTemplateDTO tempDTO,ref string message);

        /// <summary>
        /// 获取指定模板
        /// </summary>
        /// <returns></returns>
        PrintTemplateDTO LoadPrintTemplate(decimal temp_no);

        /// <summary>
        /// 保存打印模版
        /// </summary>
        /// <param name="tempDTO"></param>
        /// <param name="columnDTOs"></param>
        /// <param name="currentOperId"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        PrintTemplateDTO SavePrintTemplate(PrintTemplateDTO tempDTO, List<PrintGridColumnDTO> columnDTOs,string currentOperId,ref string message);

        /// <summary>
        /// 设置模板为默认
        /// </summary>
        /// <param name="page_id"></param>
        /// <param name="temp_no"></param>
        /// <param name="currentOperId"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        bool SetTemplateDefault(string page_id,decimal temp_no, string currentOperId, ref string message);

        /// <summary>
        /// 保存模板列
        /// </summary>
        /// <param name="page_id"></param>
        /// <param name="temp_no"></param>
        /// <param name="columnDTOs"></param>
        /// <param name="currentOperId"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        bool SavePrintTemplateColumns(string page_id,decimal temp_no, List<PrintGridColumnDTO> columnDTOs, string currentOperId, ref string message);

        /// <summary>
        /// 删除模板列
        /// </summary>
        /// <param name="page_id"></param>
        /// <param name="temp_no"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        bool DeletePrintTemplateColumns(string page_id, decimal temp_no, ref string message);

        /// <summary>
        /// 表格参数额外服务
        /// </summary>
        /// <param name="page_id"></param>
        /// <param name="temp_no"></param>
        /// <param name="cols"></param>
        void DealItemAdditionalProps(string page_id, decimal temp_no, List<PrintGridColumnDTO> cols);

        /// <summary>
        /// 表格交易参数服务
        /// </summary>
        /// <param name="page_id"></param>
        /// <param name="temp_no"></param>
        /// <param name="cols"></param>
        void DealItemAdditionalVipps(string page_id, decimal temp_no, List<PrintGridColumnDTO> cols);

        /// <summary>
        /// 加载套打纸列表
        /// </summary>
        /// <returns></returns>
        List<PrintPaperDTO> LoadPrintPapers();

        /// <summary>
        /// 保存套打纸
        /// </summary>
        /// <param name="paperDTO"></param>
        /// <param name="currentOperId"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        bool SavePrintPaper(PrintPaperDTO paperDTO, string currentOperId, ref string message);

        /// <summary>
        /// 删除套打纸
        /// </summary>
        /// <param name="id"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        bool DeletePrintPaper(string id, ref string message);

        /// <summary>
        /// 打印次数加1
        /// </summary>
        /// <typeparam name="TMasterDTO"></typeparam>
        /// <param name="context"></param>
        /// <param name="dto"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        TMasterDTO IncPrintNum<TMasterDTO>(BusinessContext context, TMasterDTO dto, ref string err) where TMasterDTO :IBaseSheetMasterDTO,new();

        /// <summary>
        /// 批量打印加1
        /// </summary>
        /// <typeparam name="TMasterDTO"></typeparam>
        /// <typeparam name="TMaster"></typeparam>
        /// <param name="context"></param>
        /// <param name="mstDTOs"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        List<TMasterDTO> BatchPrintIncPrintNum<TMasterDTO,TMaster>(BusinessContext context, List<TMasterDTO> mstDTOs, ref string err) where TMasterDTO :IBaseSheetMasterDTO,new() where TMaster : IBaseSheetMaster, new();

        /// <summary>
        /// 获取配置
        /// </summary>
        /// <returns></returns>
        SheetSettingDto GetSheetConfig();
    }
}
