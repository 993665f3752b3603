/*
 * Builds the default grid column layout for the new-item sales summary, as a fixed list of
 * t_sys_grid_column_setting entries returned by Get, which implements IColumnSettings. Get reads
 * no state and creates a new list of nine entries on each call, so the result can be altered by
 * the caller without affecting later calls. The columns cover item identity, category and brand,
 * supplier, creation date, sold quantity and a deduction amount.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 新品跟踪表汇总表列配置
    /// </summary>
    public class RptNewItemSaleSummary : IColumnSettings
    {
        /// <summary>
        /// 获取用户设置的列表项
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // The nine entries run from orderIndex 0 to 8 in list order. Unlike the month-on-month
            // lists, alignment varies: so_qty and kb_sale_amt, the only numeric columns
            // (formatters "qty" and "amount"), align right, and every other column aligns left.
            // build_date is the one column with formatter "date". Widths are 80 except the two
            // supplier columns at 120.
            List<t_sys_grid_column_setting> table = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting () {
                    // Apart from the shared flag, a few per-column strings differ from the usual
                    // values. item_no is the only entry with sortable "0"; the others are "1".
                    // supcust_no and supcust_name are the only entries with isPrint "0"; the rest
                    // are "1". No column is hidden and none uses checkbox.
                    flag="RptNewItemSaleSummary",
                    field="item_no",
                    title="货号",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptNewItemSaleSummary",
                    field="item_name",
                    title="品名",
                    width=80,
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
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptNewItemSaleSummary",
                    field="item_clsname",
                    title="类别",
                    width=80,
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
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptNewItemSaleSummary",
                    field="item_brandname",
                    title="品牌",
                    width=80,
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
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptNewItemSaleSummary",
                    field="supcust_no",
                    title="供应商编码",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="0",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptNewItemSaleSummary",
                    field="supcust_name",
                    title="供应商名称",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="0",
                    styler="",
                    orderIndex=5,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptNewItemSaleSummary",
                    field="build_date",
                    title="建档时间",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="date",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptNewItemSaleSummary",
                    field="so_qty",
                    title="销售数量",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=7,
                    editable="",
                    operId=""
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptNewItemSaleSummary",
                    field="kb_sale_amt",
                    title="销售扣补金额",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=8,
                    editable="",
                    operId=""
                }
            };

            // The list is built from literals alone, so every call returns the same nine columns
            // in the same order, never null or empty.
            return table;
        }
    }
}
