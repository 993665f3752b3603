/*
 * Supplies the three-column layout tagged "RptTransferProfitBrand": brand code and brand name as
 * left-aligned text, then sale quantity right-aligned with the qty formatter. A new list is built
 * on each Get call, so callers may change it without affecting later calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptTransferProfitBrand : IColumnSettings
    {

        #region DynamicGetColSettings
        public List<t_sys_grid_column_setting> Get()
        {
          // This has the same shape as the branch, class and item variants, and only the first two
          // fields differ. orderIndex follows list order 0, 1, 2, and every entry has sortable
          // "1".
          List<t_sys_grid_column_setting> g_col = new List<t_sys_grid_column_setting>()
{
new t_sys_grid_column_setting(){flag= "RptTransferProfitBrand", field="item_brand", title="品牌编号", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTransferProfitBrand", field="item_brandname", title="品牌名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTransferProfitBrand", field="sale_qty", title="销售数量", width=80, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId="" }

};

            return g_col;
       }

        #endregion


   }


}
