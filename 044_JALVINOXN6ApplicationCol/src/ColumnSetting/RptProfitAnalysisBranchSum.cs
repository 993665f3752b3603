/*
 * Provides four column definitions for the RptProfitAnalysisBranchSum grid: branch code, branch
 * name, sale_way and sale_qty. All four set sortable to "1", hidden to "0" and isPrint to "1".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptProfitAnalysisBranchSum : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex starts at 1 here rather than 0, and the last two entries both carry
            // orderIndex 3. Only sale_qty is right aligned and uses the qty formatter; the other
            // three are left aligned with no formatter.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
               new  t_sys_grid_column_setting(){flag="RptProfitAnalysisBranchSum",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptProfitAnalysisBranchSum",field="branch_name",title="分店名称",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptProfitAnalysisBranchSum",field="sale_way",title="经营方式",width=60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptProfitAnalysisBranchSum",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
            };


            // A new list is built and returned on every call.
            return list;

        }
    }
}
