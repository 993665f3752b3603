/*
 * Builds the default columns for the grid tagged "TaxGroupGrid" and returns them through
 * IColumnSettings. Get creates five t_sys_grid_column_setting objects and returns them in a new
 * list each call, with no input or shared state. All five are sortable "1", hidden "0", checkbox
 * "0" and isPrint "1", with no formatter or editor, so the grid is a plain read-only listing.
 */
using JALVINO.XN6.Application.Core.Utils;
using JALVINO.XN6.Domain.Arch.GridColumnSetting;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with one fixed set of five group and merchant columns.
    /// </summary>
    public class TaxGroupGrid:IColumnSettings
    {
        /// <summary>
        /// Returns the same five columns every time. All are left-aligned, with widths 80, 120,
        /// 100, 150 and 150 in list order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 4 with no gaps, matching list order. The number in each entry's
            // comment repeats its width and must be kept in step with it.
            List<t_sys_grid_column_setting> gridColumns = new List<t_sys_grid_column_setting>()
            {
                //分组号(80)
                new t_sys_grid_column_setting()
                {
                    // Each entry repeats the flag "TaxGroupGrid", equal to the class name, as a
                    // plain string.
                    flag="TaxGroupGrid",
                    field="group_id",
                    title="分组号",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                //分组名称(120)
                new t_sys_grid_column_setting()
                {
                    flag="TaxGroupGrid",
                    field="group_name",
                    title="分组名称",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
               //商户号(100)
                new t_sys_grid_column_setting()
                {
                    flag="TaxGroupGrid",
                    field="merchant_no",
                    title="商户号",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },
               //税号(150)
                new t_sys_grid_column_setting()
                {
                    flag="TaxGroupGrid",
                    field="merchant_tin",
                    title="税号",
                    width=150,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId=""
                },
                //备注(150)
                new t_sys_grid_column_setting()
                {
                    flag="TaxGroupGrid",
                    field="memo",
                    title="备注",
                    width=150,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                }
            };
            // The list is built fresh per call, so callers may alter it.
            return gridColumns;
        }
    }
}
