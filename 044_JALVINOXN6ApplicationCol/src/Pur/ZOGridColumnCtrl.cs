/*
 * Adds four multi-unit columns to the grid flagged "ZOGrid" when the system setting
 * item_multi_unit is switched on. The decision rests on that setting alone: no operator rights are
 * read and operId is not used. The base class method is not called, so this override appends
 * nothing else.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.Pur
{
    /// <summary>
    /// ZOGridColumnCtrl 的摘要说明
    /// </summary>
    public class ZOGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            var srvSys = new JALVINO.XN6.Domain.Admin.Implement.SysSettingService();
            // GetSystemValByVarId is given "0" as its second argument. The feature counts as open
            // only when the returned value is exactly "1", so any other value leaves cols
            // untouched.
            bool open = srvSys.GetSystemValByVarId("item_multi_unit", "0", false) == "1";
            if (open)
            {
                // All four columns share orderIndex 5, so orderIndex does not order them against
                // each other. The barcode and name columns use the "span" editor, while the
                // quantity column uses "edMultiQty" with the "qty" formatter.
                t_sys_grid_column_setting col10 = new t_sys_grid_column_setting()
                {
                    flag = "ZOGrid",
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
                t_sys_grid_column_setting col11 = new t_sys_grid_column_setting()
                {
                    flag = "ZOGrid",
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
                t_sys_grid_column_setting col12 = new t_sys_grid_column_setting()
                {
                    flag = "ZOGrid",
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
                // The unit factor column has an empty editor and is right-aligned with the
                // "amount" formatter, unlike the three left-aligned multi-unit columns.
                t_sys_grid_column_setting col13 = new t_sys_grid_column_setting()
                {
                    flag = "ZOGrid",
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

                // The columns are added in barcode, name, quantity, factor order; with equal
                // orderIndex values, this Add order is the only ordering this method gives them.
                cols.Add(col10);
                cols.Add(col11);
                cols.Add(col12);
                cols.Add(col13);
            }
        }
    }
}
