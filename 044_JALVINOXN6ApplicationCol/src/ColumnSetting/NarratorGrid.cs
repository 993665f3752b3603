/*
 * Builds the column layout tagged "NarratorGrid": eight settings for narrator number, name, sex,
 * phone, memo, registering store code and name, and company. All are constructed inline by Get
 * with no outside input. sortable is empty, hidden is "0" and isPrint is "1" on every entry. Only
 * titles, widths, formatter and alignment vary between columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings implementation; the flag on every entry matches the class name.
    /// </summary>
    public class NarratorGrid : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on each call and caches nothing, so edits made to one result never
        /// reach the next.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 through 7 with no gaps or repeats, matching list order. Widths add
            // to 910: the six columns at 100 or 90 give 590 (100+100+90+100+100+100), and memo and
            // company add 160 each.
            List<t_sys_grid_column_setting> l_ListSetting = new List<t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting()
                {
		            // narrator_no reuses the sheetNo formatter key that both query grids apply to
		            // sheet_no. sex is the only column whose halign is "left" instead of "center".
		            flag="NarratorGrid",
		            field="narrator_no",
		            title="编号",
		            width=100,
		            align="left",
		            halign="center",
		            formatter="sheetNo",
		            editor="",
		            sortable="",
		            hidden="0",
		            checkbox="",
		            isPrint="1",
		            styler="",
		            orderIndex=0,
		            editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
		            flag="NarratorGrid",
		            field="narrator_name",
		            title="姓名",
		            width=100,
		            align="left",
		            halign="center",
		            formatter="",
		            editor="",
		            sortable="",
		            hidden="0",
		            checkbox="",
		            isPrint="1",
		            styler="",
		            orderIndex=1,
		            editable="",
                    operId=""
                },
                 new t_sys_grid_column_setting()
                {
		            flag="NarratorGrid",
		            field="sex",
		            title="性别",
		            width=90,
		            align="left",
		            halign="left",
		            formatter="",
		            editor="",
		            sortable="",
		            hidden="0",
		            checkbox="",
		            isPrint="1",
		            styler="",
		            orderIndex=2,
		            editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
		            flag="NarratorGrid",
		            field="phone",
		            title="电话",
		            width=100,
		            align="left",
		            halign="center",
		            formatter="",
		            editor="",
		            sortable="",
		            hidden="0",
		            checkbox="",
		            isPrint="1",
		            styler="",
		            orderIndex=3,
		            editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
		            flag="NarratorGrid",
		            field="memo",
		            title="备注",
		            width=160,
		            align="left",
		            halign="center",
		            formatter="",
		            editor="",
		            sortable="",
		            hidden="0",
		            checkbox="",
		            isPrint="1",
		            styler="",
		            orderIndex=4,
		            editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
		            flag="NarratorGrid",
		            field="branch_no",
		            title="登记门店编码",
		            width=100,
		            align="left",
		            halign="center",
		            formatter="",
		            editor="",
		            sortable="",
		            hidden="0",
		            checkbox="",
		            isPrint="1",
		            styler="",
		            orderIndex=5,
		            editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
		            flag="NarratorGrid",
		            field="branch_name",
		            title="登记门店名称",
		            width=100,
		            align="left",
		            halign="center",
		            formatter="",
		            editor="",
		            sortable="",
		            hidden="0",
		            checkbox="",
		            isPrint="1",
		            styler="",
		            orderIndex=6,
		            editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
		            flag="NarratorGrid",
		            field="company",
		            title="公司",
		            width=160,
		            align="left",
		            halign="center",
		            formatter="",
		            editor="",
		            sortable="",
		            hidden="0",
		            checkbox="",
		            isPrint="1",
		            styler="",
		            orderIndex=7,
		            editable="",
                    operId=""
                }
            };

            // Returned as built, in the order written, with all eight entries present.
            return l_ListSetting;
        }
    }
}
