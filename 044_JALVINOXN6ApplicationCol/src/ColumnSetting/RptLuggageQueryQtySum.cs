/*
 * Builds a five-column summary layout under the flag "RptLuggageQueryQtySum": branch code and
 * name, followed by three right-aligned quantity columns (deposit_qty, pickup_qty and depi_qty)
 * that share the "qty" formatter key. Each call to Get returns a new list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.DbExt;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 寄存查询 -汇总方式
    /// </summary>
    public class RptLuggageQueryQtySum : IColumnSettings
    {
        /// <summary>
        /// The orderIndex values are 0, 1, 3, 6 and 9. Only their relative order puts the columns
        /// in sequence, so a new column can take any free value in the gaps, such as 2 or 4.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){flag="RptLuggageQueryQtySum", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
            new t_sys_grid_column_setting(){flag="RptLuggageQueryQtySum", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
               new t_sys_grid_column_setting(){flag="RptLuggageQueryQtySum", field="deposit_qty", title="寄存数量", width=90, align="right", halign="center", formatter="qty", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
                  new t_sys_grid_column_setting(){flag="RptLuggageQueryQtySum", field="pickup_qty", title="取货数量", width=90, align="right", halign="center", formatter="qty", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptLuggageQueryQtySum", field="depi_qty", title="存取数量差", width=90, align="right", halign="center", formatter="qty", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="", operId=""},
          };

            // The widths add up to 430: 80 for each of the two branch columns and 90 for each of
            // the three quantity columns.
            return list;
        }
    }
}
