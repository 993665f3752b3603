/*
 * Holds the fixed column layout for the grid keyed "FSGrid". Its seven columns show a sales flow
 * number, a coupon number, a member number, the coupon discount amount, and how that discount is
 * shared out: the sharing method, the ratio or amount, and the shared amount. Get is the only
 * member and builds the entries inline, with no input and no shared state. It can therefore be
 * called at any time, and each call returns a new, independent list.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;

    /// <summary>
    /// Unlike the two query grids in this namespace, none of these columns is sortable: every entry
    /// sets sortable to "0". Every column is also visible (hidden "0") and printed (isPrint "1").
    /// </summary>
    public class FSGrid : IColumnSettings
    {
        /// <summary>
        /// Returns seven entries with orderIndex 0 through 6 in list order, so sorting by
        /// orderIndex leaves the written sequence unchanged.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The three numeric columns, preferential_amt, share_rate and share_amt, use the
            // "amount" formatter and right alignment. The four identifier and text columns carry
            // no formatter and are left aligned. All headers are centred.
            return new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // Every entry repeats the "FSGrid" flag literal, which is the only field
                    // naming the grid these rows are for; all seven copies must be kept identical
                    // when the grid key changes. The flow number and coupon number share a width
                    // of 139, the widest columns here.
                    flag = "FSGrid",
                    field = "flow_no",
                    priority = null,
                    title = "销售流水单号",
                    width = 139,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "FSGrid",
                    field = "giftcert_no",
                    priority = null,
                    title = "券号",
                    width = 139,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "FSGrid",
                    field = "card_id",
                    priority = null,
                    title = "会员编号",
                    width = 119,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "FSGrid",
                    field = "preferential_amt",
                    priority = null,
                    title = "优惠券优惠金额",
                    width = 120,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "FSGrid",
                    field = "share_type",
                    priority = null,
                    title = "分摊方式",
                    width = 110,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "FSGrid",
                    field = "share_rate",
                    priority = null,
                    title = "比例/金额",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "FSGrid",
                    field = "share_amt",
                    priority = null,
                    title = "分摊金额",
                    width = 120,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 6,
                    editable = "",
                    operId = ""
                }
            };
        }
    }
}
