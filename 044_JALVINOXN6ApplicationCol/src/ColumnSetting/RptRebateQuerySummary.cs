/*
 * Builds the ten-column layout for the grid tagged RptRebateQuerySummary: area and branch
 * identifiers, sale amount and gross profit, the three rebate levels, and gross profit after
 * rebate. Get makes fresh records on each call, so returned objects can be changed without
 * affecting later results.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting {
    public class RptRebateQuerySummary : IColumnSettings {
        /// <summary>
        /// orderIndex runs from 0 to 9 in list order with no gaps, so sorting by it gives the same
        /// sequence as list position. For example, profit at 5 sits between sale_amt at 4 and
        /// bigReg_amt at 6.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get() {
            // The six money columns, sale_amt, profit, bigReg_amt, reg_amt, branch_amt and
            // profit_amt, all use the amount formatter, width 90 and right alignment. The four
            // area and branch columns align left, with widths 80 for codes and 120 for names.
            var settings = new List<Entity.t_sys_grid_column_setting> {
                new Entity.t_sys_grid_column_setting { flag="RptRebateQuerySummary",field = "area_no", title = "区域编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptRebateQuerySummary",field = "area_name", title = "区域名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptRebateQuerySummary",field = "branch_no", title = "分店编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptRebateQuerySummary",field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptRebateQuerySummary",field = "sale_amt", title = "销售金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptRebateQuerySummary",field = "profit", title = "毛利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptRebateQuerySummary",field = "bigReg_amt", title = "大区返利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptRebateQuerySummary",field = "reg_amt", title = "区域返利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptRebateQuerySummary",field = "branch_amt", title = "门店返利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptRebateQuerySummary",field = "profit_amt", title = "返利后毛利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
            };

            // Unlike RptRebateQueryDetail, this layout has no sale number, sale time or all_amt
            // column. The columns the two layouts share keep the same field names, titles and
            // widths in both.
            return settings;
        }
    }
}
