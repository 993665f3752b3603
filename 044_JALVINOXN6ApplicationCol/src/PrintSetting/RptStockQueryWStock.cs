/*
 * Supplies the default column layout for the branch stock query printout: Get builds 34
 * PrintGridColumnDTO entries, one per printable field, and returns them through the IPrintSettings
 * interface. Each entry pairs a data field name with a Chinese header, a width, a visibility flag,
 * an orderIndex, alignment and a formatter tag. No state is held between calls, because the list
 * and every entry are created anew inside Get, so a caller can edit or reorder what it gets back
 * without affecting later callers.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 分店库存WStock
    /// </summary>
    public class RptStockQueryWStock : IPrintSettings
    {
        /// <summary>
        /// The returned order is list order, and orderIndex is a separate value that does not
        /// always follow it. Several entries share an orderIndex: no_dv_qty and stock_qty both have
        /// 10; on_the_way_qty, on_the_way_amt and purchase_spec all have 20; sum_stock_qty and
        /// sum_stock_amt both have 21. nottax_amt jumps to 40. Code that sorts by orderIndex
        /// therefore meets ties whose relative order this method does not settle. Take those ties
        /// into account when choosing an orderIndex for a new column.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Three settings are the same in all 34 entries: temp_no -1, sum "0" and halign
            // "center". Only field, title, width, hidden, orderIndex, align and formatter vary.
            // Text fields such as codes and names are left-aligned with an empty formatter.
            // Numeric fields are right-aligned with formatter "qty", "price" or "amount". Only
            // item_brand and purchase_spec start hidden, and every other column is visible. Widths
            // run from 60 for unit_no and item_size up to 130 for item_name. The longest header,
            // on_the_way_amt, gets 120.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no = -1, field ="branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="branch_name", title = "分店名称", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_no", title = "货号", hidden = false, width = 110, orderIndex = 2, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_name", title = "品名", hidden = false, width = 130, orderIndex = 3, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_subno", title = "自编码", hidden = false, width = 110, orderIndex = 4, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_rem", title = "助记码", hidden = false, width = 90, orderIndex = 5, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_subname", title = "简称", hidden = false, width = 100, orderIndex = 6, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_supcust", title = "第三方编码", hidden = false, width = 90, orderIndex = 7, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="unit_no", title = "单位", hidden = false, width = 60, orderIndex = 8, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_size", title = "规格", hidden = false, width = 60, orderIndex = 9, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="no_dv_qty", title = "未发货数量", hidden = false, width = 100, orderIndex = 10, align = "right", halign = "center",  formatter ="qty", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="stock_qty", title = "库存数量", hidden = false, width = 90, orderIndex = 10, align = "right", halign = "center",  formatter ="qty", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="jcstock_qty", title = "寄存库存", hidden = false, width = 90, orderIndex = 11, align = "right", halign = "center",  formatter ="qty", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="large_qty", title = "装箱数", hidden = false, width = 90, orderIndex = 12, align = "right", halign = "center",  formatter ="qty", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="cost_price", title = "成本价", hidden = false, width = 90, orderIndex = 13, align = "right", halign = "center",  formatter ="price", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="stock_amt", title = "库存金额", hidden = false, width = 90, orderIndex = 14, align = "right", halign = "center",  formatter ="amount", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="jcstock_amt", title = "寄存库存金额", hidden = false, width = 90, orderIndex = 15, align = "right", halign = "center",  formatter ="amount", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="sale_price", title = "售价", hidden = false, width = 80, orderIndex = 16, align = "right", halign = "center",  formatter ="price", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="stock_sale", title = "售价金额", hidden = false, width = 80, orderIndex = 17, align = "right", halign = "center",  formatter ="amount", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="base_price", title = "批发价", hidden = false, width = 80, orderIndex = 18, align = "right", halign = "center",  formatter ="price", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="stock_base", title = "批发金额", hidden = false, width = 80, orderIndex = 19, align = "right", halign = "center",  formatter ="amount", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="on_the_way_qty", title = "机构在途库存", hidden = false, width = 80, orderIndex = 20, align = "right", halign = "center",  formatter ="qty", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="on_the_way_amt", title = "机构在途库存金额", hidden = false, width = 120, orderIndex = 20, align = "right", halign = "center",  formatter ="amount", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="sum_stock_qty", title = "合计库存", hidden = false, width = 80, orderIndex = 21, align = "right", halign = "center",  formatter ="qty", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="sum_stock_amt", title = "合计库存金额", hidden = false, width = 100, orderIndex = 21, align = "right", halign = "center",  formatter ="amount", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex = 22, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_clsname", title = "类别名称", hidden = false, width = 80, orderIndex = 23, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_brand", title = "品牌编码", hidden = true, width = 80, orderIndex = 24, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_brandname", title = "品牌名称", hidden = false, width = 80, orderIndex = 25, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="branch_clsno", title = "区域编码", hidden = false, width = 80, orderIndex = 26, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="branch_clsname", title = "分店区域", hidden = false, width = 80, orderIndex = 27, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="sup_name", title = "供应商名称", hidden = false, width = 100, orderIndex = 28, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="nottax_amt", title = "不含税库存金额", hidden = false, width = 100, orderIndex = 40, align = "right", halign = "center",  formatter ="amount", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="purchase_spec", title = "进货规格", hidden = true, width = 80, orderIndex = 20, align = "right", halign = "center",  formatter ="qty", sum = "0"},
            };

            // The list handed back was created in this call, so later calls do not see changes
            // made to it or to its entries.
            return list;
        }
    }
}
