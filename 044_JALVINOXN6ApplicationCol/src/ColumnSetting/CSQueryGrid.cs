using JALVINO.XN6.Entity;using System;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings; Get is its only member.
    /// </summary>
    public class CSQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Each call allocates and fills a fresh list, so the caller owns the returned entries and
        /// may change them without affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

            // orderIndex jumps from 1 to 6 after approved and then counts up by one to 13 for
            // memo, so list order and ascending orderIndex agree. The ten widths sum to
            // 139+68+100+106+100+100+90+64+75+172 = 1014, with memo widest at 172. approved is the
            // only column whose cell text is centred rather than left-aligned.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {
// The flag "CSQueryGrid" repeats on every entry and matches the class name. It is a literal, so
// the class name and all ten flags must be edited together if either changes. Empty strings stand
// in the unused fields here, where some other layouts write "0".
flag = "CSQueryGrid",
field = "sheet_no",
title = "单号",
width =139,
align = "left",
halign = "center",
formatter = "sheetNo",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "",
isPrint = "1",
styler = "",
orderIndex =  0,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CSQueryGrid",
field = "approved",
title = "审核状态",
width =68,
align = "center",
halign = "center",
formatter = "approved",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "",
isPrint = "1",
styler = "",
orderIndex =  1,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CSQueryGrid",
field = "branch_no",
title = "仓库编码",
width =100,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "",
hidden = "0",
checkbox = "",
isPrint = "1",
styler = "",
orderIndex = 6,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CSQueryGrid",
field = "branch_name",
title = "仓库名称",
width =106,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "1",
hidden = "0",
checkbox = "",
isPrint = "1",
styler = "",
orderIndex =  7,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CSQueryGrid",
field = "oper_id",
title = "操作员编码",
width =100,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "",
hidden = "0",
checkbox = "",
isPrint = "1",
styler = "",
orderIndex = 8,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CSQueryGrid",
field = "oper_name",
title = "操作员名称",
width =100,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "",
hidden = "0",
checkbox = "",
isPrint = "1",
styler = "",
orderIndex = 9,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CSQueryGrid",
field = "oper_date",
title = "操作日期",
width =90,
align = "left",
halign = "center",
formatter = "date",
editor = "",
sortable = "",
hidden = "0",
checkbox = "",
isPrint = "1",
styler = "",
orderIndex =  10,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CSQueryGrid",
field = "confirm_manName",
title = "审核人",
width =64,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "",
hidden = "0",
checkbox = "",
isPrint = "1",
styler = "",
orderIndex =  11,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CSQueryGrid",
field = "audit_status",
title = "审批状态",
width =75,
align = "left",
halign = "center",
formatter = "auditStatus",
editor = "",
sortable = "",
hidden = "0",
checkbox = "",
isPrint = "1",
styler = "",
orderIndex =  12,
editable = "",
operId = ""

                },

                new t_sys_grid_column_setting
                {
flag = "CSQueryGrid",
field = "memo",
title = "备注",
width =172,
align = "left",
halign = "center",
formatter = "",
editor = "",
sortable = "",
hidden = "0",
checkbox = "",
isPrint = "1",
styler = "",
orderIndex = 13,
editable = "",
operId = ""

                }
            };

            // Returns the list with memo last at orderIndex 13.
            return list;
        }

    }
}
