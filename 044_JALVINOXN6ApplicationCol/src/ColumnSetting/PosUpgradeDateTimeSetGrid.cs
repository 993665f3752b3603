/*
 * Supplies the column definitions for the grid whose flag is "PosUpgradeDateTimeSetGrid", listing
 * branches with their status, upgrade time, area, operator, operation time and memo. Get builds
 * all eight entries inline on each call and returns them, keeping no state.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Widths range from 100 for the operator and operation-time columns up to 230 for the upgrade
    /// time column.
    /// </summary>
    public class PosUpgradeDateTimeSetGrid : IColumnSettings
    {
        /// <summary>
        /// up_flag and upgrade_time use the upFlag and upgradeDate formatters. oper_date uses
        /// dateNotBySetting, the same formatter name ServiceFeeSetGrid gives its operation-time
        /// column.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Each entry has sortable "1", hidden "0", checkbox "0" and isPrint "0", and none sets
            // an editor or editable value. These flags are strings such as "0" and "1" rather than
            // booleans.
            var setting = new List<t_sys_grid_column_setting>() 
            {
                new t_sys_grid_column_setting() { flag = "PosUpgradeDateTimeSetGrid", field = "branch_no", title = "分店编码", width = 180, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "0", editable = "", styler = "", orderIndex = 0, operId = "" },
                new t_sys_grid_column_setting() { flag = "PosUpgradeDateTimeSetGrid", field = "branch_name", title = "分店名称", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "0", editable = "", styler = "", orderIndex = 1, operId = "" },
                new t_sys_grid_column_setting() { flag = "PosUpgradeDateTimeSetGrid", field = "up_flag", title = "状态", width = 150, align = "left", halign = "center", formatter = "upFlag", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "0", editable = "", styler = "", orderIndex = 2, operId = "" },
                new t_sys_grid_column_setting() { flag = "PosUpgradeDateTimeSetGrid", field = "upgrade_time", title = "升级时间", width = 230, align = "left", halign = "center", formatter = "upgradeDate", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "0", editable = "", styler = "", orderIndex = 2, operId = "" },
                new t_sys_grid_column_setting() { flag = "PosUpgradeDateTimeSetGrid", field = "area_name", title = "所属区域", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "0", editable = "", styler = "", orderIndex = 2, operId = "" },
                new t_sys_grid_column_setting() { flag = "PosUpgradeDateTimeSetGrid", field = "oper_id", title = "操作人", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "0", editable = "", styler = "", orderIndex = 3, operId = "" },
                new t_sys_grid_column_setting() { flag = "PosUpgradeDateTimeSetGrid", field = "oper_date", title = "操作时间", width = 100, align = "left", halign = "center", formatter = "dateNotBySetting", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "0", editable = "", styler = "", orderIndex = 4, operId = "" },
                new t_sys_grid_column_setting() { flag = "PosUpgradeDateTimeSetGrid", field = "memo", title = "备注", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "0", editable = "", styler = "", orderIndex = 2, operId = "" }
            };
            return setting;
        }
    }
}
