/*
 * Builds the default print-grid column layout for a query screen as a list of PrintGridColumnDTO
 * entries. Get creates the ten column definitions inline and passes the list to
 * ColomnsExtension.ShowPrintNum. It then returns that same list, so anything ShowPrintNum does to
 * the list or its entries is what the caller receives.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
  public  class CPQueryGrid:IPrintSettings
    {
        /// <summary>
        /// Each call allocates a new list and new DTOs, so a caller can change widths or flags
        /// without affecting later calls.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // All ten columns share temp_no -1, orderIndex 0, centered cell and header alignment,
            // hidden false and sum "0". They differ only in field, title, width and formatter,
            // which is approved, amount, date or empty.
            var tempList = new List<Application.Core.PrintGridColumnDTO>() {
                new PrintGridColumnDTO{ temp_no = -1, field = "sheet_no",title ="单号",hidden =false, width = 100 , orderIndex = 0 ,align="center",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no = -1, field = "approved", title="审核状态", hidden =false,width = 120 , orderIndex = 0 ,align="center",halign="center",formatter="approved",sum="0"},
                new PrintGridColumnDTO{ temp_no = -1, field = "sheet_amt", title = "单据金额", hidden =false,width = 150 , orderIndex = 0 ,align="center",halign="center",formatter="amount",sum="0"} ,
                new PrintGridColumnDTO{ temp_no = -1, field = "sup_no",title="供应商编码",hidden =false,width = 100 , orderIndex = 0 ,align="center",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no = -1, field = "sup_name",hidden =false, title="供应商名称",width = 220 , orderIndex = 0 ,align="center",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no = -1, field = "check_out_flagName", title = "结算方式",hidden =false,width = 100 , orderIndex = 0 ,align="center",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no = -1, field = "oper_name",title="操作员名",hidden =false,width = 100 , orderIndex = 0 ,align="center",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no = -1, field = "oper_date", title = "操作日期", hidden =false,width = 100 , orderIndex = 0 ,align="center",halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO{ temp_no = -1, field = "confirm_manName",title="审核人",hidden =false,width = 100 , orderIndex = 0 ,align="center",halign="center",formatter="",sum="0"},   
                new PrintGridColumnDTO{ temp_no = -1, field = "memo",title="备注",hidden =false,width = 100 , orderIndex = 0 ,align="center",halign="center",formatter="",sum="0"} 
            };
            // Runs only after the list is fully populated, so it sees all ten columns; the list is
            // passed by reference, not copied.
            ColomnsExtension.ShowPrintNum(tempList);
            return tempList;
        }
    }
}
