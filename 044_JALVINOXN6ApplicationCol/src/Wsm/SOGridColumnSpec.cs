/*
 * Adds optional quantity columns to the SOGrid column list, driven only by sales order settings
 * and not by operator rights. A presale quantity column at order index 30 is appended when
 * SODisplayPresale is true, and a pre-stock quantity column at 38 when PromptPreStockZero returns
 * "1". The two checks are independent, so zero, one or both columns are added, in that order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Wsm.Contract;
using JALVINO.XN6.Domain.Wsm.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Wsm
{
    class SOGridColumnSpec : IGridColumnSpec
    {

        public void Spec(IList<JALVINO.XN6.Entity.t_sys_grid_column_setting> cols)
        {
            // Settings object created on every call, so each call reads the current setting
            // values.
            ISSSetting soSetting = new SSSetting();
             
            if (soSetting.SODisplayPresale())
            {
                t_sys_grid_column_setting preQtyColumn = new t_sys_grid_column_setting()
                {
                    flag = "SOGrid",
                    field = "presell_qty",
                    title = "预售数量",
                    width = 67,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "edNumberFormatSpan",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 30,
                    operId = ""
                };
                cols.Add(preQtyColumn);
            }
            // Compared as a string, so only the exact value "1" adds the column; the second
            // preQtyColumn is a separate local in its own block.
            if (soSetting.PromptPreStockZero() == "1")
            {
                t_sys_grid_column_setting preQtyColumn = new t_sys_grid_column_setting()
                {
                    flag = "SOGrid",
                    field = "preStock_Qty",
                    title = "预出库数量",
                    width = 67,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "edNumberFormatSpan",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 38,
                    operId = ""
                };
                cols.Add(preQtyColumn);
            }
        }
    }
}
