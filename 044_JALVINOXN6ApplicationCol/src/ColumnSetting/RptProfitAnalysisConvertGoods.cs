/*
 * Describes the columns of the grid tagged RptProfitAnalysisConvertGoods, which pairs each main
 * item with its component items. The columns cover branch, main item, cost price, component item,
 * cost proportion, then sale, POS and wholesale figures, and finally supplier. Get is the only
 * member and returns freshly built column records. Flags such as sortable, hidden and isPrint are
 * written as the strings 0 and 1, not as booleans.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting {
    /// <summary>
    /// Implements IColumnSettings, so code holding the interface reaches this layout only through
    /// Get. Each record's flag is a string literal that repeats the class name, so renaming the
    /// class does not update it.
    /// </summary>
    public class RptProfitAnalysisConvertGoods : IColumnSettings {
        /// <summary>
        /// Returns a new list of sixteen records on each call. styler and editable are never set
        /// here, so they keep whatever defaults the entity type gives. The other five layouts
        /// alongside this one set both to empty strings.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get() {
            // orderIndex climbs from 0 to 8 through sale_qty, then jumps to 12, 13, 17, 18, 22, 23
            // and 24. Sorting by that value therefore keeps the list order but leaves gaps between
            // the sale, POS and wholesale groups. Every column sets sortable to 1 and an empty
            // editor. avg_cost uses the price formatter, the three quantities use qty and the
            // three profit rates use percent, while proportion has none. Widths range from 80 to
            // 140.
            var settings = new List<Entity.t_sys_grid_column_setting> {
                new Entity.t_sys_grid_column_setting { flag="RptProfitAnalysisConvertGoods",field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", orderIndex = 0, operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptProfitAnalysisConvertGoods",field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", orderIndex = 1, operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptProfitAnalysisConvertGoods",field = "comb_item_no", title = "主商品货号", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", orderIndex = 2, operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptProfitAnalysisConvertGoods",field = "comb_item_name", title = "主商品名称", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", orderIndex = 3, operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptProfitAnalysisConvertGoods",field = "avg_cost" , title = "成本价", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", orderIndex = 4, operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptProfitAnalysisConvertGoods",field = "item_no", title = "成分商品货号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", orderIndex = 5, operId = ""   },
                new Entity.t_sys_grid_column_setting { flag="RptProfitAnalysisConvertGoods",field = "item_name", title = "成分商品名称", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", orderIndex = 6, operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptProfitAnalysisConvertGoods",field = "proportion", title = "成本比例", width = 90, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", orderIndex = 7, operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptProfitAnalysisConvertGoods",field = "sale_qty", title = "销售数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", orderIndex = 8, operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptProfitAnalysisConvertGoods",field = "sale_profit_rate", title = "毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", orderIndex = 12, operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptProfitAnalysisConvertGoods",field = "pos_qty", title = "POS销售数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", orderIndex = 13, operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptProfitAnalysisConvertGoods",field = "pos_profit_rate", title = "POS销售毛利率", width = 100, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", orderIndex = 17, operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptProfitAnalysisConvertGoods",field = "so_qty", title = "批发数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", orderIndex = 18, operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptProfitAnalysisConvertGoods",field = "so_profit_rate", title = "批发毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", orderIndex = 22, operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptProfitAnalysisConvertGoods",field = "main_supcust", title = "供应商编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", orderIndex = 23, operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptProfitAnalysisConvertGoods",field = "sup_name", title = "供应商名称", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", orderIndex = 24, operId = "" },

            };

            // The list keeps declaration order. The trailing comma after sup_name is allowed by C#
            // collection initializers and adds no element.
            return settings;
        }
    }
}
