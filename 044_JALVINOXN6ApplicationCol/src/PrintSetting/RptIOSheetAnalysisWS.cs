/*
 * Supplies a six-column print grid layout that summarises transfers by warehouse pair. It holds
 * the source and destination warehouse codes and names, then quantity with the "qty" formatter and
 * amount with the "amount" formatter. All columns align left, and orderIndex runs from 1 to 6. Get
 * returns a new list on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptIOSheetAnalysisWS : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // These columns are the warehouse and total columns of RptIOSheetAnalysisItem, without
            // that layout's item, category and brand detail.
            List<PrintGridColumnDTO> rpt = new List<PrintGridColumnDTO>() { 
                new PrintGridColumnDTO { temp_no = -1, @field = "branch_no", title = "调出仓库", hidden = false, width = 80, orderIndex = 1, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "branch_name", title = "调出仓库名称", hidden = false, width = 120, orderIndex = 2, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "d_branch_no", title = "调入仓库", hidden = false, width = 80, orderIndex = 3, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "d_branch_name", title = "调入仓库名称", hidden = false, width = 120, orderIndex = 4, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "real_qty", title = "数量", hidden = false, width = 80, orderIndex = 5, align = "left", halign="center", formatter = "qty", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "sub_amt", title = "金额", hidden = false, width = 80, orderIndex = 6, align = "left", halign="center", formatter = "amount", sum = "0" }
               
            };
            // Returned as built; nothing is sorted or filtered.
            return rpt;
        }
    }
}
