/*
 * Supplies the default seven-column layout for marketing groups: name, description, group type,
 * member count, a recalculate column, a date, and a view column. Get returns a new list on each
 * call, with orderIndex 0 to 6 in list order. Most columns name their own formatter. The
 * member-count column is the only row that also sets a styler ("vipCount").
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting {
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IColumnSettings. The flag "VipMarketingGroup" is repeated as a literal in all
    /// seven rows.
    /// </summary>
    public class VipMarketingGroup : IColumnSettings {
        /// <summary>
        /// A fresh list is built on each call, so a caller that changes a row does not affect what
        /// later calls return.
        /// </summary>
        public List<t_sys_grid_column_setting> Get() {
            // The recalculate and view columns name the formatters "recalculate" and
            // "showVipList", so anything shown in those cells comes from those formatter names
            // rather than from a plain value. The description column is by far the widest at 375.
            // The seven widths add up to 1035 (150 + 375 + 80 + 80 + 80 + 150 + 120).
            return new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting() {
                    // The first five rows set sortable and checkbox to "0", while modify_date and
                    // view leave both as empty strings. The member count is right-aligned with the
                    // "qty" formatter, recalculate is centered, and the other columns are
                    // left-aligned. group_name and group_type use the formatters "groupName" and
                    // "groupType".
                    flag = "VipMarketingGroup",
                    field = "group_name",
                    title = "群组名称",
                    width = 150,
                    align = "left",
                    halign = "center",
                    formatter = "groupName",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipMarketingGroup",
                    field = "brief_desc",
                    title = "群组描述",
                    width = 375,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipMarketingGroup",
                    field = "group_type",
                    title = "群组性质",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "groupType",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipMarketingGroup",
                    field = "vip_count",
                    title = "群组人数",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "vipCount",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipMarketingGroup",
                    field = "recalculate",
                    title = "重新计算",
                    width = 80,
                    align = "center",
                    halign = "center",
                    formatter = "recalculate",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipMarketingGroup",
                    field = "modify_date",
                    title = "日期",
                    width = 150,
                    align = "left",
                    halign = "center",
                    formatter = "datetime",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipMarketingGroup",
                    field = "view",
                    title = "查看",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "showVipList",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 6,
                    editable = "",
                    operId = ""
                }
            };
        }
    }
}
