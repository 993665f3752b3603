/*
 * Supplies eight fixed column definitions for the listing grid flagged "TIQueryGrid": sheet
 * number, approval state, two branch names, operator, operation date, approver and memo. Get takes
 * no input, builds every entry anew on each call and returns them in a new list, so no state is
 * shared. No entry sets an editor or editable value. Field names, widths and order match
 * TNQueryGrid entry for entry; only the flag and the two branch titles differ. TOQueryGrid has the
 * same eight plus one extra column.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with a single stateless Get. Each of the eight entries repeats
    /// "TIQueryGrid" as its flag, so that text has to change in every entry if the class is copied.
    /// </summary>
    public class TIQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Always returns the same eight entries, never an empty list or null. Callers own fresh
        /// objects they can change freely. The widths total 139+68+100+100+64+110+64+172 = 817.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // List order follows orderIndex ascending: 0, 1, 3, 7, 8, 9, 10, 11. Indexes 2 and 4
            // to 6 are unused, so a column placed there needs no renumbering. sortable is "1" only
            // on the first four entries (sheet_no, approved, branch_name, d_branch_name) and empty
            // on the rest.
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // Switch-like properties are strings: hidden is "0" and isPrint is "1" on
                    // every entry, while checkbox, styler and operId are empty. sheet_no, approved
                    // and oper_date are the only columns with formatters ("sheetNo", "approved",
                    // "date"). approved is the only column centred in its cells as well as its
                    // header.
                    flag ="TIQueryGrid",
                    field ="sheet_no",
                    title ="单号",
                    width =139,
                    align ="left",
                    halign ="center",
                    formatter ="sheetNo",
                    editor ="",
                    sortable ="1",
                    hidden ="0",
                    checkbox ="",
                    isPrint ="1",
                    styler ="",
                    orderIndex =0,
                    editable ="",
                    operId =""
                },
                new t_sys_grid_column_setting()
                {
                    flag ="TIQueryGrid",
                    field ="approved",
                    title ="审核状态",
                    width =68,
                    align ="center",
                    halign ="center",
                    formatter ="approved",
                    editor ="",
                    sortable ="1",
                    hidden ="0",
                    checkbox ="",
                    isPrint ="1",
                    styler ="",
                    orderIndex =1,
                    editable ="",
                    operId =""
                },
                new t_sys_grid_column_setting()
                {
                    flag ="TIQueryGrid",
                    field ="branch_name",
                    title ="发放仓库",
                    width =100,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    editor ="",
                    sortable ="1",
                    hidden ="0",
                    checkbox ="",
                    isPrint ="1",
                    styler ="",
                    orderIndex =3,
                    editable ="",
                    operId =""
                },
                new t_sys_grid_column_setting()
                {
                    flag ="TIQueryGrid",
                    field ="d_branch_name",
                    title ="领用分店",
                    width =100,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    editor ="",
                    sortable ="1",
                    hidden ="0",
                    checkbox ="",
                    isPrint ="1",
                    styler ="",
                    orderIndex =7,
                    editable ="",
                    operId =""
                },
                new t_sys_grid_column_setting()
                {
                    flag ="TIQueryGrid",
                    field ="oper_name",
                    title ="操作员",
                    width =64,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    editor ="",
                    sortable ="",
                    hidden ="0",
                    checkbox ="",
                    isPrint ="1",
                    styler ="",
                    orderIndex =8,
                    editable ="",
                    operId =""
                },
                new t_sys_grid_column_setting()
                {
                    flag ="TIQueryGrid",
                    field ="oper_date",
                    title ="操作日期",
                    width =110,
                    align ="left",
                    halign ="center",
                    formatter ="date",
                    editor ="",
                    sortable ="",
                    hidden ="0",
                    checkbox ="",
                    isPrint ="1",
                    styler ="",
                    orderIndex =9,
                    editable ="",
                    operId =""
                },
                new t_sys_grid_column_setting()
                {
                    flag ="TIQueryGrid",
                    field ="confirm_manName",
                    title ="审核人",
                    width =64,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    editor ="",
                    sortable ="",
                    hidden ="0",
                    checkbox ="",
                    isPrint ="1",
                    styler ="",
                    orderIndex =10,
                    editable ="",
                    operId =""
                },
                new t_sys_grid_column_setting()
                {
                    flag ="TIQueryGrid",
                    field ="memo",
                    title ="备注",
                    width =172,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    editor ="",
                    sortable ="",
                    hidden ="0",
                    checkbox ="",
                    isPrint ="1",
                    styler ="",
                    orderIndex =11,
                    editable ="",
                    operId =""
                },
            };
            // Returns the newly built list; nothing else keeps a reference to it.
            return result;
        }
    }
}
