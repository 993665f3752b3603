/*
 * Builds the fixed column layout for a plan statistics report grid as a list of
 * t_sys_grid_column_setting rows. The first five columns identify the plan and the member and are
 * left-aligned. The last three are right-aligned counts of coupons sent, used and still usable.
 * Get holds no state and constructs every row afresh on each call, so callers share nothing and
 * the order of calls does not matter.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings by returning a hard-coded layout. Nothing is read from storage or
    /// configuration, so changing a column means editing the initializer in Get.
    /// </summary>
    public class RptVipBSPlanWithPlanStatistics : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries appear in display order, and orderIndex repeats that position from 0 through
            // 7. Inserting a column means renumbering every later orderIndex so the two stay in
            // step. Unlike the other layouts in this folder, all eight rows here set sortable to
            // "0".
            List<t_sys_grid_column_setting> resultList = new List<t_sys_grid_column_setting>()
            {

                new t_sys_grid_column_setting()
                 {
                     // The flag string equals the class name and is repeated on every row, so each
                     // row names its report without reference to the list it came in. The options
                     // sortable, hidden, checkbox and isPrint are the strings "0" or "1", not
                     // bools. Formatter, editor, styler, editable and operId are all set to empty
                     // strings here.
                     flag = "RptVipBSPlanWithPlanStatistics", field = "plan_no", title = "方案编号",
                     width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=0, editable = "", operId = ""
                 },
                  new t_sys_grid_column_setting()
                 {
                     flag = "RptVipBSPlanWithPlanStatistics", field = "plan_name", title = "方案名称",
                     width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=1, editable = "", operId = ""
                 },
                    new t_sys_grid_column_setting()
                 {
                     flag = "RptVipBSPlanWithPlanStatistics", field = "card_id", title = "会员ID",
                     width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=2, editable = "", operId = ""
                 },
                   new t_sys_grid_column_setting()
                 {
                     flag = "RptVipBSPlanWithPlanStatistics", field = "card_no", title = "会员卡号",
                     width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=3, editable = "", operId = ""
                 },
                  new t_sys_grid_column_setting()
                 {
                     flag = "RptVipBSPlanWithPlanStatistics", field = "vip_name", title = "会员名称",
                     width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=4, editable = "", operId = ""
                 },
                  new t_sys_grid_column_setting()
                 {
                     flag = "RptVipBSPlanWithPlanStatistics", field = "sent_cert_count", title = "已发总券数",
                     width = 120, align = "right", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=5, editable = "", operId = ""
                 },
                  new t_sys_grid_column_setting()
                 {
                     flag = "RptVipBSPlanWithPlanStatistics", field = "used_cert_count", title = "已使用总券数",
                     width = 120, align = "right", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=6, editable = "", operId = ""
                 },
                  new t_sys_grid_column_setting()
                 {
                     flag = "RptVipBSPlanWithPlanStatistics", field = "usable_cert_count", title = "待使用有效总券数",
                     width = 120, align = "right", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0",
                     checkbox = "0", isPrint = "1", styler = "", orderIndex=7, editable = "", operId = ""
                 }
            };
            // The list is a new instance on every call, so a caller may add, remove or reorder
            // rows without affecting later calls.
            return resultList;
        }
    }
}
