/*
 * Supplies the fixed column list for a purchase-return statistics report grouped by class,
 * returned through IColumnSettings as four t_sys_grid_column_setting records built from literals,
 * with no input or shared state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 按类统计进退货统计列
    /// </summary>
    public class RptPurchaseROItemQueryClass : IColumnSettings
    {
        /// <summary>
        /// A new list is created on each call, so the result is never null and is not shared
        /// between callers.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The four entries are class code and name, return quantity and return-gift quantity.
            // All are visible and printed, with widths 120+150+109+80 = 459 and orderIndex values
            // 0, 1, 2 and 4.
            List<t_sys_grid_column_setting> columnSettingList = new List<t_sys_grid_column_setting>() { 
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQueryClass",field = "item_clsno",title = "类别",width = 120,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQueryClass",field = "item_clsname",title = "类别名称",width = 150,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQueryClass",field = "return_qty",title = "退货数量",width = 109,halign = "center",align = "left",formatter = "qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQueryClass",field = "send_qty",title = "退货赠品数量",width = 80,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""}
            };
            // All entries share flag "RptPurchaseROItemQueryClass".
            return columnSettingList;
        }
    }
}
