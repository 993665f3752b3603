/*
 * Provides a ten-column print layout for a document query list that adds start and end dates to
 * the sheet, approval, amount, supplier, operator and approver columns. Get is the only member
 * IPrintSettings needs here, and it builds the columns from literals, so there is no state or call
 * order to respect.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class LYQueryGrid : IPrintSettings
    {
        /// <summary>
        /// A new list is allocated per call, so changes a caller makes to widths or hidden flags
        /// stay local to that result.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Here memo is visible and sheet_amt is left-aligned, whereas KBQueryGrid hides memo
            // and right-aligns the amount. All ten columns print, with widths
            // 139+68+118+100+107+107+58+107+100+100 = 1004, and the three date fields share the
            // "date" formatter.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
				{
					
					new PrintGridColumnDTO(){ temp_no=-1, field = "sheet_no", title = "单号", hidden = false, width = 139, orderIndex = 0,  align = "left",halign = "center", formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "approved", title = "审核状态", hidden = false, width = 68, orderIndex = 1,  align = "center",halign = "center", formatter =  "approved" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "sheet_amt", title = "单据金额", hidden = false, width = 118, orderIndex = 2,  align = "left",halign = "center", formatter =  "amount",sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "sup_name", title = "供应商", hidden = false, width = 100 , orderIndex = 3, align = "left",halign = "center" , formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "start_date", title = "开始日期", hidden = false, width = 107 ,orderIndex = 4,  align = "center",halign = "center" , formatter =  "date" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "end_date", title = "结束日期", hidden = false, width = 107 ,orderIndex = 5,  align = "center",halign = "center", formatter =  "date" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "oper_name", title = "操作员", hidden = false, width = 58,  orderIndex = 6 ,align = "left",halign = "center" , formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "oper_date", title = "操作日期", hidden = false, width = 107,  orderIndex = 7 , align = "center",halign = "center" , formatter =  "date" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "confirm_manName", title = "审核人", hidden = false, width = 100,  orderIndex = 8 ,align = "left",halign = "center" , formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "memo", title = "备注", hidden = false, width = 100 ,orderIndex = 9,  align = "left",halign = "center" , formatter =  "" ,sum = "0"}

				};
            return list;

        }
    }
}
