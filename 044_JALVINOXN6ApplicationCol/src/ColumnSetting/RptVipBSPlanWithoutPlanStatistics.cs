/*
 * Builds the fixed column layout for a member certificate report grid. Its single Get method
 * creates and returns a list of six t_sys_grid_column_setting rows, running from card_id to
 * usable_cert_count, which a caller reads through the IColumnSettings interface.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, as the other report column classes beside it do, so a caller can
    /// fetch any of these layouts through that one interface.
    /// </summary>
    public class RptVipBSPlanWithoutPlanStatistics : IColumnSettings
    {
        /// <summary>
        /// Creates new row objects and a new list on every call, so a caller that edits or reorders
        /// the returned rows does not change what the next call returns.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // All rows share one flag string and use "0" for sortable, hidden and checkbox and "1"
            // for isPrint, with formatter, editor, styler, editable and operId left empty.
            // orderIndex runs from 2 to 7 in list order, and the three certificate count columns
            // are right-aligned.
            List<Entity.t_sys_grid_column_setting> dataList = new List<Entity.t_sys_grid_column_setting>()
            {
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBSPlanWithPlanStatistics", field = "card_id", title = "会员ID", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 2 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBSPlanWithPlanStatistics", field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 3 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBSPlanWithPlanStatistics", field = "vip_name", title = "会员名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 4 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBSPlanWithPlanStatistics", field = "sent_cert_count", title = "已发总券数", width = 120, align = "right", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 5 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBSPlanWithPlanStatistics", field = "used_cert_count", title = "已使用总券数", width = 120, align = "right", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 6 ,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting() { flag = "RptVipBSPlanWithPlanStatistics", field = "usable_cert_count", title = "待使用有效总券数", width = 120, align = "right", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox =  "0", isPrint = "1",styler="", orderIndex = 7 ,editable="",operId=""},
            };
            // Returns the six rows in the order they were listed, which is also ascending
            // orderIndex order.
            return dataList;
        }
    }
}
