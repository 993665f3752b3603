/*
 * Two column specs for the BaseSelectSheetNo sheet-picking grid, each appending one fixed column
 * to the list it is given. The first adds a sortable customer name column at orderIndex 3, and the
 * second adds a memo column at orderIndex 4. Neither reads settings or operator rights, so each
 * call adds its column unconditionally.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Wsm
{
    /// <summary>
    /// 销售出库选择单据Grid（百货列规格）
    /// </summary>
    internal class SOSelectSheetNoGridColumnSpec : IGridColumnSpec
    {
        /// <summary>
        /// The column is appended without checking for an existing cust_name entry, so calling Spec
        /// twice on one list yields two such columns.
        /// </summary>
        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting cust_name = new t_sys_grid_column_setting()
            {
                flag = "BaseSelectSheetNo",
                field = "cust_name",
                title = "客户",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                operId = "",

            };

            cols.Add(cust_name);
        }
    }

    /// <summary>
    /// 销售出库选择单据Grid
    /// </summary>
    internal class SOSelectSheetNoGridColumnWO : IGridColumnSpec
    {
        /// <summary>
        /// This has the same shape as the customer spec, except that sortable is "0" instead of "1"
        /// and the column is placed at orderIndex 4.
        /// </summary>
        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting memo = new t_sys_grid_column_setting()
            {
                flag = "BaseSelectSheetNo",
                field = "memo",
                title = "备注",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                operId = "",

            };

            cols.Add(memo);
        }
    }
}
