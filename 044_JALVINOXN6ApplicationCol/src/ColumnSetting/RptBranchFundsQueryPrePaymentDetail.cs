using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Column layout for the branch prepayment-detail grid. It reuses the receivables field names
    /// with different titles, so should_amt here is shown as the paid amount.
    /// </summary>
    public class RptBranchFundsQueryPrePaymentDetail : IColumnSettings
    {
        /// <summary>
        /// Returns a fresh list on every call, and the entries are not shared with other reports.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex goes 0, 1, 4, 5, 6, 8, 9. Index 7 is skipped because this layout has no
            // already_amt2 column, unlike the receivables layout.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {

                new t_sys_grid_column_setting(){
                    // Every entry carries this same flag. Change them all together, or the entries
                    // will no longer group as one layout.
                    flag="RptBranchFundsQueryPrePaymentDetail",
                    field="branch_no",
                    title="分店编码",
                    width=90,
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

                new t_sys_grid_column_setting(){
                    flag="RptBranchFundsQueryPrePaymentDetail",
                    field="branch_name",
                    title="分店名称",
                    width=120,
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

                new t_sys_grid_column_setting(){
                    flag="RptBranchFundsQueryPrePaymentDetail",
                    field="voucher_no",
                    title="单号",
                    width=140,
                    align="left",
                    halign="center",
                    formatter="sheetNo",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                },

                new t_sys_grid_column_setting(){
                    flag="RptBranchFundsQueryPrePaymentDetail",
                    field="should_amt",
                    title="已付金额",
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
                    orderIndex=5,
                    editable="",
                    operId=""
                },

                new t_sys_grid_column_setting(){
                    flag="RptBranchFundsQueryPrePaymentDetail",
                    field="already_amt",
                    title="已用金额",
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
                    orderIndex=6,
                    editable="",
                    operId=""
                },

                new t_sys_grid_column_setting(){
                    flag="RptBranchFundsQueryPrePaymentDetail",
                    field="no_pay_amt",
                    title="未用金额",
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
                    orderIndex=8,
                    editable="",
                    operId=""
                },

                new t_sys_grid_column_setting(){
                    flag="RptBranchFundsQueryPrePaymentDetail",
                    field="acc_date",
                    title="付款日期",
                    width=80,
                    align="right",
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
                
            };
            // Seven columns are returned. acc_date has no formatter here, while the receivables
            // grid formats its acc_date as a date.
            return list;

        }
    }
}
