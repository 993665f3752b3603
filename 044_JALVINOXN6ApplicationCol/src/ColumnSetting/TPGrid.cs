/*
 * Builds the default columns for the editable detail grid tagged "TPGrid" and returns them through
 * IColumnSettings. Get creates eight t_sys_grid_column_setting objects inline and returns them in
 * a new list. There is no input and no state kept between calls. Each column names an editor key,
 * either a specific one such as edItemNoText, edLargeQtyNumber, edRealQtyNumber,
 * edNumberFormatSpan and edMemoText, or "span". Separately, the editable flag is set to "1" on
 * exactly three columns. All columns have sortable "", hidden "0" and isPrint "1".
 */
using JALVINO.XN6.Domain.Arch.GridColumnSetting;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 退配货单
    /// </summary>
    public class TPGrid : IColumnSettings
    {
        /// <summary>
        /// Returns the same eight columns every time. editable "1" appears only on item_no,
        /// large_qty and real_qty. memo has the editor key edMemoText but an empty editable value,
        /// so the editor key and the editable flag are set independently per column and must each
        /// be changed on purpose.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 7 with no gaps, matching list order. The quantity columns
            // large_qty and real_qty use the "qty" formatter, while package_ratio uses "amount".
            // real_qty is the only column with a styler key, "realQtyStyler".
            List<t_sys_grid_column_setting> gridColumns = new List<t_sys_grid_column_setting>()
            {
                //货号
                new t_sys_grid_column_setting()
                {
                    // Every entry repeats the flag "TPGrid", equal to the class name. item_name is
                    // the widest column at 196 and unit_no the narrowest at 44.
                    flag="TPGrid",
                    field="item_no",
                    title="货号",
                    width=105,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="edItemNoText",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="1",
                    operId=""
                },
                //品名
                new t_sys_grid_column_setting()
                {
                    flag="TPGrid",
                    field="item_name",
                    title="品名",
                    width=196,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="span",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                //单位
                new t_sys_grid_column_setting()
                {
                    flag="TPGrid",
                    field="unit_no",
                    title="单位",
                    width=44,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="span",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },
                //规格
                new t_sys_grid_column_setting()
                {
                    flag="TPGrid",
                    field="item_size",
                    title="规格",
                    width=75,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="span",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId=""
                },
                //箱数
                new t_sys_grid_column_setting()
                {
                    flag="TPGrid",
                    field="large_qty",
                    title="箱数",
                    width=87,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="edLargeQtyNumber",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="1",
                    operId=""
                },
                //数量
                new t_sys_grid_column_setting()
                {
                    flag="TPGrid",
                    field="real_qty",
                    title="数量",
                    width=79,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="edRealQtyNumber",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="realQtyStyler",
                    orderIndex=5,
                    editable="1",
                    operId=""
                },
                //包装率
                new t_sys_grid_column_setting()
                {
                    flag="TPGrid",
                    field="package_ratio",
                    title="包装率",
                    width=75,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="edNumberFormatSpan",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                },
                //备注
                new t_sys_grid_column_setting()
                {
                    flag="TPGrid",
                    field="memo",
                    title="备注",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="edMemoText",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=7,
                    editable="",
                    operId=""
                }
            };
            // The list is built per call, so callers can adjust columns without altering later
            // results.
            return gridColumns;
        }
    }
}
