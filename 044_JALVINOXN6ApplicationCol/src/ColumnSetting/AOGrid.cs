/*
 * Supplies the built-in column layout for the grid tagged "AOGrid". Get builds and returns four
 * column setting records, for a fee code, fee name, fee amount and memo column, with orderIndex 0
 * to 3 matching their position in the list. Every value is fixed in code, and each call builds a
 * new list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, so this layout is obtained through that interface's Get method.
    /// </summary>
    public class AOGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Yes/no settings are strings, "0" or "1" where set and empty where unset. Only
            // fee_amount has editable "1" and the "amount" formatter. Memo leaves sortable empty
            // where the other columns use "0".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){
                     // Every record carries this same flag value. When adding a column, keep the
                     // flag identical and give the new entry the next orderIndex, 4.
                     flag ="AOGrid",
                     field= "fee_code",
                     title="费用代码",
                     width=139,
                     align="left",
                     halign="center",
                     formatter = "",
                     editor = "editorFee",
                     sortable ="0",
                     hidden = "0",
                     checkbox = "",
                     isPrint = "1",
                     styler = "",
                     orderIndex  = 0,
                     editable="",
                     operId=""
                },
                new t_sys_grid_column_setting(){
                     flag ="AOGrid",
                     field= "fee_name",
                     title="费用名称",
                     width=120,
                     align="left",
                     halign="center",
                     formatter = "",
                     editor = "span",
                     sortable ="0",
                     hidden = "0",
                     checkbox = "",
                     isPrint = "1",
                     styler = "",
                     orderIndex  = 1,
                     editable="",
                     operId=""
                },
                new t_sys_grid_column_setting(){
                     flag ="AOGrid",
                     field= "fee_amount",
                     title="费用金额",
                     width=120,
                     align="center",
                     halign="center",
                     formatter = "amount",
                     editor = "editorAmount",
                     sortable ="0",
                     hidden = "0",
                     checkbox = "",
                     isPrint = "1",
                     styler = "",
                     orderIndex  = 2,
                     editable="1",
                     operId=""
                },
                new t_sys_grid_column_setting(){
                    flag ="AOGrid",
                     field= "memo",
                     title="备注",
                     width=172,
                     align="left",
                     halign="center",
                     formatter = "",
                     editor = "edMemoText",
                     sortable ="",
                     hidden = "0",
                     checkbox = "",
                     isPrint = "1",
                     styler = "",
                     orderIndex  = 3,
                     editable="",
                     operId=""
                }
            };
            // Nothing is cached, so a caller can change the returned objects without affecting
            // later calls.
            return list;

        }
    }
}
