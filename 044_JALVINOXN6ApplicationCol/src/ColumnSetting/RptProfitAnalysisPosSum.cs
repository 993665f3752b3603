/*
 * Builds a hard-coded list of six t_sys_grid_column_setting records, all carrying the flag
 * "RptProfitAnalysisPosSum", that describe one grid's columns. Going by their Chinese titles, the
 * columns are branch code, branch name, sales voucher number, cashier, remark and business mode.
 * Nothing is read from storage and no state survives between calls, because Get constructs every
 * object inline and returns it at once.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields and has only the implicit constructor, so every instance yields the same
    /// layout. It is typed as IColumnSettings like the sibling column-setting classes, which share
    /// this shape but differ in flag and fields.
    /// </summary>
    public class RptProfitAnalysisPosSum : IColumnSettings
    {
        /// <summary>
        /// Takes no arguments and does no lookups, so there is no empty or failing input to handle.
        /// Editing a value here changes what every caller of Get receives.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The entries appear in the order branch_no, branch_name, voucher_no, oper_id, memo,
            // sale_way, with orderIndex 1, 2, 3, 4, 20 and 3. List position and orderIndex
            // therefore diverge for the last two entries, so a change to column order has to
            // account for both.
            var columnSettings = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // Apart from field, title, width, align and orderIndex, all six entries carry
                    // the same values: halign "center", sortable "1", hidden "0", checkbox "0",
                    // isPrint "1", and empty strings for formatter, editor, styler, editable and
                    // operId. Widths are 80 for both branch columns, 150 for voucher_no, 90 for
                    // oper_id and memo, and 60 for sale_way. oper_id and memo are right-aligned
                    // and the other four are left-aligned.
                    flag = "RptProfitAnalysisPosSum",
                    field = "branch_no",
                    title = "分店编码",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                    
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisPosSum",
                    field = "branch_name",
                    title = "分店名称",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                    
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisPosSum",
                    field = "voucher_no",
                    title = "销售单号",
                    width = 150,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                    
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisPosSum",
                    field = "oper_id",
                    title = "收银员",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                    
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisPosSum",
                    field = "memo",
                    title = "备注",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 20,
                    editable = "",
                    operId = ""
                    
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisPosSum",
                    field = "sale_way",
                    title = "经营方式",
                    width = 60,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                },
            };

            // Returns the list built in this call, so a caller that adds, removes or edits entries
            // changes only its own result and not what the next call returns.
            return columnSettings;
        }
    }
}
