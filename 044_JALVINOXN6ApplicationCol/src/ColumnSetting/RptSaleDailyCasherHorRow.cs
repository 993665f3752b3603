/*
 * Supplies the leading descriptive columns for the cashier daily summary layout flagged
 * RptSaleDailyCasherHorRow, through IColumnSettings. It gives region, branch and cashier code and
 * name, six columns in all, with orderIndex 0 to 5.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 收银员日汇总表设置列,横向收银员统计
    /// </summary>
    public class RptSaleDailyCasherHorRow : IColumnSettings
    {
        /// <summary>
        /// Each call builds a new six-entry list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // These initializers do not set editable or operId, so those two properties keep
            // whatever default the entity type gives them. Other layouts here set both to empty
            // strings instead. All six columns are left-aligned, visible, sortable and printable,
            // with widths of 90 for the code columns and 100 or 110 for the name columns.
            List<t_sys_grid_column_setting> g = new List<t_sys_grid_column_setting> { 
                new t_sys_grid_column_setting { flag = "RptSaleDailyCasherHorRow", field = "branch_clsno", title = "区域编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0},
				new t_sys_grid_column_setting { flag = "RptSaleDailyCasherHorRow", field = "branch_clsname", title = "区域名称", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1 },
				new t_sys_grid_column_setting { flag = "RptSaleDailyCasherHorRow", field = "branch_no", title = "分店编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2 },
				new t_sys_grid_column_setting { flag = "RptSaleDailyCasherHorRow", field = "branch_name", title = "分店名称", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3 },
				new t_sys_grid_column_setting { flag = "RptSaleDailyCasherHorRow", field = "oper_id", title = "收银员编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4 },
				new t_sys_grid_column_setting { flag = "RptSaleDailyCasherHorRow", field = "oper_name", title = "收银员名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5 }
            };
            // Returns the list unchanged, without adding any per-cashier columns.
            return g;
        }
    }
}
