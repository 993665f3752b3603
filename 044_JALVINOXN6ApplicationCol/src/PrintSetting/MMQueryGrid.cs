/*
 * Gives the print-grid layout for a query list that has a delivery-person column (order_man) next
 * to warehouse, amount, operator, approver and document status. Get, required by IPrintSettings,
 * builds ten PrintGridColumnDTO entries from literals on each call, and nothing is shared between
 * calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class MMQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Each call yields an independent list that the caller may edit.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // List order and orderIndex differ here. sheet_amt sits fifth in the list with
            // orderIndex 5, the same value oper_date has, while oper_name after it has 4. memo is
            // hidden, so nine columns show, with widths summing to 120+45+90+120+90+58+107+58+50 =
            // 738.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
				{
					
					new PrintGridColumnDTO(){ temp_no=-1, field = "sheet_no", title = "单号", hidden = false, width = 120, orderIndex = 0,  align = "left",halign = "center", formatter =  "",sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "approved", title = "审核状态", hidden = false, width = 45 ,orderIndex = 1,  align = "center",halign = "center", formatter =  "approved" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "branch_name", title = "仓库", hidden = false, width = 90 , orderIndex = 2, align = "left",halign = "center" , formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "order_man", title = "送奶员", hidden = false, width = 120, orderIndex = 3,  align = "left",halign = "center" , formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "sheet_amt", title = "单据金额", hidden = false, width = 90, orderIndex = 5, align = "right",halign = "center" , formatter = "amount",sum = "0" },
					new PrintGridColumnDTO(){ temp_no=-1, field = "oper_name", title = "操作员", hidden = false, width = 58,  orderIndex = 4 ,align = "left",halign = "center" , formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "oper_date", title = "操作日期", hidden = false, width = 107,  orderIndex = 5 , align = "center",halign = "center" , formatter =  "date" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "confirm_manName", title = "审核人", hidden = false, width = 58,  orderIndex = 6 ,align = "left",halign = "center" , formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "order_status", title = "单据状态", hidden = false, width = 50 ,orderIndex = 7,  align = "left",halign = "center" , formatter =  "orderStatus" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "memo", title = "备注", hidden = true, width = 100, orderIndex = 8,  align = "left",halign = "center" ,  formatter =  "" ,sum = "0"},
				
				};
            return list;

        }
    }    
}
