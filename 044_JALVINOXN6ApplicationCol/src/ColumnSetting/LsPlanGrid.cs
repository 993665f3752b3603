/*
 * Describes the columns of the grid tagged "LsPlanGrid". A leading checkbox column is followed by
 * plan number, plan name and plan summary, then the approve and stop states. After those come the
 * person and date for each of the operate, confirm and stop steps. Get returns a new list per
 * call, with no editors, no shared state and nothing that must be called first.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields; Get is the only member, and it returns the same values from every instance.
    /// </summary>
    public class LsPlanGrid : IColumnSettings
    {
        /// <summary>
        /// Returns twelve rows numbered 0 through 11 in list order, so orderIndex and list position
        /// agree. The "ck" column comes first at 0 and is the only row whose checkbox flag is "1".
        /// At 40 wide it is also the narrowest column, and it has no formatter.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Flags are strings, and this list spells out "0" where its siblings often leave
            // values empty. sortable is "0" on every row, and checkbox is "0" on every column
            // except ck. A test for "0" therefore matches these rows but would not match the empty
            // checkbox values in KOGrid or MDGrid. hidden is "0" and isPrint is "1" throughout.
            List<t_sys_grid_column_setting> settings = new List<t_sys_grid_column_setting>()
        {

                    new t_sys_grid_column_setting()
                    {
                        // approve_flag and stop_flag both use the "approved" formatter key, so the
                        // two status columns are formatted by the same key. plan_no reuses the
                        // "sheetNo" key, and the three date columns (oper_date, confirm_date and
                        // stop_date) use "date". Every cell is left-aligned with a centred header,
                        // including the ck checkbox column.
                        flag = "LsPlanGrid",	//Tab类型
                        field = "ck",	//列对应字段
                        title = "选择",	//列标题
                        width = 40,	//列宽
                        align = "left",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "",	//格式化
                        editor = "",	//编辑
                        sortable = "0",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "1",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 0,	//顺序
                        editable = "",	//是否可以编辑
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "LsPlanGrid",
                        field = "plan_no",
                        title = "方案编号",
                        width = 150,
                        align = "left",
                        halign = "center",
                        formatter = "sheetNo",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 1,
                        editable = "",
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "LsPlanGrid",
                        field = "plan_name",
                        title = "方案名称",
                        width = 120,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        editable = "",
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "LsPlanGrid",
                        field = "plan_memo",
                        title = "方案摘要",
                        width = 120,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 3,
                        editable = "",
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "LsPlanGrid",
                        field = "approve_flag",
                        title = "审核状态",
                        width = 80,
                        align = "left",
                        halign = "center",
                        formatter = "approved",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 4,
                        editable = "",
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "LsPlanGrid",
                        field = "stop_flag",
                        title = "终止状态",
                        width = 80,
                        align = "left",
                        halign = "center",
                        formatter = "approved",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 5,
                        editable = "",
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "LsPlanGrid",
                        field = "oper_man_name",
                        title = "操作员",
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 6,
                        editable = "",
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "LsPlanGrid",
                        field = "oper_date",
                        title = "操作日期",
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "date",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 7,
                        editable = "",
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "LsPlanGrid",
                        field = "confirm_man_name",
                        title = "审核人",
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 8,
                        editable = "",
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "LsPlanGrid",
                        field = "confirm_date",
                        title = "审核日期",
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "date",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 9,
                        editable = "",
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "LsPlanGrid",
                        field = "stop_man_name",
                        title = "终止人",
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 10,
                        editable = "",
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "LsPlanGrid",
                        field = "stop_date",
                        title = "终止日期",
                        width = 100,
                        align = "left",
                        halign = "center",
                        formatter = "date",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 11,
                        editable = "",
                        operId = ""
                    },
        };
            // Returns the new list; the caller owns it and may change it without affecting the
            // result of any other call.
            return settings;
        }
    }
}
