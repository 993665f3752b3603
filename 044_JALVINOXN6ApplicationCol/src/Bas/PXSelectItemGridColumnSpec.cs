/*
 * Appends one visible, printable, percent-formatted "profit_rate" column to the select-item grid
 * column list. Nothing is checked first, so calling Spec twice on the same list adds the column
 * twice.
 */
using Newtonsoft.Json;
using JALVINO.XN6.Domain.Admin;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Bas
{
    class PXSelectItemGridColumnSpec : IGridColumnSpec
    {

        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting col = new t_sys_grid_column_setting()
            {
                flag = "SelectItemGrid",
                field = "profit_rate",
                title = "毛利率",
                width = 70,
                align = "right",
                halign = "center",
                formatter = "percent",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 38,
                operId = ""
            };
            // The column carries orderIndex 38 but is appended at the end of the list regardless
            // of that value.
            cols.Add(col);
        }
    }

}
