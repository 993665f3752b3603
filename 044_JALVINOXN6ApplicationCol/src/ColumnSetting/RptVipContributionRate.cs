/*
 * Supplies the column layout for a grid that shows each member's sales total and amount share
 * alongside the member level and contact details. Get builds a new list of seven
 * t_sys_grid_column_setting rows on each call and returns it without keeping any state. Unlike the
 * other layouts in this document, every column here is marked sortable "1".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through a single Get method; the class declares no fields.
    /// </summary>
    public class RptVipContributionRate : IColumnSettings
    {
        /// <summary>
        /// sale_amt uses the "amount" formatter and amt_rate uses "percent". The other five columns
        /// have no formatter.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row is 100 wide, visible, printable and carries the flag
            // "RptVipContributionRate". amt_rate is the only right-aligned column.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>()
            {
                  new t_sys_grid_column_setting { flag = "RptVipContributionRate", field = "type_name", title = "会员等级", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                  new t_sys_grid_column_setting { flag = "RptVipContributionRate", field = "card_id", title = "会员ID", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                  new t_sys_grid_column_setting { flag = "RptVipContributionRate", field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                  new t_sys_grid_column_setting { flag = "RptVipContributionRate", field = "vip_name", title = "会员名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                  new t_sys_grid_column_setting { flag = "RptVipContributionRate", field = "mobile", title = "手机号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                  new t_sys_grid_column_setting { flag = "RptVipContributionRate", field = "sale_amt", title = "消费总额", width = 100, align = "left", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                  new t_sys_grid_column_setting { flag = "RptVipContributionRate", field = "amt_rate", title = "金额占比", width = 100, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" }
            };
            // The rows are returned in declared order. Each call creates new objects, so a caller
            // can change them freely.
            return lst;
        }
    }
}
