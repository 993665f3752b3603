/*
 * Builds the print grid for pre-count sheets. The columns are sheet number, approval status,
 * warehouse code and name, operator code and name, operation date, pre-count status and memo. Get
 * returns nine columns with orderIndex 0 to 8 matching list position, and memo is the only hidden
 * one.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class YPQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Only approved and oper_date carry formatters (approved, date). order_status names none
        /// here, unlike the orderStatus formatter used for the same field in the sheet query grids.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Each column sets temp_no -1 and sum "0". Codes and names are left-aligned, and the
            // date and status columns are centered.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no=-1, field = "sheet_no", title = "单号",hidden =false, width = 120,orderIndex=0,align ="left",halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no=-1, field = "approved", title = "审核状态",hidden =false, width = 45, orderIndex=1,align ="center",halign="center",formatter = "approved", sum = "0" },
                new PrintGridColumnDTO { temp_no=-1, field = "branch_no", title = "仓库编码", hidden =false, width = 100,orderIndex=2,align="left",halign="center" , formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no=-1, field = "branch_name", title = "仓库名称", hidden =false, width = 100,orderIndex=3,align="left",halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no=-1, field = "oper_id", title = "操作员编码", hidden =false, width = 100, orderIndex=4,align="left",halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no=-1, field = "oper_name", title = "操作员名称", hidden =false, width = 100, orderIndex=5,align="left",halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no=-1, field = "oper_date", title = "操作日期", hidden =false, width = 150, orderIndex=6,align="center",halign="center", formatter = "date", sum = "0" },
                new PrintGridColumnDTO { temp_no=-1, field = "order_status", title = "预盘状态", hidden =false, width = 150, orderIndex=7,align="center",halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no=-1, field = "memo", title = "备注",hidden =true, width = 100, orderIndex=8,align="left",halign="center", formatter = "", sum = "0" }
            };
            // Returned without sorting or caching.
            return columns;
        }
    }
}
