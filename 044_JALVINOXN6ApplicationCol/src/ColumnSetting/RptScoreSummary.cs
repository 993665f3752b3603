/*
 * Supplies the default grid column layout for the points summary grouped by card-issuing branch.
 * Get builds seven column definitions and returns them as they are. Two branch identity columns
 * come first. They are followed by right-aligned totals for consumption points, reward points,
 * sign-in bonus points and deductions, and then a member count.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;

    /// <summary>
    /// 积分汇总表
    /// </summary>
    public class RptScoreSummary : IColumnSettings
    {
        /// <summary>
        /// 获取积分汇总表列表
        /// </summary>
        /// <returns>返回积分汇总表列表</returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row carries the flag string RptScoreQuery, and none sets a formatter, so the
            // numeric totals reach the grid without one. All columns are sortable, visible and
            // printable, and each is 100 wide.
            List<t_sys_grid_column_setting> returnValue = new List<t_sys_grid_column_setting>() 
            {
                new t_sys_grid_column_setting { flag = "RptScoreQuery", field = "branch_no", title = "发卡分店", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQuery", field = "branch_name", title = "发卡分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQuery", field = "accXFJF", title = "消费积分", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQuery", field = "accJFJL", title = "积分奖励", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQuery", field = "accQDJF", title = "签到赠送积分", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQuery", field = "dec_num", title = "冲减积分", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "" ,operId=""},
                new t_sys_grid_column_setting { flag = "RptScoreQuery", field = "vip_num", title = "会员数", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "" ,operId=""} };

            // No global setting is read here, so, unlike the per-card points layout, sortable is
            // never changed after the list is built.
            return returnValue;
        }
    }
}
