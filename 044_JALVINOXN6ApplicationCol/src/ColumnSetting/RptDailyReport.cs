/*
 * Builds a grid for the flag "RptDailyReport" with one label column followed by thirty-one day
 * columns, 32 entries in all, created fresh on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptDailyReport : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {

            List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting>();


            // This entry is added before the loop so it holds position 0, ahead of every day
            // column.
            columnSettings.Add(new t_sys_grid_column_setting { flag = "RptDailyReport", field = "remark", title = "", width = 120,
                align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "0",
                isPrint = "1", styler = "", editable = "", orderIndex = 0, operId = "" });


            // The loop always adds 31 columns, whatever the month's length. For i = 7 the entry
            // gets field "amt_7", title "7" and orderIndex 7, so position and orderIndex agree.
            for (int i = 1; i <= 31; i++)
            {
                t_sys_grid_column_setting field = new t_sys_grid_column_setting { flag = "RptDailyReport", field = "amt_" + i, title = i.ToString(), width = 80, align = "center", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "0", isPrint = "1", styler = "", editable = "", orderIndex = i, operId = "" };
                columnSettings.Add(field);
            }
            return columnSettings;
        }
    }
}
