/*
 * Returns the column layout for a returns-and-collections daily sales report. The layout is a
 * freshly built list of ten t_sys_grid_column_setting entries, one per data field: the cashier
 * receipt number, then the collection slip number, amount, payment method and time, then the
 * customer code, name and contact, and finally the branch code and name. Get is the class's single
 * member and implements IColumnSettings. It reads no input and touches no shared state, so calls
 * may come in any order and each returns the same values. Switch-like settings such as sortable,
 * hidden, checkbox and isPrint are held as the strings "1" and "0" rather than as booleans.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 退货回款销售日报
    /// </summary>
    public class RptGZQueryReturnFlow : IColumnSettings
    {
        /// <summary>
        /// 退货回款销售日报
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            var result = new List<t_sys_grid_column_setting>()
            {
                #region old
                new t_sys_grid_column_setting
                {
                    // Every entry in this list carries this same flag string, which matches the
                    // class name and differs from the flags of the other settings classes here.
                    // When adding a column, copy the value exactly, because a different spelling
                    // on one entry would set that entry apart from the other nine.
                    flag = "RptGZQueryReturnFlow",
                    field = "flow_no",
                    title = "收银单号",
                    width=150,
                    align = "left",
                    halign = "center",
                    formatter = "sheetNo",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    editable ="",
                    styler = "",
                    orderIndex = 0,
                    operId="",
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptGZQueryReturnFlow",
                    field = "pay_no",
                    title = "回款单号",
                    width=150,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    editable ="",
                    styler = "",
                    orderIndex = 1,
                    operId="",
                },
                  new t_sys_grid_column_setting
                {
                    flag = "RptGZQueryReturnFlow",
                    field = "pay_amount",
                    title = "回款支付金额",
                    width=150,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    editable ="",
                    styler = "",
                    orderIndex = 2,
                    operId="",
                },
                 new t_sys_grid_column_setting
                {
                    flag = "RptGZQueryReturnFlow",
                    field = "pay_name",
                    title = "支付方式",
                    width=90,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    editable ="",
                    styler = "",
                    orderIndex = 3,
                    operId="",
                },
                 new t_sys_grid_column_setting
                {
                    flag = "RptGZQueryReturnFlow",
                    field = "pay_date",
                    title = "回款时间",
                    width=150,
                    align = "center",
                    halign = "center",
                    formatter = "datetime",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    editable ="",
                    styler = "",
                    orderIndex = 4,
                    operId="",
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptGZQueryReturnFlow",
                    field = "cust_no",
                    title = "客户编号",
                    width=150,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    editable ="",
                    styler = "",
                    orderIndex = 5,
                    operId="",
                },
                  new t_sys_grid_column_setting
                {
                    flag = "RptGZQueryReturnFlow",
                    field = "cust_name",
                    title = "客户名称",
                    width=80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    editable ="",
                    styler = "",
                    orderIndex = 6,
                    operId="",
                },
                 new t_sys_grid_column_setting
                {
                    flag = "RptGZQueryReturnFlow",
                    field = "cust_man",
                    title = "联系人",
                    width=80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    editable ="",
                    styler = "",
                    orderIndex = 7,
                    operId="",
                },
                  new t_sys_grid_column_setting
                {
                    flag = "RptGZQueryReturnFlow",
                    field = "branch_no",
                    title = "分店编码",
                    width=80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 8,
                    editable ="",
                    operId="",
                },
                  new t_sys_grid_column_setting
                {
                    flag = "RptGZQueryReturnFlow",
                    field = "branch_name",
                    title = "分店名称",
                    width=80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 9,
                    editable ="",
                    operId="",
                },
                #endregion
            };
            // Both the list and its ten objects are created inside Get on each call. A caller that
            // edits, reorders or removes the returned settings therefore changes only its own
            // copy, and the next call again returns the full layout. The result is never null or
            // empty.
            return result;
        }
    }
}
