/*
 * Lays out the grid tagged RptPromotionSumQuerySummary as eight columns: item number, own code,
 * name and quantity, followed by category and brand codes and names. Get builds new records each
 * time it is called and returns them in declaration order.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting {
    public class RptPromotionSumQuerySummary : IColumnSettings {
        /// <summary>
        /// Every record sets sortable to 1, hidden to 0 and isPrint to 1, and uses empty strings
        /// for editor, styler and editable.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get() {
            // orderIndex goes 0, 1, 2, 3 for the item columns and 8 to 11 for category and brand,
            // so 4 to 7 are unused. checkbox is 0 on every column except item_name, which has an
            // empty string. Only sale_qnty has a formatter, qty, and it is the only right-aligned
            // column.
            var settings = new List<Entity.t_sys_grid_column_setting> {
                new Entity.t_sys_grid_column_setting { flag="RptPromotionSumQuerySummary",field = "item_no", title = "货号", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler = "", orderIndex = 0, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptPromotionSumQuerySummary",field = "item_subno", title = "自编码", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler = "", orderIndex = 1, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptPromotionSumQuerySummary",field = "item_name", title = "品名", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "",isPrint = "1",styler = "", orderIndex = 2, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptPromotionSumQuerySummary",field = "sale_qnty", title = "数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler = "", orderIndex = 3, editable = "", operId = ""},
                new Entity.t_sys_grid_column_setting { flag="RptPromotionSumQuerySummary",field = "item_clsno", title = "类别编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler = "", orderIndex = 8, editable = "", operId = ""},
                new Entity.t_sys_grid_column_setting { flag="RptPromotionSumQuerySummary",field = "item_clsname", title = "类别", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler = "", orderIndex = 9, editable = "", operId = ""},
                new Entity.t_sys_grid_column_setting { flag="RptPromotionSumQuerySummary",field = "item_brand", title = "品牌编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler = "", orderIndex = 10, editable = "", operId = ""},
                new Entity.t_sys_grid_column_setting { flag="RptPromotionSumQuerySummary",field = "item_brandname", title = "品牌", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler = "", orderIndex = 11, editable = "", operId = ""},
            };

            // Returns the eight records without sorting. Because orderIndex rises with list
            // position, the two orders agree here.
            return settings;
        }
    }
}
