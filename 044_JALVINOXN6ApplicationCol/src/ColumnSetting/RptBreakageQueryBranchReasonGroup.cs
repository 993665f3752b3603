/*
 * Supplies four grid columns flagged RptBreakageQueryBranchReasonGroup: branch code and name,
 * reason, and the breakage quantity formatted as qty. Get rebuilds them from literals on each call
 * through IColumnSettings.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    public class RptBreakageQueryBranchReasonGroup : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The branch_name row differs from the others. It has editor "span" and width 103, and
            // its sortable and checkbox are empty strings where the other rows use "0". Code that
            // reads those flags will see a different value for it. orderIndex runs 0 to 3.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="RptBreakageQueryBranchReasonGroup",field="branch_no",title="门店编号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBreakageQueryBranchReasonGroup",field="branch_name",title="门店名称",width=103,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBreakageQueryBranchReasonGroup",field="reason",title="原因",width=200,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="" },
                new t_sys_grid_column_setting(){ flag="RptBreakageQueryBranchReasonGroup",field="real_qty",title="报损数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="" }
            };
            // Each call hands the caller a new list.
            return list;
        }
    }
}
