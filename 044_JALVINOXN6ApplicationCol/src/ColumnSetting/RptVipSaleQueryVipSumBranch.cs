/*
 * Builds the default columns for the member sales summary report grid tagged
 * "RptVipSaleQueryVipSumBranch" and returns them through IColumnSettings. Get creates fifteen
 * t_sys_grid_column_setting objects inline and returns them in a new list. Nothing is shared
 * between calls and there is no input to validate. Every column is 100 wide, sortable "1", hidden
 * "0", checkbox "0", isPrint "1" and has an empty editor. The grid is therefore a read-only, fully
 * sortable, fully printable listing. The columns differ only in field, title, alignment, formatter
 * and orderIndex. Unlike the FP grids, checkbox here is the string "0" rather than empty.
 */
using JALVINO.XN6.Domain.Arch.GridColumnSetting;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings. The columns cover store, card and member details, contact data,
    /// the issuing operator and salesperson, and aggregate sales figures. These appear in one flat
    /// list with no grouping or hidden columns.
    /// </summary>
    public class RptVipSaleQueryVipSumBranch : IColumnSettings
    {
        /// <summary>
        /// Returns the same fifteen columns on every call. Formatters are set on only five columns:
        /// amount on sale_money, int on sale_count and day_notconsume, and date on birthday and
        /// vip_date. Every other column renders its raw value. The right-aligned columns are the
        /// three numeric ones plus vip_date. birthday is centered, so the two date-formatted
        /// columns are aligned differently. Editing alignment or formatter on one column does not
        /// affect any other, because each object is built independently.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 through 12 in step, then jumps to 14, 15 and 16 for sale_count,
            // day_notconsume and vip_date. There is no 13, so the values give relative order but
            // the fifteenth column's index (16) does not equal its list position (14). A consumer
            // that indexes an array by orderIndex would need room for 17 slots, not 15. A consumer
            // that sorts by orderIndex gets the same sequence as list order. The last entry,
            // vip_date, has no leading title comment, unlike the others.
            List<t_sys_grid_column_setting> gridColumns = new List<t_sys_grid_column_setting>()
            {
                //门店编码
                new t_sys_grid_column_setting()
                {
                    // Each of the fifteen entries repeats the flag "RptVipSaleQueryVipSumBranch",
                    // which equals the class name. Because the flag is typed out per entry,
                    // renaming the report means changing fifteen string literals. Any entry left
                    // with the old text would be tagged separately from the rest. The field names
                    // use snake_case, except card_id and vip_date, which follow the same pattern,
                    // so all fields are lowercase with underscores.
                    flag="RptVipSaleQueryVipSumBranch",
                    field="branch_no",
                    title="门店编码",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                //门店名称
                new t_sys_grid_column_setting()
                {
                    flag="RptVipSaleQueryVipSumBranch",
                    field="branch_name",
                    title="门店名称",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                //会员卡号
                new t_sys_grid_column_setting()
                {
                    flag="RptVipSaleQueryVipSumBranch",
                    field="card_no",
                    title="会员卡号",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },
                //姓名
                new t_sys_grid_column_setting()
                {
                    flag="RptVipSaleQueryVipSumBranch",
                    field="vip_name",
                    title="姓名",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId=""
                },
                //消费金额
                new t_sys_grid_column_setting()
                {
                    flag="RptVipSaleQueryVipSumBranch",
                    field="sale_money",
                    title="消费金额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                },
                //卡类等级
                new t_sys_grid_column_setting()
                {
                    flag="RptVipSaleQueryVipSumBranch",
                    field="type_name",
                    title="卡类等级",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=5,
                    editable="",
                    operId=""
                },
                //会员ID
                new t_sys_grid_column_setting()
                {
                    flag="RptVipSaleQueryVipSumBranch",
                    field="card_id",
                    title="会员ID",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                },
                //会员生日
                new t_sys_grid_column_setting()
                {
                    flag="RptVipSaleQueryVipSumBranch",
                    field="birthday",
                    title="会员生日",
                    width=100,
                    align="center",
                    halign="center",
                    formatter="date",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=7,
                    editable="",
                    operId=""
                },

                //地址
                new t_sys_grid_column_setting()
                {
                    flag="RptVipSaleQueryVipSumBranch",
                    field="vip_add",
                    title="地址",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=8,
                    editable="",
                    operId=""
                },
                //电话
                new t_sys_grid_column_setting()
                {
                    flag="RptVipSaleQueryVipSumBranch",
                    field="vip_tel",
                    title="电话",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=9,
                    editable="",
                    operId=""
                },
                //手机
                new t_sys_grid_column_setting()
                {
                    flag="RptVipSaleQueryVipSumBranch",
                    field="mobile",
                    title="手机",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=10,
                    editable="",
                    operId=""
                },
                //发卡人
                new t_sys_grid_column_setting()
                {
                    flag="RptVipSaleQueryVipSumBranch",
                    field="oper_name",
                    title="发卡人",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=11,
                    editable="",
                    operId=""
                },
                //发卡营业员
                new t_sys_grid_column_setting()
                {
                    flag="RptVipSaleQueryVipSumBranch",
                    field="sale_name",
                    title="发卡营业员",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=12,
                    editable="",
                    operId=""
                },

                //消费次数
                new t_sys_grid_column_setting()
                {
                    flag="RptVipSaleQueryVipSumBranch",
                    field="sale_count",
                    title="消费次数",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="int",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=14,
                    editable="",
                    operId=""
                },
                //未消费天数
                new t_sys_grid_column_setting()
                {
                    flag="RptVipSaleQueryVipSumBranch",
                    field="day_notconsume",
                    title="未消费天数",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="int",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=15,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptVipSaleQueryVipSumBranch",
                    field="vip_date",
                    title="入会日期",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="date",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=16,
                    editable="",
                    operId=""
                }
            };
            // The list is constructed inside this call. Each caller therefore receives its own
            // fifteen objects and may reorder, hide or resize columns without changing what the
            // next call returns. Nothing here caches the list or reads any external state.
            return gridColumns;
        }
    }
}
