/*
 * Returns a fixed four-column layout for the grid keyed "ReceptionSheetNoGrid", showing
 * reception_no, branch_no, branch_name and memo. Get is the only member; it keeps no state, and
 * each call builds the same list from literals.
 */
using System.Collections.Generic;
using JalviNo.eShop.FrameWorkLib.Basic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields, so every instance yields an identical layout.
    /// </summary>
    public class ReceptionSheetNoGrid : IColumnSettings
    {
        /// <summary>
        /// A new list is built per call, so callers may change the result without affecting later
        /// calls. None of the four columns sets a formatter, editor or sortable value, and all have
        /// hidden "0" and isPrint "1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> columnSettingsList = new List<t_sys_grid_column_setting>()
            {
               new t_sys_grid_column_setting
               {
                   // The flag literal is repeated on each entry and must be edited in all four if
                   // it changes. orderIndex runs 0, 1, 1, 4: branch_no and branch_name share 1, so
                   // only their list position, with branch_no first, tells them apart.
                   flag = "ReceptionSheetNoGrid",
                   field = "reception_no",
                   title = "接待单号",
                   width = 150,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 0,
                   editable = "",
                   operId = ""
               },

               new t_sys_grid_column_setting
               {
                   flag = "ReceptionSheetNoGrid",
                   field = "branch_no",
                   title = "门店编码",
                   width = 100,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 1,
                   editable = "",
                   operId = ""
               },
               new t_sys_grid_column_setting
               {
                   flag = "ReceptionSheetNoGrid",
                   field = "branch_name",
                   title = "门店名称",
                   width = 100,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 1,
                   editable = "",
                   operId = ""
               },

               new t_sys_grid_column_setting
               {
                   flag = "ReceptionSheetNoGrid",
                   field = "memo",
                   title = "备注",
                   width = 160,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 4,
                   editable = "",
                   operId = ""
               }
            };
            // Widths are 150+100+100+160, so the four columns take 510 units in total.
            return columnSettingsList;
        }
    }
}
