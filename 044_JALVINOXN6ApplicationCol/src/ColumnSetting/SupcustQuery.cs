/*
 * Builds the default columns for the supplier query grid tagged "SupcustQuery" and returns them
 * through IColumnSettings. Get creates four t_sys_grid_column_setting objects in a new list on
 * each call, with no input or shared state. All four are sortable "1", visible and printable, and
 * none has an editor, so the grid is a read-only listing.
 */
using JALVINO.XN6.Application.Core.Utils;
using JALVINO.XN6.Domain.Arch.GridColumnSetting;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with a single fixed set of four supplier columns.
    /// </summary>
    public class SupcustQuery:IColumnSettings
    {
        /// <summary>
        /// Returns the same four columns each time. Only licence_end_date has a formatter ("date")
        /// and center alignment; the rest are left-aligned raw values.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is contiguous here, 0 to 3 in list order. The widths 80, 120, 100 and 150
            // match the numbers in the parentheses of each entry's comment, so those comments must
            // be kept in step when a width changes.
            List<t_sys_grid_column_setting> gridColumns = new List<t_sys_grid_column_setting>()
            {
                //供应商查询---供应商编码(80)
                new t_sys_grid_column_setting()
                {
                    // Each entry repeats the flag "SupcustQuery", the class name, as a plain
                    // string.
                    flag="SupcustQuery",
                    field="supcust_no",
                    title="供应商编码",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                //供应商查询---供应商名称(120)
                new t_sys_grid_column_setting()
                {
                    flag="SupcustQuery",
                    field="sup_name",
                    title="供应商名称",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                //供应商查询---联系方式(100)
                new t_sys_grid_column_setting()
                {
                    flag="SupcustQuery",
                    field="mobile",
                    title="联系方式",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },
                //供应商查询---许可证有效结束日期(150)
                new t_sys_grid_column_setting()
                {
                    flag="SupcustQuery",
                    field="licence_end_date",
                    title="许可证有效结束日期",
                    width=150,
                    align="center",
                    halign="center",
                    formatter="date",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId=""
                }


            };
            // A fresh list is returned per call, so callers may modify it freely.
            return gridColumns;
        }

    }
}
