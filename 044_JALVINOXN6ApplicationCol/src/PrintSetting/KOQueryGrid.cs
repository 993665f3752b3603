/*
 * Defines the print-grid columns for another document query list through IPrintSettings. Get
 * returns eleven PrintGridColumnDTO entries: sheet number, approval state, amount, warehouse code
 * and name, operator code and name, operation date, approver, approval-workflow status and memo.
 * Each entry names the data field, caption, width, alignment and a formatter name, and nothing is
 * kept between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class KOQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Returns a freshly built list each time, which callers own and may change without
        /// affecting later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex is written per entry and is not derived from list position: oper_id and
            // oper_name both carry 7, and no entry carries 5 or 6. With memo hidden, ten columns
            // show and their widths total 120+45+90+80+90+58+58+107+58+75 = 781.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
				{
					
					new PrintGridColumnDTO(){ temp_no=-1, field = "sheet_no", title = "单号", hidden = false, width = 120, orderIndex = 0,  align = "left",halign = "center", formatter =  "",sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "approved", title = "审核状态", hidden = false, width = 45 ,orderIndex = 1,  align = "center",halign = "center", formatter =  "approved" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "sheet_amt", title = "单据金额", hidden = false, width = 90, orderIndex = 2, align = "right",halign = "center" , formatter = "amount",sum = "0" },
					new PrintGridColumnDTO(){ temp_no=-1, field = "branch_no", title = "仓库编码", hidden = false, width = 80, orderIndex = 3,  align = "left",halign = "center", formatter =  "",sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "branch_name", title = "仓库名称", hidden = false, width = 90 , orderIndex = 4, align = "left",halign = "center" , formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "oper_id", title = "操作员编码", hidden = false, width = 58,  orderIndex = 7 ,align = "left",halign = "center" , formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "oper_name", title = "操作员名称", hidden = false, width = 58,  orderIndex = 7 ,align = "left",halign = "center" , formatter =  "" ,sum = "0"},	
					new PrintGridColumnDTO(){ temp_no=-1, field = "oper_date", title = "操作日期", hidden = false, width = 107,  orderIndex = 8 , align = "center",halign = "center" , formatter =  "date" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "confirm_manName", title = "审核人", hidden = false, width = 58,  orderIndex = 9 ,align = "left",halign = "center" , formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "audit_status", title = "审批状态", hidden = false, width = 75 ,orderIndex = 10,  align = "left",halign = "center" , formatter =  "auditStatus" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "memo", title = "备注", hidden = true, width = 100, orderIndex = 11,  align = "left",halign = "center" ,  formatter =  "" ,sum = "0"},
				
				};
            return list;

        }
    }
}
