/*
 * Defines the default printed columns for the class view of the item purchase, sales and stock
 * analysis. Get builds a new list of nine PrintGridColumnDTO entries on every call: branch, item,
 * turnover days, stock quantity, sales quantity, and class code and name.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 商品进销存分析（类别）
    /// </summary>
    public class RptStockRateClass : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The first seven entries are the same as in RptStockRateBrand, and only the last two
            // (item_clsno, item_clsname) differ. Edits to the shared seven need repeating there if
            // both views should stay alike. c_zj_stock and in_qty both carry orderIndex 5, nothing
            // uses 4, and no column is hidden.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no = -1, field ="branch_no", title = "分店编号", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="branch_name", title = "分店名称", hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_no", title = "货号", hidden = false, width = 109, orderIndex = 2, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_name", title = "品名", hidden = false, width = 196, orderIndex = 3, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="c_zj_stock", title = "库存周转天数", hidden = false, width = 80, orderIndex = 5, align = "right", halign = "center",  formatter ="qty", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="in_qty", title = "总库存数量", hidden = false, width = 80, orderIndex = 5, align = "right", halign = "center",  formatter ="qty", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="sale_qty", title = "销售数量", hidden = false, width = 80, orderIndex = 6, align = "right", halign = "center",  formatter ="qty", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex = 7, align = "left", halign = "center",  formatter ="", sum = "0"},
                new PrintGridColumnDTO(){ temp_no = -1, field ="item_clsname", title = "类别名称", hidden = false, width = 90, orderIndex = 8, align = "left", halign = "center",  formatter ="", sum = "0"}
            };

            // The list is built inside this call, so changes a caller makes do not reach later
            // calls.
            return list;
        }
    }
}
