/*
 * Supplies the same six region, branch and cashier columns as RptSaleDailyCasherHorRow under its
 * own flag, plus a seventh, centered oper_date column, through IColumnSettings. orderIndex runs 0
 * to 6 in list order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 横向收银员统计
    /// </summary>
    public class RptSaleDailyDateCasherHorRow : IColumnSettings
    {
        /// <summary>
        /// Builds and returns a new seven-entry list on every call; nothing depends on input.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // As in the cashier daily layout, editable and operId are not set here, so they keep
            // the entity's defaults. oper_date carries no formatter name, and it is the only
            // column aligned center rather than left. Its orderIndex of 6 places it after the
            // cashier name.
            List<t_sys_grid_column_setting> g = new List<t_sys_grid_column_setting> { 
				new t_sys_grid_column_setting { flag = "RptSaleDailyDateCasherHorRow", field = "branch_clsno", title = "区域编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0},
				new t_sys_grid_column_setting { flag = "RptSaleDailyDateCasherHorRow", field = "branch_clsname", title = "区域名称", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1 },
				new t_sys_grid_column_setting { flag = "RptSaleDailyDateCasherHorRow", field = "branch_no", title = "分店编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2 },
				new t_sys_grid_column_setting { flag = "RptSaleDailyDateCasherHorRow", field = "branch_name", title = "分店名称", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3 },
				new t_sys_grid_column_setting { flag = "RptSaleDailyDateCasherHorRow", field = "oper_id", title = "收银员编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4},
				new t_sys_grid_column_setting { flag = "RptSaleDailyDateCasherHorRow", field = "oper_name", title = "收银员名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5},
				new t_sys_grid_column_setting { flag = "RptSaleDailyDateCasherHorRow", field = "oper_date", title = "操作日期", width = 100, align = "center", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6}
            };
            // Every entry carries the flag RptSaleDailyDateCasherHorRow. That flag is what
            // distinguishes these rows from the otherwise identical first six entries of
            // RptSaleDailyCasherHorRow.
            return g;
        }
    }
}
