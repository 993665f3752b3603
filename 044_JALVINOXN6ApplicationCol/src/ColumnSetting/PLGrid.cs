/*
 * Defines the column layout flagged "PLGrid": eleven columns covering item identity fields plus
 * four monthly and yearly consumption limits. Get is the single entry point of the IColumnSettings
 * contract and returns freshly built entries, so nothing is kept between calls. Flags such as
 * hidden, isPrint, sortable, checkbox and editable are carried as the strings "1" or "0", with
 * empty strings elsewhere.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class PLGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is not contiguous: 0 and 1, then 3 to 7, then 20 to 23; entries come back
            // in declaration order, which here matches ascending orderIndex.
            var colsList = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                   // item_no is the only identity column with editable "1" and an ed-prefixed
                   // editor ("edItemNoText"); the other identity columns use editor "span" and
                   // leave editable empty. The four limit columns also carry editable "1" and
                   // their own ed-prefixed editors, and are right-aligned, with the quantity
                   // limits using the "qty" formatter and the amount limits using "amount".
                   flag="PLGrid",field="item_no", title="货号", width=125, align="left", halign="center", formatter="", editor="edItemNoText", sortable="", hidden="0", checkbox="", isPrint="1", editable="1",styler="", orderIndex=0, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="PLGrid",field="item_subno", title="自编码", width=120, align="left", halign="center", formatter="", editor="span", sortable="", hidden="0", checkbox="", isPrint="1", editable="",styler="", orderIndex=1, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="PLGrid",field="item_name", title="品名", width=220, align="left", halign="center", formatter="", editor="span", sortable="", hidden="0", checkbox="", isPrint="1", editable="",styler="", orderIndex=3, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="PLGrid",field="unit_no", title="单位", width=44, align="left", halign="center", formatter="", editor="span", sortable="", hidden="0", checkbox="", isPrint="1", editable="",styler="", orderIndex=4, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="PLGrid",field="item_size", title="规格", width=75, align="left", halign="center", formatter="", editor="span", sortable="", hidden="0", checkbox="", isPrint="1", editable="",styler="", orderIndex=5, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="PLGrid",field="item_clsname", title="类别名称", width=105, align="left", halign="center", formatter="", editor="span", sortable="1", hidden="0", checkbox="0", isPrint="1", editable="",styler="", orderIndex=6, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="PLGrid",field="item_brandname", title="品牌名称", width=105, align="left", halign="center", formatter="", editor="span", sortable="1", hidden="0", checkbox="0", isPrint="1", editable="",styler="", orderIndex=7, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="PLGrid",field="limit_month_qty", title="每月消费限量", width=100, align="right", halign="center", formatter="qty", editor="edLimitMonthQtyNumber", sortable="1", hidden="0", checkbox="0", isPrint="1", editable="1",styler="", orderIndex=20, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="PLGrid",field="limit_month_consume", title="每月消费限额", width=100, align="right", halign="center", formatter="amount", editor="edLimitMonthConsumeNumber", sortable="1", hidden="0", checkbox="0", isPrint="1", editable="1",styler="", orderIndex=21, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="PLGrid",field="limit_year_qty", title="每年消费限量", width=100, align="right", halign="center", formatter="qty", editor="edLimitYearQtyNumber", sortable="1", hidden="0", checkbox="0", isPrint="1", editable="1",styler="", orderIndex=22, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="PLGrid",field="limit_year_consume", title="每年消费限额", width=100, align="right", halign="center", formatter="amount", editor="edLimitYearConsumeNumber", sortable="1", hidden="0", checkbox="0", isPrint="1", editable="1",styler="", orderIndex=23, operId=""
                },
            };
            // Returns the list it built; the columns with sortable "1" (the class name, brand name
            // and all four limits) also set checkbox "0", while the first five leave both empty.
            return colsList;
        }
    }
}
