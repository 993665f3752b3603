/*
 * Appends the "ZIGrid" delivery-price column after the base class's columns and picks its editor
 * from the zi_price_alter setting. When item_multi_unit is "1", it also appends four multi-unit
 * columns. Both settings are read through one SysSettingService at the start of the call. The
 * price column is appended before the multi-unit columns, so it sits first among this class's
 * additions.
 */
using JALVINO.XN6.Domain.DCM.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    /// <summary>
    /// Column control for "ZIGrid". Like the other controls here it calls the base
    /// DealColumnsWithOperRights first; it adds the price column with no price-right check.
    /// </summary>
    public class ZIGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            var sysSettingSrv = new Domain.Admin.Implement.SysSettingService();
            // Read here but used only after the price column has been appended.
            var item_multi_unit = sysSettingSrv.GetSystemValByVarId("item_multi_unit", "0", false);
            // Default price column: editable is "1" but the editor is empty.
            t_sys_grid_column_setting price_col1 = new t_sys_grid_column_setting()
            {
                flag = "ZIGrid",
                field = "price",
                title = "配送价",
                width = 67,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                editable = "1",
                operId = ""
            };
            // Only the exact value "1" replaces the column. The replacement matches the default
            // except for its editor, "edInPriceNumber". For example, "1" gives a price column with
            // edInPriceNumber, while "0" or any other value keeps the empty editor.
            var zi_price_alter = sysSettingSrv.GetSystemValByVarId("zi_price_alter", "0", false);
            if (zi_price_alter == "1")
            {
                //允许修改配送价
                price_col1 = new t_sys_grid_column_setting()
                {
                    flag = "ZIGrid",
                    field = "price",
                    title = "配送价",
                    width = 67,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    editor = "edInPriceNumber",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 15,
                    editable = "1",
                    operId = ""
                };
            }
            // Added once, whichever of the two objects price_col1 refers to at this point.
            cols.Add(price_col1);
            #region 多计量单位
            // Only the exact string "1" adds these columns. They match the TPGrid multi-unit block
            // apart from the flag, and all four share orderIndex 5.
            if (item_multi_unit == "1")
            {
                //多单位条码，用户不能自己编辑字段显示与否
                var multiunit_no = new t_sys_grid_column_setting()
                {
                    flag = "ZIGrid",
                    field = "multiunit_no",
                    title = "多单位条码",
                    width = 140,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    orderIndex = 5,
                    operId = ""
                };
                var multiunit_name = new t_sys_grid_column_setting()
                {
                    flag = "ZIGrid",
                    field = "multiunit_name",
                    title = "多单位名称",
                    width = 140,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    orderIndex = 5,
                    operId = ""
                };
                var multiunit_qty = new t_sys_grid_column_setting()
                {
                    flag = "ZIGrid",
                    field = "multiunit_qty",
                    title = "多单位数量",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "qty",
                    editor = "edMultiQty",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    orderIndex = 5,
                    operId = ""
                };
                var unit_spec = new t_sys_grid_column_setting()
                {
                    flag = "ZIGrid",
                    field = "unit_spec",
                    title = "单位系数",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    orderIndex = 5,
                    operId = ""
                };
                // These are appended after the price column even though their orderIndex of 5 is
                // lower than its 15.
                cols.Add(multiunit_no);
                cols.Add(multiunit_name);
                cols.Add(multiunit_qty);
                cols.Add(unit_spec);

            } 
            #endregion
        }
    }
}
