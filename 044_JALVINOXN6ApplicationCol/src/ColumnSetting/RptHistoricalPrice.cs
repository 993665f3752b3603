/*
 * Supplies the column layout for a historical price statistics report. Get builds and returns a
 * new list of eight t_sys_grid_column_setting entries covering the supplier code and name, the
 * item number, name, unit and size, the referencing sheet number and the date. The class
 * implements IColumnSettings through this one parameterless method, which keeps no state, so
 * repeated calls yield equal but independent lists. Switch-like settings use the strings "1" and
 * "0" instead of booleans.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 历史价格统计表
    /// </summary>
    public class RptHistoricalPrice : IColumnSettings
    {
        /// <summary>
        /// 历史价格统计表
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // All eight columns are left-aligned with centred headers, and each has sortable "1",
            // hidden "0", checkbox "0" and isPrint "1", with editor, editable, styler and operId
            // left empty. Two formatter names are set, "itemNo" on item_no and "date" on
            // oper_date; the rest are empty strings. Widths run from 60 for the unit and size
            // columns up to 120 for sheet_no, and they total 665 (70 + 80 + 75 + 100 + 60 + 60 +
            // 120 + 100).
            var result = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {
                    // Each entry carries this same literal, which matches the class name. A new
                    // column needs the identical string so that every entry in the list keeps one
                    // shared flag value.
                    flag = "RptHistoricalPrice",
                    field = "supcust_no",
                    title = "供应商编码",
                    width=70,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable ="",
                    operId="",
                },
                 new t_sys_grid_column_setting
                {
                    flag = "RptHistoricalPrice",
                    field = "sup_name",
                    title = "供应商名称",
                    width=80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable ="",
                    operId="",
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptHistoricalPrice",
                    field = "item_no",
                    title = "货号",
                    width=75,
                    align = "left",
                    halign = "center",
                    formatter = "itemNo",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable ="",
                    operId="",
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptHistoricalPrice",
                    field = "item_name",
                    title = "品名",
                    width=100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable ="",
                    operId="",
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptHistoricalPrice",
                    field = "unit_no",
                    title = "单位",
                    width=60,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable ="",
                    operId="",
                },
                 new t_sys_grid_column_setting
                {
                    flag = "RptHistoricalPrice",
                    field = "item_size",
                    title = "规格",
                    width=60,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable ="",
                    operId="",
                },
                 new t_sys_grid_column_setting
                {
                    flag = "RptHistoricalPrice",
                    field = "sheet_no",
                    title = "引用单号",
                    width=120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 8,
                    editable ="",
                    operId="",
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptHistoricalPrice",
                    field = "oper_date",
                    title = "日期",
                    width=100,
                    align = "left",
                    halign = "center",
                    formatter = "date",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 9,
                    editable ="",
                    operId="",
                },
            };
            // The returned list is never null or empty and is built fresh on every call. Changes a
            // caller makes to the list or to its entries therefore do not reach later calls.
            return result;
        }
    }
}
