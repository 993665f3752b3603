/*
 * Supplies the fixed column list for a supplier-by-major-class purchase report through
 * IColumnSettings. Get builds ten t_sys_grid_column_setting records from literals, reads no state
 * and needs no call order. Supplier code and name come first, then class code and name, the
 * reference tax rate, four quantity columns and the tax amount.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 供应商商品统计大类报表
    /// </summary>
    public class RptPurchaseItemQuerySupplyBigClass : IColumnSettings
    {
        /// <summary>
        /// No input, no branching and a new list on every call, so the result is never null and is
        /// never shared between callers.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every entry has hidden "0" and isPrint "1", so all ten columns are shown and
            // printed. Their widths total 90+160+90+160 for the text columns plus six numeric
            // columns of 80 each, giving 980. Text columns use an empty formatter and left
            // alignment. Numeric ones align right and use "rate" for tax, "qty" for the four
            // quantities and "amount" for sub_amt_tax. The orderIndex values are 0 to 4, then 6,
            // 7, 8, 14 and 15, so they are sort keys and not positions.
            List<t_sys_grid_column_setting> columnSettingList = new List<t_sys_grid_column_setting>() { 
                new t_sys_grid_column_setting  {flag = "RptPurchaseItemQuerySupplyBigClass",field = "supcust_no",title = "供应商编码",width = 90,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseItemQuerySupplyBigClass",field = "sup_name",title = "供应商名称",width = 160,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseItemQuerySupplyBigClass",field = "item_clsno",title = "类别编码",width = 90,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseItemQuerySupplyBigClass",field = "item_clsname",title = "类别名称",width = 160,halign = "center",align = "left",formatter = "",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseItemQuerySupplyBigClass",field = "tax",title = "参考税率",width = 80,halign = "center",align = "right",formatter = "rate",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseItemQuerySupplyBigClass",field = "sub_qty",title = "小计数量",width = 80,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseItemQuerySupplyBigClass",field = "pi_qty",title = "进货数量",width = 80,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseItemQuerySupplyBigClass",field = "return_qty",title = "退货数量",width = 80,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseItemQuerySupplyBigClass",field = "give_qty",title = "赠送数量",width = 80,halign = "center",align = "right",formatter = "qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting  {flag = "RptPurchaseItemQuerySupplyBigClass",field = "sub_amt_tax",title = "税额",width = 80,halign = "center",align = "right",formatter = "amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""}
            };
            // Each of the ten entries carries flag "RptPurchaseItemQuerySupplyBigClass".
            return columnSettingList;
        }
    }
}
