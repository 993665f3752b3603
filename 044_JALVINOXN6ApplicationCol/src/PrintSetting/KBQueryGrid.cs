/*
 * Supplies a fixed print-grid column layout for a document query list. One call to Get builds ten
 * column definitions, each holding the data field key, a Chinese caption, width, display position,
 * alignment, formatter name and sum flag. The class is used through the IPrintSettings interface,
 * so whatever picks a layout needs only Get and shares no state with it.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class KBQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Builds a new list on every call, so a caller that edits or reorders the returned columns
        /// does not change what the next call returns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every column sets temp_no to -1 and sum to "0". Only memo is hidden, so nine columns
            // show, and their widths add to 120+55+90+90+120+58+107+58+75 = 773.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
				{
					
					new PrintGridColumnDTO(){ temp_no=-1, field = "sheet_no", title = "单号", hidden = false, width = 120, orderIndex = 0,  align = "left",halign = "center", formatter =  "",sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "approved", title = "审核状态", hidden = false, width = 55 ,orderIndex = 1,  align = "center",halign = "center", formatter =  "approved" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "sheet_amt", title = "单据金额", hidden = false, width = 90, orderIndex = 2, align = "right",halign = "center" , formatter = "amount",sum = "0" },
					new PrintGridColumnDTO(){ temp_no=-1, field = "branch_name", title = "分店", hidden = false, width = 90 , orderIndex = 3, align = "left",halign = "center" , formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "supcust_name", title = "供应商", hidden = false, width = 120, orderIndex = 5 , align = "left",halign = "center" ,  formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "oper_name", title = "操作员", hidden = false, width = 58,  orderIndex = 6 ,align = "left",halign = "center" , formatter =  "" ,sum = "0"},	
					new PrintGridColumnDTO(){ temp_no=-1, field = "oper_date", title = "操作日期", hidden = false, width = 107,  orderIndex = 7 , align = "center",halign = "center" , formatter =  "date" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "confirm_manName", title = "审核人", hidden = false, width = 58,  orderIndex = 8 ,align = "left",halign = "center" , formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "audit_status", title = "审批状态", hidden = false, width = 75 ,orderIndex = 9,  align = "left",halign = "center" , formatter =  "auditStatus" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "memo", title = "备注", hidden = true, width = 100, orderIndex = 10,  align = "left",halign = "center" ,  formatter =  "" ,sum = "0"},
				
				};
            return list;

        }
    }
}
