/*
 * Sets up the six columns of a cashier payment-method report grid: area code and name, branch code
 * and name, and cashier code and name. Get returns them as t_sys_grid_column_setting rows flagged
 * RptCashierPayWay through IColumnSettings. Each initializer sets thirteen properties and leaves
 * out checkbox, editable and operId. Those three therefore keep whatever default the entity type
 * gives them, unlike the other column sets in this namespace, which assign them explicitly.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// No fields; Get alone satisfies the interface.
    /// </summary>
    public class RptCashierPayWay : IColumnSettings
    {
        /// <summary>
        /// Allocates a new list per call, so callers own what they receive. orderIndex matches list
        /// position, from 0 for branch_clsno through 5 for oper_name.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All six rows share the same layout values: width 150, centred cells and headers,
            // sortable "1", hidden "0", isPrint "1", and empty editor and styler. They differ only
            // in field, title and orderIndex.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {
                    // The widths total 900, six columns at 150 each.
                    flag ="RptCashierPayWay",
                    field="branch_clsno",
                    title="区域编码",
                    width= 150,
                    align= "center",
                    halign = "center",
                    formatter = "date",
                    editor ="",
                    sortable = "1",
                    hidden="0",
                    isPrint ="1",
                    styler = "",
                    orderIndex = 0
                } ,
                new t_sys_grid_column_setting
                {
                    flag ="RptCashierPayWay",
                    field="branch_clsname",
                    title="区域名称",
                    width= 150,
                    align= "center",
                    halign = "center",
                    formatter = "date",
                    editor ="",
                    sortable = "1",
                    hidden="0",
                    isPrint ="1",
                    styler = "",
                    orderIndex = 1
                } ,
                new t_sys_grid_column_setting
                {
                    flag ="RptCashierPayWay",
                    field="branch_no",
                    title="分店编码",
                    width= 150,
                    align= "center",
                    halign = "center",
                    formatter = "date",
                    editor ="",
                    sortable = "1",
                    hidden="0",
                    isPrint ="1",
                    styler = "",
                    orderIndex = 2
                } ,
                new t_sys_grid_column_setting
                {
                    flag ="RptCashierPayWay",
                    field="branch_name",
                    title="分店名称",
                    width= 150,
                    align= "center",
                    halign = "center",
                    formatter = "date",
                    editor ="",
                    sortable = "1",
                    hidden="0",
                    isPrint ="1",
                    styler = "",
                    orderIndex = 3
                } ,
                new t_sys_grid_column_setting
                {
                    flag ="RptCashierPayWay",
                    field="oper_id",
                    title="收银员编码",
                    width= 150,
                    align= "center",
                    halign = "center",
                    formatter = "date",
                    editor ="",
                    sortable = "1",
                    hidden="0",
                    isPrint ="1",
                    styler = "",
                    orderIndex = 4
                } ,
                new t_sys_grid_column_setting
                {
                    flag ="RptCashierPayWay",
                    field="oper_name",
                    title="收银员名称",
                    width= 150,
                    align= "center",
                    halign = "center",
                    formatter = "date",
                    editor ="",
                    sortable = "1",
                    hidden="0",
                    isPrint ="1",
                    styler = "",
                    orderIndex = 5
                }
            };
            // Returned as built, without sorting or copying.
            return list;
        }
    }
}
