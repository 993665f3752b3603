/*
 * Describes the printed columns of a plan list: plan number, name and summary, approval and stop
 * flags, and who acted and when for operation, approval and stopping. Get, the single
 * IPrintSettings member, returns eleven fixed PrintGridColumnDTO entries each time it is called,
 * and the class holds no fields.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class LsPlanGrid:IPrintSettings
    {
        /// <summary>
        /// Each call constructs a new list, so the caller can alter the result without touching
        /// later results.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Positions run from 1 to 11 rather than from 0, and every column is left-aligned with
            // a centred header. approve_flag and stop_flag both go through the "approved"
            // formatter and plan_no goes through "sheetNo". All columns show, with widths
            // totalling 150+120+120+80+80+6×100 = 1150.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
				{
					
					new PrintGridColumnDTO(){ temp_no=-1, field = "plan_no", title = "方案编号", hidden = false, width = 150, orderIndex = 1,  align = "left",halign = "center", formatter =  "sheetNo",sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "plan_name", title = "方案名称", hidden = false, width = 120, orderIndex = 2,  align = "left",halign = "center", formatter =  "",sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "plan_memo", title = "方案摘要", hidden = false, width = 120, orderIndex = 3,  align = "left",halign = "center", formatter =  "",sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "approve_flag", title = "审核状态", hidden = false, width = 80 ,orderIndex = 4,  align = "left",halign = "center", formatter =  "approved" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "stop_flag", title = "终止状态", hidden = false, width = 80 ,orderIndex = 5,  align = "left",halign = "center", formatter =  "approved" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "oper_man", title = "操作员", hidden = false, width = 100, orderIndex = 6,  align = "left",halign = "center", formatter =  "",sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "oper_date", title = "操作日期", hidden = false, width = 100 ,orderIndex = 7,  align = "left",halign = "center", formatter =  "date" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "confirm_man", title = "审核人", hidden = false, width = 100, orderIndex = 8,  align = "left",halign = "center" , formatter =  "" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "confirm_date", title = "审核日期", hidden = false, width = 100, orderIndex = 9,  align = "left",halign = "center" , formatter =  "date" ,sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "stop_man", title = "终止人", hidden = false, width = 100, orderIndex = 10,  align = "left",halign = "center", formatter =  "",sum = "0"},
					new PrintGridColumnDTO(){ temp_no=-1, field = "stop_date", title = "终止日期", hidden = false, width = 100, orderIndex = 11,  align = "left",halign = "center", formatter =  "date",sum = "0"}

				};
            return list;

        }
    }
}
