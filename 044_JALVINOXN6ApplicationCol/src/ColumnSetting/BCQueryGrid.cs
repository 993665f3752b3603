/*
 * Builds the read-only column layout for the grid keyed "BCQueryGrid". It covers sheet number,
 * contract number, type and status, supplier number and name, validity dates, reviewer and review
 * date. Unlike BCFlset and BCFlsetdetail, no row sets editor or editable, so those properties keep
 * the entity's defaults. Sortable is set only on the three date columns. Get builds a new list
 * each call and keeps no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BCQueryGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // One local feeds the flag of all ten rows, so they share a single key equal to the
            // class name.
            string flag = "BCQueryGrid";
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting()
                {
                    // Formatters such as sheetNo, bcNo, supcustSaleWay and approved are plain
                    // string names here. The supplier number, supplier name and reviewer columns
                    // pass an empty formatter, as the memo column in BCFlset does.
                    flag = flag,
                    field = "sheet_no",
                    title = "单号",
                    width = 139,
                    align = "left",
                    formatter = "sheetNo",
                    orderIndex = 0
                },
                new t_sys_grid_column_setting()
                {
                    flag = flag,
                    field = "bc_no",
                    title = "合同号",
                    width = 139,
                    align = "left",
                    formatter = "bcNo",
                    orderIndex = 1
                },
                new t_sys_grid_column_setting()
                {
                    flag = flag,
                    field = "supcust_saleway",
                    title = "合同类型",
                    width = 68,
                    align = "left",
                    formatter = "supcustSaleWay",
                    orderIndex = 2
                },
                new t_sys_grid_column_setting()
                {
                    flag = flag,
                    field = "approve_flag",
                    title = "合同状态",
                    width = 68,
                    align = "left",
                    formatter = "approved",
                    orderIndex = 3
                },
                new t_sys_grid_column_setting()
                {
                    flag = flag,
                    field = "supcust_no",
                    title = "供应商编号",
                    width = 68,
                    align = "left",
                    formatter = "",
                    orderIndex = 4
                },
                new t_sys_grid_column_setting()
                {
                    flag = flag,
                    field = "supcust_name",
                    title = "供应商名称",
                    width = 176,
                    align = "left",
                    formatter = "",
                    orderIndex = 5
                },
                new t_sys_grid_column_setting()
                {
                    flag = flag,
                    field = "start_date",
                    title = "开始有效期",
                    width = 107,
                    align = "center",
                    formatter = "date",
                    orderIndex = 6,
                    sortable = "0"
                },
                new t_sys_grid_column_setting()
                {
                    flag = flag,
                    field = "end_date",
                    title = "结束有效期",
                    width = 107,
                    align = "center",
                    formatter = "date",
                    orderIndex = 7,
                    sortable = "0"
                },
                new t_sys_grid_column_setting()
                {
                    flag = flag,
                    field = "confirm_man",
                    title = "审核人",
                    width = 68,
                    align = "left",
                    formatter = "",
                    orderIndex = 8
                },
                new t_sys_grid_column_setting()
                {
                    flag = flag,
                    field = "work_date",
                    title = "审核日期",
                    width = 107,
                    align = "left",
                    formatter = "date",
                    orderIndex = 9,
                    sortable = "0"
                }
            };
            // orderIndex runs 0 to 9 in list order. Widths come from the same small set used
            // across these settings (68, 107, 139, 176). The three date columns use the date
            // formatter with width 107 and sortable "0". Start and end dates are centered, while
            // work_date is left-aligned.
            return list;
        }
    }
}
