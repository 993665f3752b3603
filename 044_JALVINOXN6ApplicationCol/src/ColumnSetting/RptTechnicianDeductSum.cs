/*
 * Provides the six-column layout for the RptTechnicianDeductSum report. Each Get call builds a new
 * list of t_sys_grid_column_setting entries flagged "RptTechnicianDeductSum" and returns it
 * through IColumnSettings.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptTechnicianDeductSum : IColumnSettings
    {
        /// <summary>
        /// Uses only literals, so it takes no input and has no failure path.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 5 in list order. branch_no and branch_name set sortable and
            // checkbox to "0", while the four technician entries leave both as empty strings.
            // deduct_amt is the one right-aligned entry, with formatter "amount". All six keep
            // hidden "0" and isPrint "1".
            List<Entity.t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() {
                new Entity.t_sys_grid_column_setting(){flag="RptTechnicianDeductSum", field="branch_no", title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptTechnicianDeductSum", field="branch_name", title="分店名称",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptTechnicianDeductSum", field="technician_no", title="技师编码",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptTechnicianDeductSum", field="technician_name", title="姓名",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptTechnicianDeductSum", field="grade_name", title="技艺级别",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptTechnicianDeductSum", field="deduct_amt", title="提成金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""}
            };
            // Returns the freshly built list to the caller, which owns it.
            return list;
        }
    }
}
