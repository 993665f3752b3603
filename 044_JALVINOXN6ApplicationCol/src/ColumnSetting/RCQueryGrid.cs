/*
 * Supplies a fixed column layout for the grid keyed "RCQueryGrid". One parameterless Get call
 * builds nine t_sys_grid_column_setting records from literals. Each record gives the field a
 * column shows, its header title, width, cell and header alignment, formatter name, sort and print
 * flags, and a position index. Data only flows outward: there is no stored state, no input and no
 * required order of calls. Nearly every property is a string rather than a bool or enum, so flags
 * such as sortable, hidden and isPrint hold text values like "1", "0" or empty.
 */
using System.Collections.Generic;
using JalviNo.eShop.FrameWorkLib.Basic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields and no constructor logic, so every instance
    /// returns the same layout and creating or reusing instances makes no difference.
    /// </summary>
    public class RCQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Builds a new list on every call, so a caller can reorder, filter or edit the returned
        /// entries without changing what the next call returns. It takes no input, has no branch
        /// and cannot return null or an empty list; the result always holds nine entries.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are listed in display order, and each orderIndex equals its list position,
            // from 0 for sheet_no to 8 for memo. To keep that match when inserting a column at
            // position 3, the new entry gets orderIndex 3, and sheet_amt and every entry after it
            // move up by 1.
            List<t_sys_grid_column_setting> columnSettingsList = new List<t_sys_grid_column_setting>()
            {

               new t_sys_grid_column_setting
               {
                   // Every entry repeats the literal flag "RCQueryGrid", which matches the class
                   // name only as text: renaming the class leaves the flag untouched, and changing
                   // the flag means editing all nine entries. Only sheet_no, approved, sheet_amt
                   // and oper_date name a formatter; the other five leave it empty. sortable is
                   // "1" for six fields and empty for oper_name, confirm_manName and memo.
                   flag = "RCQueryGrid",
                   field = "sheet_no",
                   title = "单号",
                   width = 139,
                   align = "left",
                   halign = "center",
                   formatter = "sheetNo",
                   editor = "",
                   sortable = "1",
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
                   flag = "RCQueryGrid",
                   field = "branch_name",
                   title = "所属机构",
                   width = 139,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "1",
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
                   flag = "RCQueryGrid",
                   field = "approved",
                   title = "审核状态",
                   width = 68,
                   align = "center",
                   halign = "center",
                   formatter = "approved",
                   editor = "",
                   sortable = "1",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 2,
                   editable = "",
                   operId = ""
               },

               new t_sys_grid_column_setting
               {
                   flag = "RCQueryGrid",
                   field = "sheet_amt",
                   title = "单据金额",
                   width = 118,
                   align = "left",
                   halign = "center",
                   formatter = "amount",
                   editor = "",
                   sortable = "1",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 3,
                   editable = "",
                   operId = ""
               },

               new t_sys_grid_column_setting
               {
                   flag = "RCQueryGrid",
                   field = "sup_name",
                   title = "客户",
                   width = 176,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "1",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 4,
                   editable = "",
                   operId = ""
               },

               new t_sys_grid_column_setting
               {
                   flag = "RCQueryGrid",
                   field = "oper_name",
                   title = "操作员",
                   width = 58,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 5,
                   editable = "",
                   operId = ""
               },

               new t_sys_grid_column_setting
               {
                   flag = "RCQueryGrid",
                   field = "oper_date",
                   title = "操作日期",
                   width = 107,
                   align = "center",
                   halign = "center",
                   formatter = "date",
                   editor = "",
                   sortable = "1",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 6,
                   editable = "",
                   operId = ""
               },

               new t_sys_grid_column_setting
               {
                   flag = "RCQueryGrid",
                   field = "confirm_manName",
                   title = "审核人",
                   width = 64,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 7,
                   editable = "",
                   operId = ""
               },

               new t_sys_grid_column_setting
               {
                   flag = "RCQueryGrid",
                   field = "memo",
                   title = "备注",
                   width = 172,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 8,
                   editable = "",
                   operId = ""
               }
            };
            // Widths total 139+139+68+118+176+58+107+64+172 = 1041 units across the nine columns,
            // a figure to recheck after resizing or adding entries. approved and oper_date are the
            // only centre-aligned cells; sheet_amt uses the amount formatter but stays
            // left-aligned.
            return columnSettingsList;
        }
    }
}
