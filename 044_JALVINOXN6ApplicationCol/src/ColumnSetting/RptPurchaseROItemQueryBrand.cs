/*
 * Supplies the fixed column list for a purchase-return statistics report grouped by brand,
 * returned through IColumnSettings. Get builds six t_sys_grid_column_setting records from literals
 * with no input or shared state. The columns are brand code and name, the return quantity and
 * return-gift quantity, then major class code and name.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 按品牌查询进退货统计报表
    /// </summary>
    public class RptPurchaseROItemQueryBrand : IColumnSettings
    {
        /// <summary>
        /// A new list is built on every call, so the method cannot fail or return null, and callers
        /// may modify the result freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All six entries are visible and printed. Their widths sum to 90+150+80+80+109+196 =
            // 705, and their orderIndex values are 0, 1, 2, 4, 6 and 7 in list order.
            List<t_sys_grid_column_setting> columnSettingList = new List<t_sys_grid_column_setting>() { 
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQueryBrand",field = "item_brand",title = "品牌编码",width = 90,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQueryBrand",field = "item_brandname",title = "品牌名称",width = 150,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQueryBrand",field = "return_qty",title = "退货数量",width = 80,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQueryBrand",field = "send_qty",title = "退货赠品数量",width = 80,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQueryBrand",field = "item_clsno",title = "大类编码",width = 109,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQueryBrand",field = "item_clsname",title = "大类名称",width = 196,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""}
            };
            // Every entry carries flag "RptPurchaseROItemQueryBrand".
            return columnSettingList;
        }
    }
}
