/*
 * Supplies the default print grid layout for an item licence list. The columns are sheet number,
 * branch code and name, item number, name and self-assigned code, batch, and category and brand
 * pairs, followed by a licence file column. Get returns a new list of twelve columns on each call,
 * with orderIndex 0 to 11. All columns align left under centered headers, with temp_no -1, hidden
 * false and sum "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptItemLicence : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // sheet_no is the only column with a formatter, "sheetNo". Its property initialisers
            // are listed in a different order from the other entries, which has no effect on the
            // object built. The licence column is the widest at 200.
            List<PrintGridColumnDTO> rpt = new List<PrintGridColumnDTO>() { 
                     new PrintGridColumnDTO { temp_no = -1, @field = "sheet_no", title = "单据号", hidden = false, width = 126, orderIndex = 0, align = "left", formatter = "sheetNo", halign="center", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "branch_no", title = "机构", hidden = false, width = 80, orderIndex = 1, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "branch_name", title = "机构名称", hidden = false, width = 120, orderIndex = 2, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_no", title = "货号", hidden = false, width = 110, orderIndex = 3, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_name", title = "品名", hidden = false, width = 130, orderIndex = 4, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_subno", title = "自编码", hidden = false, width = 110, orderIndex = 5, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_barcode", title = "批次", hidden = false, width = 110, orderIndex = 6, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_clsno", title = "类别", hidden = false, width = 80, orderIndex = 7, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_clsname", title = "类别名称", hidden = false, width = 120, orderIndex = 8, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_clsno", title = "品牌", hidden = false, width = 80, orderIndex = 9, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_clsname", title = "品牌名称", hidden = false, width = 120, orderIndex = 10, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "licence", title = "证照文件", hidden = false, width = 200, orderIndex = 11, align = "left", halign="center", formatter = "", sum = "0" }
            };
            // Returned as built; each caller gets its own list.
            return rpt;
        }
    }
}
