/*
 * Supplies the default print columns for a historical purchase price grid. Get returns a newly
 * built list running from supplier and item details to two price columns, then a referenced sheet
 * number and a date. All entries have temp_no -1M, hidden false, halign "center" and sum "0", and
 * orderIndex counts 0 to 9 in list order.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;

    public class RptHistoricalPrice : IPrintSettings
    {
        /// <summary>
        /// Takes no arguments and keeps no state, so every call rebuilds the same ten columns in a
        /// new list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // These initializers set width and align before hidden and orderIndex. Object
            // initializer order only changes the order of assignment, so the resulting DTOs match
            // the other layouts' form. valid_price and price are the only right-aligned columns
            // and use formatter "price". oper_date uses "date", and the rest leave formatter
            // empty. Widths range from 60 for unit, size and prices to 120 for sheet_no.
            List<PrintGridColumnDTO> list2 = new List<PrintGridColumnDTO> { 
                new PrintGridColumnDTO { temp_no = -1M, field = "supcust_no", title = "供应商编码", width = new int?(70), align = "left", halign = "center", formatter = "", hidden = false, orderIndex = new int?(0), sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "sup_name", title = "供应商名称", width = new int?(80), align = "left", halign = "center", formatter = "", hidden = false, orderIndex = new int?(1), sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "item_no", title = "货号", width = new int?(75), align = "left", halign = "center", formatter = "", hidden = false, orderIndex = new int?(2), sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "item_name", title = "品名", width = new int?(100), align = "left", halign = "center", formatter = "", hidden = false, orderIndex = new int?(3), sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "unit_no", title = "单位", width = new int?(60), align = "left", halign = "center", formatter = "", hidden = false, orderIndex = new int?(4), sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "item_size", title = "规格", width = new int?(60), align = "left", halign = "center", formatter = "", hidden = false, orderIndex = new int?(5), sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "valid_price", title = "进价", width = new int?(60), align = "right", halign = "center", formatter = "price", hidden = false, orderIndex = new int?(6), sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "price", title = "档案进价", width = new int?(60), align = "right", halign = "center", formatter = "price", hidden = false, orderIndex = new int?(7), sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "sheet_no", title = "引用单号", width = new int?(120), align = "left", halign = "center", formatter = "", hidden = false, orderIndex = new int?(8), sum = "0" },
                new PrintGridColumnDTO { temp_no = -1M, field = "oper_date", title = "日期", width = new int?(100), align = "left", halign = "center", formatter = "date", hidden = false, orderIndex = new int?(9), sum = "0" }
             };
            // A fresh list is returned, so callers may change it freely.
            return list2;
        }
    }
}
