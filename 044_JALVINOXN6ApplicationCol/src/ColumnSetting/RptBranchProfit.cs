using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Column layout for the inter-branch transfer-profit grid. branch_* is the sending branch and
    /// d_branch_* is the requesting branch.
    /// </summary>
    public class RptBranchProfit : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list each time it is called.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0..3, then 6 and 11. The gaps let columns be placed between the two
            // quantity columns without renumbering.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
             
new t_sys_grid_column_setting(){
 // All six entries share this flag. Keep it identical when adding columns.
 flag="RptBranchProfit",
field="branch_no",
title="发货分店编码",
width=80,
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
 flag="RptBranchProfit",
field="branch_name",
title="发货分店名称",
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
 flag="RptBranchProfit",
field="d_branch_no",
title="要货分店编码",
width=80,
align="left",
halign="center",
formatter="",
editor="",
sortable="1",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=2,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchProfit",
field="d_branch_name",
title="要货分店名称",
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
orderIndex=3,
editable="",
operId=""
},
                 
new t_sys_grid_column_setting(){
 flag="RptBranchProfit",
field="mo_qty",
title="调出数量",
width=90,
align="right",
halign="center",
formatter="qty",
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
 flag="RptBranchProfit",
field="mi_qty",
title="调入数量",
width=90,
align="right",
halign="center",
formatter="qty",
editor="",
sortable="1",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=11,
editable="",
operId=""
},
            };

            // Returns the two branch pairs and the transfer-out and transfer-in quantities, both
            // using the qty formatter.
            return list;
        }
    }
}
