using Dapper;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.PosModel;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mapster;

namespace JalviNo.eShop.BusinessApp.BaseSheet
{
    /// <summary>
    /// 中止单据: the public side of StopSheetInner.
    /// </summary>
    public partial class BusinessAppService<TMasterDTO, TDetailDTO, TOrderDTO, TItemDTO, TMaster, TDetail>
    {
        /// <summary>
        /// Stops one approved sheet (the stored master is checked, the given lines go to the hooks) and returns
        /// it as stored afterwards.
        /// </summary>
        public ResponseDto<TMasterDTO> StopSheet(BusinessContext context, TMasterDTO mstDTO, List<TDetailDTO> detDTOs)
        {
            var err = string.Empty;
            var master = GetMasters(new List<string> { mstDTO.sheet_no }).FirstOrDefault();
            if (!ViladateStopMaster(context, master, ref err))
            {
                return new ResponseDto<TMasterDTO>() { success = false, message = err };
            }
            var details = detDTOs != null ? detDTOs.Adapt<List<TDetail>>() : GetDetails(master.sheet_no);
            if (!StopSheetInner(context, master, details, ref err))
            {
                return new ResponseDto<TMasterDTO>() { success = false, message = err };
            }
            var sheet = QuerySheetService.GetMaster(master.sheet_no, context);
            return new ResponseDto<TMasterDTO>() { success = true, Result = sheet.Result };
        }

        /// <summary>
        /// Stops the sheets one by one, each in its own transaction; the first failure ends the run (sheets
        /// stopped before it stay stopped).
        /// </summary>
        public ResponseDto BatchStopSheet(BusinessContext context, List<string> sheetNoList)
        {
            var masters = GetMasters(sheetNoList);
            foreach (var sheetNo in sheetNoList)
            {
                var err = string.Empty;
                var master = masters.FirstOrDefault(x => x.sheet_no == sheetNo);
                if (!ViladateStopMaster(context, master, ref err)
                    || !StopSheetInner(context, master, GetDetails(sheetNo), ref err))
                {
                    return new ResponseDto() { success = false, message = string.Format("[{0}]{1}", sheetNo, err) };
                }
            }
            return new ResponseDto() { success = true };
        }

        /// <summary>
        /// Marks the approved sheet stopped (order_status '3').
        /// </summary>
        protected virtual bool DoStopSheet(IDbTransaction trans, TMaster master, BusinessContext context)
        {
            string mastertablename = typeof(TMaster).Name;
            string sql = $"update {mastertablename} set order_status='3' where sheet_no=@sheet_no and approve_flag='1'";
            int n = trans.Connection.Execute(sql, new { sheet_no = master.sheet_no }, trans);
            return n > 0;
        }
    }
}
