/*
 * Supplies the default print grid layout for an item barcode list: item number, name,
 * self-assigned code, barcode, category code and name, and modification date. Get builds a new
 * seven-entry list on every call, with orderIndex 0 to 6. All columns align left under centered
 * headers, with temp_no -1 and sum "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptItemBarcode: IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // modify_date is the only column with a formatter, "datetime", and at 130 it shares
            // the widest width with item_name. Every other column leaves formatter empty.
            List<PrintGridColumnDTO> rpt = new List<PrintGridColumnDTO>() { 
                new PrintGridColumnDTO { temp_no = -1, @field = "item_no", title = "货号", hidden = false, width = 110, orderIndex = 0, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_name", title = "品名", hidden = false, width = 130, orderIndex = 1, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_subno", title = "自编码", hidden = false, width = 110, orderIndex = 2, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_barcode", title = "条码", hidden = false, width = 110, orderIndex = 3, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_clsno", title = "类别", hidden = false, width = 80, orderIndex = 4, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "item_clsname", title = "类别名称", hidden = false, width = 80, orderIndex = 5, align = "left", halign="center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = -1, @field = "modify_date", title = "修改日期", hidden = false, width = 130, orderIndex = 6, align = "left", halign="center", formatter = "datetime", sum = "0" }
            };
            // Returned as built, in declaration order.
            return rpt;
        }
    }
}
