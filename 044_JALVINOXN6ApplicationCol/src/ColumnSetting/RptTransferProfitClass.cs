/*
 * Supplies the three-column layout tagged "RptTransferProfitClass": category code and category
 * name as left-aligned text, then sale quantity right-aligned with the qty formatter. Get builds a
 * new list on every call, so a caller can change it without affecting later calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptTransferProfitClass : IColumnSettings
    {

        #region DynamicGetColSettings
        public List<t_sys_grid_column_setting> Get()
        {
          // All three entries are 80 wide, with sortable "1", hidden "0" and isPrint "1". Their
          // orderIndex values 0, 1, 2 follow list order.
          List<t_sys_grid_column_setting> g_col = new List<t_sys_grid_column_setting>()
{
new t_sys_grid_column_setting(){flag= "RptTransferProfitClass", field="item_clsno", title="类别编号", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTransferProfitClass", field="item_clsname", title="类别名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTransferProfitClass", field="sale_qty", title="销售数量", width=80, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId="" }

};

            return g_col;
       }

        #endregion


   }


}
