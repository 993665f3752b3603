using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Column layout for the branch receivables-due grid. Each entry carries the same flag value as
    /// its class name, so a renamed class leaves the flag untouched unless it is changed here too.
    /// </summary>
    public class RptBranchFundsQueryMaturityAccount : IColumnSettings
    {
        /// <summary>
        /// Builds a new list on every call, so a caller may add, remove or reorder entries without
        /// touching what later callers get.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1, then jumps to 4..9. Positions 2 and 3 are left free, so a
            // column inserted there will not shift the indexes that follow.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {

                new t_sys_grid_column_setting(){
                    // The flag must be identical on every entry in this list. A typo in a single
                    // entry splits it off from the rest of the layout.
                    flag="RptBranchFundsQueryMaturityAccount",
                    field="branch_no",
                    title="分店编码",
                    width=90,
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

                new t_sys_grid_column_setting(){
                    flag="RptBranchFundsQueryMaturityAccount",
                    field="branch_name",
                    title="分店名称",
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

                new t_sys_grid_column_setting(){
                    flag="RptBranchFundsQueryMaturityAccount",
                    field="voucher_no",
                    title="单号",
                    width=140,
                    align="left",
                    halign="center",
                    formatter="sheetNo",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                },

                new t_sys_grid_column_setting(){
                    flag="RptBranchFundsQueryMaturityAccount",
                    field="should_amt",
                    title="应收金额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=5,
                    editable="",
                    operId=""
                },

                new t_sys_grid_column_setting(){
                    flag="RptBranchFundsQueryMaturityAccount",
                    field="already_amt",
                    title="已收金额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                },

                new t_sys_grid_column_setting(){
                    flag="RptBranchFundsQueryMaturityAccount",
                    field="already_amt2",
                    title="优惠金额",
                    width=120,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=7,
                    editable="",
                    operId=""
                },

                new t_sys_grid_column_setting(){
                    flag="RptBranchFundsQueryMaturityAccount",
                    field="no_pay_amt",
                    title="未收金额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=8,
                    editable="",
                    operId=""
                },

                new t_sys_grid_column_setting(){
                    flag="RptBranchFundsQueryMaturityAccount",
                    field="acc_date",
                    title="应收日期",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="date",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=9,
                    editable="",
                    operId=""
                },
                
            };
            // The list holds eight columns. Entries whose sortable or checkbox value is "" differ
            // from those set to "0", so keep that distinction when copying an entry.
            return list;
        }
    }
}
