/*
 * Gives the print column layout for a grid of per-warehouse item stock checked against upper and
 * lower limits, with a suggested purchase quantity and cost figures. Get is the only member. It
 * builds a new list of PrintGridColumnDTO entries in display order and returns it, reading and
 * keeping no state. Each call therefore yields its own list, which a caller may reorder or edit
 * without affecting later calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings, so it can be supplied wherever that interface is expected; it has
    /// no fields or constructor logic.
    /// </summary>
    public class RptStockWarning : IPrintSettings
    {
        /// <summary>
        /// Returns 17 columns whose orderIndex runs 0 to 16 in list order with no gaps or repeats,
        /// so list position and orderIndex agree for every entry.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The four quantity fields stock_qty, max_qty, min_qty and pur_qty use the "qty"
            // formatter and right alignment, and avg_cost and stock_amt use "amount".
            // purchase_spec is right aligned but has no formatter, and the remaining text columns
            // are left aligned. Every header is centred, and every entry has temp_no -1, sum "0"
            // and hidden false. Widths add up to 1516, with item_name the widest at 130.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>() {
                        new PrintGridColumnDTO { temp_no= -1, field = "branch_no", title = "仓库编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" }
                        , new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "仓库名称", hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center", formatter = "",sum="0" }
                        , new PrintGridColumnDTO { temp_no = -1, field = "item_clsno", title = "类别", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter = "",sum="0" }
                        , new PrintGridColumnDTO { temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 80, orderIndex = 3, align = "left", halign = "center", formatter = "",sum="0" }
                        , new PrintGridColumnDTO { temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 110, orderIndex = 4, align = "left", halign = "center", formatter = "",sum="0" }
                        , new PrintGridColumnDTO { temp_no = -1, field = "item_subno", title = "自编码", hidden = false, width = 110, orderIndex = 5, align = "left", halign = "center", formatter = "",sum="0" }
                        , new PrintGridColumnDTO { temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 130, orderIndex = 6, align = "left", halign = "center", formatter = "",sum="0" }
                        , new PrintGridColumnDTO { temp_no = -1, field = "item_size", title = "规格", hidden = false, width = 80, orderIndex = 7, align = "left", halign = "center", formatter = "",sum="0" }
                        , new PrintGridColumnDTO { temp_no = -1, field = "unit_no", title = "单位", hidden = false, width = 80, orderIndex = 8, align = "left", halign = "center", formatter = "",sum="0" }
                        , new PrintGridColumnDTO { temp_no = -1, field = "stock_qty", title = "库存数量", hidden = false, width = 67, orderIndex = 9, align = "right", halign = "center", formatter = "qty" ,sum="0"}
                        , new PrintGridColumnDTO { temp_no = -1, field = "max_qty", title = "库存指标上限", hidden = false, width = 79, orderIndex = 10, align = "right", halign = "center", formatter = "qty" ,sum="0"}
                        , new PrintGridColumnDTO { temp_no = -1, field = "min_qty", title = "库存指标下限", hidden = false, width = 79, orderIndex = 11, align = "right", halign = "center", formatter = "qty" ,sum="0"}
                        , new PrintGridColumnDTO { temp_no = -1, field = "stock_flag", title = "备注", hidden = false, width = 103, orderIndex = 12, align = "left", halign = "center", formatter = "",sum="0" }
                        , new PrintGridColumnDTO { temp_no = -1, field = "pur_qty", title = "参考进货数量", hidden = false, width = 79, orderIndex = 13, align = "right", halign = "center", formatter = "qty" ,sum="0"}
                        , new PrintGridColumnDTO { temp_no = -1, field = "purchase_spec", title = "进货规格", hidden = false, width = 79, orderIndex = 14, align = "right", halign = "center", formatter = "",sum="0" }
                        , new PrintGridColumnDTO { temp_no = -1, field = "avg_cost", title = "成本价", hidden = false, width = 80, orderIndex = 15, align = "right", halign = "center", formatter = "amount",sum="0" }
                        , new PrintGridColumnDTO { temp_no = -1, field = "stock_amt", title = "成本金额", hidden = false, width = 120, orderIndex = 16, align = "right", halign = "center", formatter = "amount" ,sum="0"}

            };

            return result;
        }
    }
}
