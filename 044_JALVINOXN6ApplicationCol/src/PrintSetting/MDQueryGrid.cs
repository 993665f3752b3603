/*
 * Lays out the print columns for a query list that shows an outgoing warehouse, a receiving
 * branch, an outbound flag and a document status alongside sheet number, amount, operator and
 * approver. Get implements IPrintSettings by returning eleven literal PrintGridColumnDTO entries,
 * with temp_no at -1 on each and no state kept between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class MDQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Builds and returns a new list per call, and the caller owns it.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // db_no and approved both carry orderIndex 1, so their relative order is left to
            // whatever sorts by that value. order_status uses the "orderStatus" formatter, and
            // sheet_amt is right-aligned with "amount". memo is hidden, leaving ten visible
            // columns whose widths add to 120+80+45+50+90+90+90+58+107+58 = 788.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
				{
					
					new PrintGridColumnDTO(){ temp_no=-1, field = "sheet_no", title = "单号", hidden = false, width = 120, orderIndex = 0,  align = "left",halign = "center", formatter =  "",sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "db_no", title = "出库标志", hidden = false, width = 80 ,orderIndex = 1,  align = "center",halign = "center", formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "approved", title = "审核状态", hidden = false, width = 45 ,orderIndex = 1,  align = "center",halign = "center", formatter =  "approved" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "order_status", title = "单据状态", hidden = false, width = 50 ,orderIndex = 2,  align = "left",halign = "center", formatter =  "orderStatus" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "branch_name", title = "调出仓库", hidden = false, width = 90 , orderIndex = 3, align = "left",halign = "center" , formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "sheet_amt", title = "单据金额", hidden = false, width = 90, orderIndex = 4, align = "right",halign = "center" , formatter = "amount",sum = "0" },
					new PrintGridColumnDTO(){ temp_no=-1, field = "d_branch_name", title = "收货分店", hidden = false, width = 90, orderIndex = 5, align = "left",halign = "center" , formatter = "",sum = "0" },
					new PrintGridColumnDTO(){ temp_no=-1, field = "oper_name", title = "操作员", hidden = false, width = 58,  orderIndex = 6 ,align = "left",halign = "center" , formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "oper_date", title = "操作日期", hidden = false, width = 107,  orderIndex = 7 , align = "center",halign = "center" , formatter =  "date" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "confirm_manName", title = "审核人", hidden = false, width = 58,  orderIndex = 8 ,align = "left",halign = "center" , formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "memo", title = "备注", hidden = true, width = 100, orderIndex = 9,  align = "left",halign = "center" ,  formatter =  "" ,sum = "0" }
				
				};
            return list;

        }
    }
}
