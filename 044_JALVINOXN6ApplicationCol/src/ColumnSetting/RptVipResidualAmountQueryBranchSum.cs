/*
 * Builds a two-column layout for a per-branch balance summary: branch_name, then residual_amt with
 * the "amount" formatter. Both columns are sortable and printable, and each Get call returns a new
 * list.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public class RptVipResidualAmountQueryBranchSum : IColumnSettings
  {
    public List<t_sys_grid_column_setting> Get()
    {
      // orderIndex 0 and 1 follow list order, and both rows use the flag
      // "RptVipResidualAmountQueryBranchSum".
      List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting>()
            {
              new t_sys_grid_column_setting(){ flag="RptVipResidualAmountQueryBranchSum",field="branch_name",title="发卡分店",width=100,align="left",                halign="center",formatter="",           editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="" },
              new t_sys_grid_column_setting(){ flag="RptVipResidualAmountQueryBranchSum",field="residual_amt",title="余额",width=90,align="right",                halign="center",formatter="amount",     editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="" }
            };

      return columnSettings;
    }
  }
}
