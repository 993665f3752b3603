/*
 * Builds the default columns for the grid tagged "TargetSetting" and returns them through
 * IColumnSettings. Get creates seven t_sys_grid_column_setting objects inline and returns them as
 * a new list each call, with no parameters or shared state. Unlike the other sets here, every
 * column has isPrint set to an empty string instead of "1". None of the seven has a formatter,
 * editor or styler.
 */
using JALVINO.XN6.Domain.Arch.GridColumnSetting;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with a fixed set of seven period, code and target-amount columns.
    /// </summary>
    public class TargetSetting:IColumnSettings
    {
        /// <summary>
        /// Returns the same seven columns each time. sortable is "1" except on codeName and memo,
        /// which use "0". All columns are left-aligned, including the amount fields sale_amt and
        /// profit_amt.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 6 with no gaps, matching list order. None of the entries has a
            // leading title comment, so each column's meaning rests on its field and title strings
            // alone.
            List<t_sys_grid_column_setting> gridColumns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // Each entry repeats the flag "TargetSetting", equal to the class name, as a
                    // plain string literal.
                    flag="TargetSetting",
                    field="timeName",
                    title="年月标志",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="TargetSetting",
                    field="year_month",
                    title="期间",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="TargetSetting",
                    field="code_id",
                    title="编码",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="TargetSetting",
                    field="codeName",
                    title="名称",
                    width=150,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="",
                    isPrint="",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="TargetSetting",
                    field="sale_amt",
                    title="目标销售金额",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                },
                 new t_sys_grid_column_setting()
                {
                    flag="TargetSetting",
                    field="profit_amt",
                    title="目标毛利金额",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="",
                    styler="",
                    orderIndex=5,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="TargetSetting",
                    field="memo",
                    title="备注",
                    width=150,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="",
                    isPrint="",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                }
            };
            // The returned list is new on every call and may be modified by the caller.
            return gridColumns;
        }

    }
}
