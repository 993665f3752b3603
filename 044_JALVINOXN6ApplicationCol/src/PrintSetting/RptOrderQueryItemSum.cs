/*
 * Supplies the default print grid layout for an order query summed by item. Get builds a new list
 * of twelve column definitions on each call and returns it through the IPrintSettings contract.
 * The columns run from branch identity through item, unit, class and brand descriptors to a
 * quantity column and a sales-money column. Those two are the only right-aligned columns and the
 * only ones with a formatter set.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    using System.Collections.Generic;

    using JALVINO.XN6.Application.Core;

    /// <summary>
    /// Holds no state, so every instance returns the same column layout and instances are
    /// interchangeable.
    /// </summary>
    public class RptOrderQueryItemSum : IPrintSettings
    {
        #region Get
        /// <summary>
        /// The list and its DTO objects are created on every call, so a caller can reorder, hide or
        /// resize the returned columns without changing what the next call returns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry uses temp_no -1, hidden false, centered headers and sum "0"; only field,
            // title, width, orderIndex, align and formatter vary. orderIndex is not contiguous:
            // the two branch columns take 0 and 1, the item columns jump to 11 through 18,
            // quantity is 19 and money is 21. List position and orderIndex therefore differ; for
            // example, item_no is the third element but carries orderIndex 11.
            List<PrintGridColumnDTO> dtoList = new List<PrintGridColumnDTO>
                                                   {
                       new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 110, orderIndex = 11, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 130, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "item_subno", title = "自编码", hidden = false, width = 110, orderIndex = 13, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "unit_no", title = "单位", hidden = false, width = 60, orderIndex = 14, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex = 15, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 80, orderIndex = 16, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "item_brand", title = "品牌编码", hidden = false, width = 80, orderIndex = 17, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "item_brandname", title = "品牌名称", hidden = false, width = 80, orderIndex = 18, align = "left", halign = "center", formatter = "", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "sale_qty", title = "数量", hidden = false, width = 90, orderIndex = 19, align = "right", halign = "center", formatter = "qty", sum = "0" },
                       new PrintGridColumnDTO() { temp_no = -1, field = "sale_money", title = "销售金额", hidden = false, width = 90, orderIndex = 21, align = "right", halign = "center", formatter = "amount", sum = "0" }
                                                   };
            // The list is returned in declaration order; no sorting by orderIndex happens here.
            return dtoList;
        }
        #endregion

    }
}
