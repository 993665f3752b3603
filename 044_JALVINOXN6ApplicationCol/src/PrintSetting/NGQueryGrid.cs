/*
 * Supplies an eight-column print layout for a document query list through IPrintSettings: sheet
 * number, approval state, amount, a branch column read from the sup_name field, operator,
 * operation date, approver and memo. Get builds the list from literals each time and holds no
 * state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class NGQueryGrid : IPrintSettings
    {
        /// <summary>
        /// A new list is returned per call, so callers may change it freely.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every column is visible, including memo, and the widths
            // 139+68+118+100+58+107+100+100 add to 790. orderIndex skips 4, going from 3 to 5.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
				{
					
					new PrintGridColumnDTO(){ temp_no=-1, field = "sheet_no", title = "单号", hidden = false, width = 139, orderIndex = 0,  align = "left",halign = "center", formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "approved", title = "审核状态", hidden = false, width = 68, orderIndex = 1,  align = "center",halign = "center", formatter =  "approved" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "sheet_amt", title = "单据金额", hidden = false, width = 118, orderIndex = 2,  align = "right",halign = "center", formatter =  "amount",sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "sup_name", title = "分店", hidden = false, width = 100 , orderIndex = 3, align = "left",halign = "center" , formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "oper_name", title = "操作员", hidden = false, width = 58,  orderIndex = 5 ,align = "left",halign = "center" , formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "oper_date", title = "操作日期", hidden = false, width = 107,  orderIndex = 6 , align = "center",halign = "center" , formatter =  "date" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "confirm_manName", title = "审核人", hidden = false, width = 100,  orderIndex = 7 ,align = "left",halign = "center" , formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "memo", title = "备注", hidden = false, width = 100, orderIndex = 8 ,align = "left",halign = "center" , formatter =  "" ,sum = "0"}

				};
            return list;

        }
    }
}
