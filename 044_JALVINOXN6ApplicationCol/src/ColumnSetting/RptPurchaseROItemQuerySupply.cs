/*
 * Supplies the fixed column list for a purchase-return statistics report grouped by supplier,
 * returned through IColumnSettings as six t_sys_grid_column_setting records built from literals.
 * It follows the same layout as the brand list, except that supplier code and name take the first
 * two positions.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 按供应商进退货统计大类列
    /// </summary>
    public class RptPurchaseROItemQuerySupply : IColumnSettings
    {
        /// <summary>
        /// A new list is returned on each call, never null and never shared between callers.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All six columns are visible and printed. Their widths are 90+150+80+80+109+196 = 705
            // and their orderIndex values are 0, 1, 2, 4, 6 and 7, so list order and sort order
            // agree.
            List<t_sys_grid_column_setting> columnSettingList = new List<t_sys_grid_column_setting>() { 
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQuerySupply",field = "supcust_no",title = "供应商编码",width = 90,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQuerySupply",field = "sup_name",title = "供应商名称",width = 150,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQuerySupply",field = "return_qty",title = "退货数量",width = 80,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQuerySupply",field = "send_qty",title = "退货赠品数量",width = 80,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQuerySupply",field = "item_clsno",title = "大类编码",width = 109,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQuerySupply",field = "item_clsname",title = "大类名称",width = 196,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""}
            };
            // All six entries carry flag "RptPurchaseROItemQuerySupply".
            return columnSettingList;
        }
    }
}
