/*
 * Returns the two default columns for the grid tagged "TempRecordSelect" through IColumnSettings.
 * Each column is sortable, visible and printable, and neither has an editor.
 */
using JALVINO.XN6.Application.Core.Utils;
using JALVINO.XN6.Domain.Arch.GridColumnSetting;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class TempRecordSelect:IColumnSettings
    {
        /// <summary>
        /// Returns the same two columns each call. Only create_date has a formatter, "date", and it
        /// stays left-aligned.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> gridColumns = new List<t_sys_grid_column_setting>()
            {
                //临时接待记录号(150)
                new t_sys_grid_column_setting()
                {
                    // These entries set editable before styler, unlike the other sets. Object
                    // initializer assignments are independent properties, so the order has no
                    // effect on the result.
                    flag="TempRecordSelect",
                    field="temp_recordno",
                    title="临时接待记录号",
                    width=150,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=0,
                    operId=""
                },
                //生成日期
                new t_sys_grid_column_setting()
                {
                    flag="TempRecordSelect",
                    field="create_date",
                    title="生成日期",
                    width=150,
                    align="left",
                    halign="center",
                    formatter="date",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=1,
                    operId=""
                }
      };
            // A new list is returned per call.
            return gridColumns;
        }
    }
}
