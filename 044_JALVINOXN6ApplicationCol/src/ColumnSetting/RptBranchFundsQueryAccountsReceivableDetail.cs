/*
 * Lists the default grid columns for the receivable detail view of the branch account query, keyed
 * by flag "RptBranchFundsQueryAccountsReceivableDetail". Each row pairs a branch with a voucher,
 * its sheet type, the receivable, received, discount and outstanding amounts, and an operation
 * date and a payment date. Get takes no inputs and keeps no state.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 分店账款查询-应收明细
    /// </summary>
    public class RptBranchFundsQueryAccountsReceivableDetail : IColumnSettings
    {
        #region IColumnSettings 成员

        /// <summary>
        /// Creates the list and its rows anew on each call, so a caller's edits never carry over to
        /// the next request.
        /// </summary>
        public System.Collections.Generic.List<Entity.t_sys_grid_column_setting> Get()
        {
            // voucher_no uses the "sheetNo" formatter, money columns use "amount", and oper_date
            // and pay_date use "date" and are right-aligned. voucher_no and already_amt2 are the
            // only rows whose checkbox is an empty string rather than "0". already_amt2 is the
            // only row not marked sortable "1". All columns are visible and printable.
            List<Entity.t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>
			{
                new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryAccountsReceivableDetail",field="branch_no",title="分店编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryAccountsReceivableDetail",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryAccountsReceivableDetail",field="voucher_no",title="单号",width=140,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryAccountsReceivableDetail",field="sheet_name",title="单据类型",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryAccountsReceivableDetail",field="should_amt",title="应收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryAccountsReceivableDetail",field="already_amt",title="已收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryAccountsReceivableDetail",field="already_amt2",title="优惠金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryAccountsReceivableDetail",field="no_pay_amt",title="未收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryAccountsReceivableDetail",field="oper_date",title="操作日期",width=80,align="right",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryAccountsReceivableDetail",field="pay_date",title="付款日期",width=80,align="right",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="", operId = ""}
			};
            // orderIndex does not follow list order. sheet_name is fourth in the list but has 11,
            // which places it after the date columns at 10. The values 2, 3 and 9 are not used.
            return list;
        }

        #endregion
    }
}
