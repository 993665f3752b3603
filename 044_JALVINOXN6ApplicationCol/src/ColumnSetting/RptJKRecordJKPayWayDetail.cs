/*
 * Provides the column layout for a payment-in and on-account reconciliation report. The columns
 * are branch code and name, sheet number, cashier code and name, sales date, payment-in date,
 * payment-in amount, payment method and payment remark. Get is the IColumnSettings implementation
 * and the class's only member. It builds ten t_sys_grid_column_setting entries from literals on
 * each call, with no parameters, no shared state and no required call order. Switch-like settings
 * are the strings "1" or "0", and unused settings are empty strings.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 缴款挂帐会计对账表
    /// </summary>
    public class RptJKRecordJKPayWayDetail : IColumnSettings
    {
        /// <summary>
        /// 缴款挂帐会计对账表
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every entry is sortable "1", hidden "0", checkbox "0" and isPrint "1", with empty
            // editor, editable, styler and operId, and orderIndex equals list position 0 to 9.
            // Codes, names, the payment method and the remark are left-aligned. sheet_no and both
            // dates are centred, the sheet number with the "sheetNo" formatter name and the dates
            // with "date". payin_amount alone is right-aligned, with "amount". Widths total 1060,
            // and memo at 200 is the widest.
            var result = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {
                    // All ten entries share this flag literal, which equals the class name and
                    // keeps the list to a single flag value. Copy it unchanged into any added
                    // column.
                    flag = "RptJKRecordJKPayWayDetail",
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
                    orderIndex = 0,
                    editable ="",
                    operId="",
                },
                 new t_sys_grid_column_setting
                {
                    flag = "RptJKRecordJKPayWayDetail",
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
                    orderIndex = 1,
                    editable ="",
                    operId="",
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptJKRecordJKPayWayDetail",
                    field = "sheet_no",
                    title = "单据号",
                    width=150,
                    align = "center",
                    halign = "center",
                    formatter = "sheetNo",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable ="",
                    operId="",
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptJKRecordJKPayWayDetail",
                    field = "casher_id",
                    title = "收银员编码",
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
                    orderIndex = 3,
                    editable ="",
                    operId="",
                },
                 new t_sys_grid_column_setting
                {
                    flag = "RptJKRecordJKPayWayDetail",
                    field = "casher_name",
                    title = "收银员名称",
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
                    orderIndex = 4,
                    editable ="",
                    operId="",
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptJKRecordJKPayWayDetail",
                    field = "sell_date",
                    title = "销售日期",
                    width=100,
                    align = "center",
                    halign = "center",
                    formatter = "date",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable ="",
                    operId="",
                },
                 new t_sys_grid_column_setting
                {
                    flag = "RptJKRecordJKPayWayDetail",
                    field = "payin_date",
                    title = "缴款日期",
                    width=100,
                    align = "center",
                    halign = "center",
                    formatter = "date",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 6,
                    editable ="",
                    operId="",
                },
                 new t_sys_grid_column_setting
                {
                    flag = "RptJKRecordJKPayWayDetail",
                    field = "payin_amount",
                    title = "缴款金额",
                    width=90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 7,
                    editable ="",
                    operId="",
                },
                 new t_sys_grid_column_setting
                {
                    flag = "RptJKRecordJKPayWayDetail",
                    field = "pay_name",
                    title = "缴款方式",
                    width=100,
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
                    flag = "RptJKRecordJKPayWayDetail",
                    field = "memo",
                    title = "缴款备注",
                    width=200,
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
                };
            // A new list of new objects is returned on every call, never null and ten entries
            // long. A caller can therefore sort, filter or edit it without altering what the next
            // call returns.
            return result;
        }
    }
}
