/*
 * Lists the grid columns for the RptXianqie report. Per item, it shows the code, name, original
 * weight, weight after cutting and the resulting conversion rate. Get returns a new list of five
 * t_sys_grid_column_setting entries on each call. Every entry is flagged RptXianqie, left aligned
 * with a centred header and marked printable.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless, so the column set exists only inside Get.
    /// </summary>
    public class RptXianqie : IColumnSettings
    {
        /// <summary>
        /// Unlike the stored-value report layouts, sortable and checkbox are set to empty strings
        /// rather than "0" or "1", and orderIndex values start at 1. Widths are 80 for codes and
        /// measures and 100 for the name, 420 across the five columns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Formatter names differ by column. item_no, item_name and old_weight leave it empty,
            // new_weight names amount, and zh_rate names rate.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {
                     // For every entry in this list, hidden is "0" and isPrint is "1", while
                     // editor, editable, styler and operId stay empty.
                     flag="RptXianqie",
                        field="item_no",
                        title="货号",
                        width=80,
                        align="left",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                         styler="",
                        orderIndex=1,
                        editable="",
                        operId=""
                },
                new t_sys_grid_column_setting() {
                     flag="RptXianqie",
                        field="item_name",
                        title="品名",
                        width=100,
                        align="left",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=2,
                        editable="",
                        operId=""
                },
                new t_sys_grid_column_setting() {
                     flag="RptXianqie",
                        field="old_weight",
                        title="原始重量",
                        width=80,
                        align="left",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=3,
                        editable="",
                        operId=""
                },
                new t_sys_grid_column_setting() {
                     flag="RptXianqie",
                        field="new_weight",
                        title="切果重量",
                        width=80,
                        align="left",
                        halign="center",
                        formatter="amount",
                        editor="",
                        sortable="",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=4,
                        editable="",
                        operId=""
                },
                new t_sys_grid_column_setting() {
                     flag="RptXianqie",
                        field="zh_rate",
                        title="鲜切转换率",
                        width=80,
                        align="left",
                        halign="center",
                        formatter="rate",
                        editor="",
                        sortable="",
                        hidden="0",
                        checkbox="",
                        isPrint="1",
                        styler="",
                        orderIndex=4,
                        editable="",
                        operId=""
                }
            };
            // Returns the freshly built list, so the caller gets its own new entry objects.
            return list;
        }
    }
}
