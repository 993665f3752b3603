/*
 * Gives the three-column layout for a service fee branch grid under the flag
 * "ServiceFeeBranchGrid": branch code, branch name and region. Get returns a new list on each
 * call.
 */
using System.Collections.Generic;
using System.Web;
using JALVINO.XN6.Entity;
using System.Web.Script.Serialization;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Col.DataReportSrv;
using JALVINO.XN6.Application.Col.DataReportSrv.Interface;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class ServiceFeeBranchGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // All three columns set sortable to "0", and orderIndex 0 to 2 follows the list order.
            // Widths total 100+200+150 = 450, with branch_name the widest.
            List<t_sys_grid_column_setting> Cols = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="ServiceFeeBranchGrid",field="branch_no",title="分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ServiceFeeBranchGrid",field="branch_name",title="分店名称",width=200,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ServiceFeeBranchGrid",field="branch_clsname",title="区域",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            };
            return Cols;
        }
    }
}
