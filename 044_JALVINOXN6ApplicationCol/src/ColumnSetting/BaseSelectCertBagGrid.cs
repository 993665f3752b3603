/*
 * Supplies a fixed three-column layout, every entry flagged "BaseSelectCertBagGrid", describing
 * id, name and price columns through the IColumnSettings contract.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectCertBagGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Builds a new list on every call, so a caller can edit or reorder it without changing
            // later results; orderIndex runs 0, 1, 2 in declaration order.
            var colsList = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                   // Only the price column is right-aligned and uses the "price" formatter; none
                   // of the three sets an editor or editable value.
                   flag="BaseSelectCertBagGrid",field="id", title="券包编号", width=60, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", editable="",styler="", orderIndex=0, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="BaseSelectCertBagGrid",field="name", title="券包名称", width=60, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", editable="",styler="", orderIndex=1, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="BaseSelectCertBagGrid",field="price", title="销售价格", width=60, align="right", halign="center", formatter="price", editor="", sortable="", hidden="0", checkbox="", isPrint="1", editable="",styler="", orderIndex=2, operId=""
                }
            };
            return colsList;
        }
    }
}
