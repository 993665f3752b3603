/*
 * Supplies the three-column layout tagged "RptTransferProfitBranch": branch number and branch name
 * as left-aligned text, then sale quantity right-aligned with the qty formatter. Each Get call
 * returns a newly built list, so the caller owns it and may change it.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptTransferProfitBranch : IColumnSettings
    {

        #region DynamicGetColSettings
        public List<t_sys_grid_column_setting> Get()
        {
          // orderIndex is 0, 1, 2, matching list order. All three columns are 80 wide, with
          // sortable "1", hidden "0" and isPrint "1".
          List<t_sys_grid_column_setting> g_col = new List<t_sys_grid_column_setting>()
{
new t_sys_grid_column_setting(){flag= "RptTransferProfitBranch", field="branch_no", title="分店编号", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTransferProfitBranch", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTransferProfitBranch", field="sale_qty", title="销售数量", width=80, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId="" }

};

            return g_col;
       }

        #endregion


   }


}
