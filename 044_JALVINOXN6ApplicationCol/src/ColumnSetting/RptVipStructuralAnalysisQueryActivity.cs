/*
 * Supplies the three grid columns for the activity view of the VIP structural analysis report. Get
 * returns them as a new list flagged with the class name: vip_type first, then vip_count and
 * vip_percent.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;

    public class RptVipStructuralAnalysisQueryActivity : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // None of the three is sortable (sortable "0"). The two numeric columns are
            // right-aligned and use the "qty" and "percent" formatters. Widths total 300 (120 + 90
            // + 90).
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryActivity", field = "vip_type", title = "会员类型", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryActivity", field = "vip_count", title = "会员数", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "", }, 
                new t_sys_grid_column_setting { flag = "RptVipStructuralAnalysisQueryActivity", field = "vip_percent", title = "占比", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "", }, 
            };
            return list;
        }
    }
}
