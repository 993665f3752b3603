/*
 * Provides the default grid columns for the receivable summary view of the branch account query
 * under flag "RptBranchFundsQueryAccountsReceivableSummary". It keeps the branch and amount
 * columns of the receivable detail layout with the same orderIndex values, from branch_no at 0 to
 * no_pay_amt at 8. It drops the voucher, sheet type and date columns and adds two credit-limit
 * columns. Get has no inputs or state.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 分店账款查询-应收汇总
    /// </summary>
    public class RptBranchFundsQueryAccountsReceivableSummary : IColumnSettings
    {
        #region IColumnSettings 成员

        /// <summary>
        /// Returns a new list with new rows every time, so callers can adjust it freely.
        /// </summary>
        public System.Collections.Generic.List<Entity.t_sys_grid_column_setting> Get()
        {
            // pi_limited and ky_limit are the only rows with hidden "1" and isPrint "0", so they
            // start out off both the grid and the printout. ky_limit and already_amt2 leave
            // sortable and checkbox blank. The comma after the last initializer is permitted by C#
            // collection initializer syntax.
            List<Entity.t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>
			{
				new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryAccountsReceivableSummary",field="branch_no",title="分店编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryAccountsReceivableSummary",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryAccountsReceivableSummary",field="should_amt",title="应收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryAccountsReceivableSummary",field="already_amt",title="已收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryAccountsReceivableSummary",field="already_amt2",title="优惠金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryAccountsReceivableSummary",field="no_pay_amt",title="未收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryAccountsReceivableSummary",field="pi_limited",title="信用额度",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=9,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryAccountsReceivableSummary",field="ky_limit",title="可用额度",width=100,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="1",checkbox="",isPrint="0",styler="",orderIndex=10,editable="", operId = ""},
			};
            // orderIndex jumps from 1 to 5 and then rises by one to 10 for ky_limit. The shared
            // columns match the detail layout's numbering.
            return list;
        }

        #endregion
    }
}
