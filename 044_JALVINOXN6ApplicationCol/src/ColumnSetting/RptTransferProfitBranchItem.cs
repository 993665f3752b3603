/*
 * Supplies the column layout for the per-branch, per-item grid tagged
 * "RptTransferProfitBranchItem". The columns are branch, item, sale quantity, then category and
 * brand. Get keeps no state and builds a new list of seven records on each call, so the caller
 * owns what it gets back.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptTransferProfitBranchItem : IColumnSettings
    {

        #region DynamicGetColSettings
        public List<t_sys_grid_column_setting> Get()
        {
          // Only sale_qty is numeric, right-aligned with the qty formatter; all other columns are
          // left-aligned text with no formatter. orderIndex goes 0 to 4, then jumps to 8 and 9 for
          // category and brand, so it still rises with list order.
          List<t_sys_grid_column_setting> g_col = new List<t_sys_grid_column_setting>()
{
new t_sys_grid_column_setting(){flag= "RptTransferProfitBranchItem", field="branch_no", title="分店编号", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTransferProfitBranchItem", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTransferProfitBranchItem", field="item_no", title="货号", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTransferProfitBranchItem", field="item_name", title="品名", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTransferProfitBranchItem", field="sale_qty", title="销售数量", width=80, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTransferProfitBranchItem", field="item_clsname", title="类别", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTransferProfitBranchItem", field="item_brandname", title="品牌", width=90, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="", operId="" }

};

            // item_brandname is the only entry with sortable "0" and the only one 90 wide. The
            // other six have sortable "1" and width 80.
            return g_col;
       }

        #endregion


   }


}
