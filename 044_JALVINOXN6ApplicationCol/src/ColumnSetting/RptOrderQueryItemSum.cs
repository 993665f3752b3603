/*
 * Supplies the fixed grid column layout for the RptOrderQueryItemSum report through one
 * IColumnSettings class whose Get builds the list in code, with no input, state or storage access.
 * Every entry carries the same flag, so the list describes a single grid. Each entry ties a result
 * field to its header title, width, alignment and formatter name, with the sort, hide, checkbox
 * and print switches written as the strings "1" and "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields, so every instance hands out the same layout.
    /// </summary>
    public class RptOrderQueryItemSum : IColumnSettings
    {
        /// <summary>
        /// Builds a new list and new entries on every call, so a caller can reorder, hide or edit
        /// what it receives without changing what a later call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Twelve columns in this list order. orderIndex runs 0, 1, then 11 to 19 and 21, so it
            // keeps list order but is not the list position: item_no sits third in the list with
            // index 11. Text columns are left aligned at widths from 60 to 130, while the two
            // numeric ones, sale_qty and sale_money, are right aligned and name the "qty" and
            // "amount" formatters. All twelve are sortable, visible and printable, and none is a
            // checkbox.
            List<t_sys_grid_column_setting> cols = new List<t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting { flag="RptOrderQueryItemSum", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptOrderQueryItemSum", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptOrderQueryItemSum", field="item_no", title="货号", width=110, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptOrderQueryItemSum", field="item_name", title="品名", width=130, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=12, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptOrderQueryItemSum", field="item_subno", title="自编码", width=110, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=13, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptOrderQueryItemSum", field="unit_no", title="单位", width=60, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptOrderQueryItemSum", field="item_clsno", title="类别编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=15, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptOrderQueryItemSum", field="item_clsname", title="类别名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=16, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptOrderQueryItemSum", field="item_brand", title="品牌编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=17, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptOrderQueryItemSum", field="item_brandname", title="品牌名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=18, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptOrderQueryItemSum", field="sale_qty", title="数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=19, editable="", operId="" },
                 new t_sys_grid_column_setting { flag="RptOrderQueryItemSum", field="sale_money", title="销售金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=21, editable="", operId="" }
              };
            return cols;
        }
    }
}
