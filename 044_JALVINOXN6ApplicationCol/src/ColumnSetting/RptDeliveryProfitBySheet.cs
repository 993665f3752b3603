/*
 * Returns the default per-sheet column layout for the RptDeliveryProfitBySheet report, each entry
 * flagged with that name. Rows are identified by organization code and name, franchise store code
 * and name, and sheet number. They then show delivery quantity, gross profit and gross margin. The
 * layout lacks the item columns and sub_amt that RptDcmProfitSheet carries, and the class holds no
 * state.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless, so every instance yields the same eight-column layout.
    /// </summary>
    public class RptDeliveryProfitBySheet : IColumnSettings
    {
        /// <summary>
        /// Creates a new list and new entries on each call, so callers can modify the result
        /// without side effects.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sheet_no uses the sheetNo formatter, and real_qty, profit_amt and profit_per are
            // right-aligned with qty, amount and percent. The remaining text columns are
            // left-aligned. All flags are "1"/"0" strings. orderIndex runs 0 to 5 and then 8, 9.
            List<t_sys_grid_column_setting> lstColumn = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBySheet", field = "fbranch_no", title = "机构编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBySheet", field = "fbranch_name", title = "机构名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBySheet", field = "tbranch_no", title = "加盟店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBySheet", field = "tbranch_name", title = "加盟店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBySheet", field = "sheet_no", title = "单号", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBySheet", field = "real_qty", title = "配送数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBySheet", field = "profit_amt", title = "毛利", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBySheet", field = "profit_per", title = "毛利率", width = 80, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 9, editable = "", operId = "" }
            };
            // Default widths sum to 800: 80+120+80+120+150+90+80+80.
            return lstColumn;
        }
    }
}
