/*
 * Builds the default print-grid column layout for a query grid with warehouse and count-batch
 * fields, as ten PrintGridColumnDTO entries. Get returns the list as built, with no further
 * processing.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
   public class CRQueryGrid:IPrintSettings
    {
        /// <summary>
        /// Each call creates a fresh list and fresh DTOs, so changes a caller makes do not carry
        /// over to the next call.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // orderIndex runs from 0 to 9 in list order, one value per column. Text columns are
            // left-aligned. approved and oper_date are centered and use the approved and date
            // formatters. memo is the only column that starts with hidden true, so it is defined
            // but not shown by default. Every header is centered and every sum is "0".
            var tempList = new List<Application.Core.PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO { temp_no = -1, field = "sheet_no", title = "单号", hidden = false,width = 120,orderIndex = 0 ,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1, field = "approved", title="审核状态",hidden = false,width=45,orderIndex=1,align="center",halign="center" ,formatter="approved",sum="0"},
            	new PrintGridColumnDTO { temp_no = -1, field = "branch_no", title = "盘点仓库",hidden = false,width = 70,orderIndex = 2,align="left",halign="center",formatter="",sum="0"},
		        new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "仓库名称", hidden = false,width = 70,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
		        new PrintGridColumnDTO { temp_no = -1, field = "check_no", hidden = false,title="盘点批号", width = 70,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1, field = "oper_id", title = "操作员编码", hidden = false,width = 60,orderIndex = 5,align="left",halign="center",formatter="",sum="0"},
		        new PrintGridColumnDTO { temp_no = -1, field = "oper_name", title = "操作员名称",hidden = false, width = 60,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1, field = "oper_date", title = "操作日期", hidden = false,width = 100,orderIndex=7,align="center",halign="center",formatter="date",sum="0"},
		        new PrintGridColumnDTO { temp_no = -1, field = "confirm_manName", title = "审核人", hidden = false,width = 60, orderIndex=8,align="left",halign="center",formatter="",sum="0"} ,
                new PrintGridColumnDTO { temp_no = -1, field = "memo", title = "备注", hidden = true,width = 100, orderIndex=9,align="left",halign="center",formatter="",sum="0"} 
            };
            // Unlike CPQueryGrid, the list is not passed to ColomnsExtension.ShowPrintNum before
            // it is returned.
            return tempList;
        }
    }
}
