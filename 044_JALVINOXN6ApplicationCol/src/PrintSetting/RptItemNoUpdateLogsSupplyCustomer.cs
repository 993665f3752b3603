/*
 * Gives the default print layout for a report grid as eight PrintGridColumnDTO entries, old_itemno
 * through memo, made anew from literals on each Get call with no shared state. The definitions
 * repeat those of RptItemNoUpdateLogsItem exactly, held as a separate copy.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with Get only and keeps no fields.
    /// </summary>
    public class RptItemNoUpdateLogsSupplyCustomer : IPrintSettings
    {
        /// <summary>
        /// 动态打印选项
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // No entry is hidden or formatted: all use temp_no -1, left alignment with a centered
            // header, formatter "" and sum "0". orderIndex is the zero-based position, so oper_id,
            // the fifth entry, carries 4. The widths sum to 833.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>()
                                               {



 new PrintGridColumnDTO() { temp_no = -1, field = "old_itemno", title = "原编号", hidden = false,width = 120, orderIndex = 0, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "new_itemno", title = "新编号", hidden = false,width = 120, orderIndex = 1, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "item_name", title = "品名", hidden = false,width = 130, orderIndex = 2, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "oper_date", title = "日期", hidden = false,width = 103, orderIndex = 3, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "oper_id", title = "操作人编号", hidden = false,width = 90, orderIndex = 4, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "oper_name", title = "操作人", hidden = false,width = 90, orderIndex = 5, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "flag", title = "标记", hidden = false,width = 60, orderIndex = 6, align = "left",halign = "center", formatter = "" ,sum="0"}, 

new PrintGridColumnDTO() { temp_no = -1, field = "memo", title = "备注", hidden = false,width = 120, orderIndex = 7, align = "left",halign = "center", formatter = "" ,sum="0"}, 





};


            // Fresh objects are built per call, so edits by a caller do not persist into the next
            // call.
            return columns;
        }
    }
}
