/*
 * Builds the default column definitions for the grid tagged "FPGrid" and returns them through the
 * IColumnSettings contract. Get creates six t_sys_grid_column_setting objects inline and returns
 * them as a new list. Each object pairs a field name with a title, width, alignment and optional
 * formatter and editor keys. There is no input, no shared state and no required call order. All
 * six columns have hidden "0", isPrint "1" and sortable "0", so they are visible, printable and
 * marked unsortable.
 */
using JALVINO.XN6.Domain.Arch.GridColumnSetting;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, so an instance can be used anywhere that interface's Get is
    /// called to fetch a grid's default columns.
    /// </summary>
    public class FPGrid : IColumnSettings
    {
        /// <summary>
        /// Takes no arguments and has no failure path of its own. The result is the same six
        /// columns on every call, and each column names an editor key: edCostNo, span, payType,
        /// edSheetAmt, edChargeDate and chargeType in list order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The columns appear in list order with orderIndex 1, 2, 3, 5, 6, 7. There is no 0 and
            // no 4, so orderIndex gives relative position rather than a dense zero-based index.
            // Only pay_type, default_amt and charge_type set a formatter.
            List<t_sys_grid_column_setting> gridColumns = new List<t_sys_grid_column_setting>()
            {
                //费用代码
                new t_sys_grid_column_setting()
                {
                    // Every entry repeats the flag "FPGrid", which equals the class name. Because
                    // these are plain strings, a typo in one entry still compiles but tags that
                    // single column with a different flag.
                    flag="FPGrid",
                    field="charge_no",
                    title="费用代码",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="edCostNo",
                    sortable="0",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                //费用名称
                new t_sys_grid_column_setting()
                {
                    flag="FPGrid",
                    field="charge_name",
                    title="费用名称",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="span",
                    sortable="0",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },
                //扣款方式
                new t_sys_grid_column_setting()
                {
                    flag="FPGrid",
                    field="pay_type",
                    title="扣款方式",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="payType",
                    editor="payType",
                    sortable="0",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId=""
                },
                //扣款金额/比例
                new t_sys_grid_column_setting()
                {
                    flag="FPGrid",
                    field="default_amt",
                    title="扣款金额/比例",
                    width=120,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="edSheetAmt",
                    sortable="0",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=5,
                    editable="",
                    operId=""
                },
                //扣款日期(号)
                new t_sys_grid_column_setting()
                {
                    flag="FPGrid",
                    field="charge_date",
                    title="扣款日期(号)",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="",
                    editor="edChargeDate",
                    sortable="0",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                },
                //项目类型
                new t_sys_grid_column_setting()
                {
                    flag="FPGrid",
                    field="charge_type",
                    title="项目类型",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="chargeType",
                    editor="chargeType",
                    sortable="0",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=7,
                    editable="",
                    operId=""
                }
    };
            // The list is built fresh on each call, so a caller may edit, sort or trim the
            // returned columns without affecting later calls.
            return gridColumns;
        }
    }
}
