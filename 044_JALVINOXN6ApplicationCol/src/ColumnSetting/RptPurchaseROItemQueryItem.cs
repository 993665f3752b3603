/*
 * Supplies the fixed column list for a purchase-return statistics report grouped by single item,
 * returned through IColumnSettings. Get builds nine t_sys_grid_column_setting records from
 * literals, with no input, state or required call order. Item number, name, self-assigned code and
 * class come first, then the two return quantities, then supplier number and name.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 按单品进退货统计列
    /// </summary>
    public class RptPurchaseROItemQueryItem : IColumnSettings
    {
        /// <summary>
        /// Builds a new list on each call from literal values, so it cannot fail or return null,
        /// and changes made by one caller do not reach another.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All nine entries have hidden "0" and isPrint "1". Their widths total
            // 90+200+90+120+196 for the item and class columns, plus 80+80 for the quantities and
            // 80+150 for the supplier columns, giving 1086. The orderIndex values go 0 to 5, then
            // 7, 9 and 10, matching list order.
            List<t_sys_grid_column_setting> columnSettingList = new List<t_sys_grid_column_setting>() { 
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQueryItem",field = "item_no",title = "货号",width = 90,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQueryItem",field = "item_name",title = "品名",width = 200,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQueryItem",field = "item_subno",title = "自编码",width = 90,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQueryItem",field = "item_clsno",title = "类别",width = 120,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQueryItem",field = "item_clsname",title = "类别名称",width = 196,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQueryItem",field = "return_qty",title = "退货数量",width = 80,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQueryItem",field = "send_qty",title = "退货赠品数量",width = 80,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQueryItem",field = "main_supcust",title = "供应商编号",width = 80,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseROItemQueryItem",field = "sup_name",title = "供应商名称",width = 150,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""}
            };
            // Every entry carries flag "RptPurchaseROItemQueryItem".
            return columnSettingList;
        }
    }
}
