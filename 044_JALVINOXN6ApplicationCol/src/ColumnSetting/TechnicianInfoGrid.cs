/*
 * Supplies the fixed column layout for a technician list grid. Get builds six
 * t_sys_grid_column_setting rows, all flagged "TechnicianInfoGrid", and returns them without
 * keeping any state between calls.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields; its only member is Get.
    /// </summary>
    public class TechnicianInfoGrid : IColumnSettings
    {
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // technician_no is the only column with the editLink formatter. deduct_amt is the only
            // right-aligned column and uses the amount formatter. Every row is visible, sortable
            // and printable, and every header is centred.
            var columnS = new List<JALVINO.XN6.Entity.t_sys_grid_column_setting>(){
                                          new Entity.t_sys_grid_column_setting { flag="TechnicianInfoGrid", field="technician_no", title="编号",width=110,align="left",halign="center",formatter="editLink",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="TechnicianInfoGrid", field="technician_name", title="姓名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="TechnicianInfoGrid", field="branch_name", title="所属门店",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="TechnicianInfoGrid", field="grade_name", title="技艺级别",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="TechnicianInfoGrid", field="deduct_amt", title="服务提成金额",width=130,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                                          new Entity.t_sys_grid_column_setting { flag="TechnicianInfoGrid", field="memo", title="备注",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0", checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                                         };
            // A new list and new objects come back on each call, so edits a caller makes stay
            // local to that result.
            return columnS;

        }
    }
}
