/*
 * Defines seven columns for the grid tagged RptPurchaseDayQueryItem: tax rate, subtotal, purchase,
 * return and gift quantities, tax amount and date. Get rebuilds the list on each call.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting {
    public class RptPurchaseDayQueryItem : IColumnSettings {
        /// <summary>
        /// Every column has width 80, sortable 1, hidden 0, checkbox 0 and isPrint 1.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get() {
            // List order does not follow orderIndex, whose values read 12, 3, 5, 7, 11, 12, 16.
            // Sorting by orderIndex puts sub_qty first, and tax and sub_amt_tax tie at 12. A
            // stable sort keeps tax ahead because it is declared first.
            var settings = new List<Entity.t_sys_grid_column_setting> {
                new Entity.t_sys_grid_column_setting { flag="RptPurchaseDayQueryItem",field = "tax", title = "参考税率", width = 80, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptPurchaseDayQueryItem",field = "sub_qty", title = "小计数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptPurchaseDayQueryItem",field = "pi_qty", title = "进货数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""  },
                new Entity.t_sys_grid_column_setting { flag="RptPurchaseDayQueryItem",field = "return_qty", title = "退货数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = ""  },
                new Entity.t_sys_grid_column_setting { flag="RptPurchaseDayQueryItem",field = "give_qty", title = "赠送数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptPurchaseDayQueryItem",field = "sub_amt_tax", title = "税额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptPurchaseDayQueryItem",field = "work_date", title = "日期", width = 80, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "" },
            };

            // tax uses the rate formatter, the four quantities use qty and sub_amt_tax uses
            // amount. work_date has no formatter but is right-aligned like every other column
            // here. The list is returned in declaration order, unsorted.
            return settings;
        }
    }
}
