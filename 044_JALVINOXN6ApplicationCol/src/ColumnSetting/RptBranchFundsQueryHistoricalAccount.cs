/*
 * Describes the default grid columns for the historical account view of the branch account query
 * under flag "RptBranchFundsQueryHistoricalAccount". Each row pairs a branch with a voucher
 * number, the payable, paid, discount and unpaid amounts, a settlement date, the operation and
 * payment dates, and a memo. Get builds the eleven rows from literals with no inputs or shared
 * state.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 分店账款查询-历史账款
    /// </summary>
    public class RptBranchFundsQueryHistoricalAccount : IColumnSettings
    {
        #region IColumnSettings 成员

        /// <summary>
        /// Allocates a new list and new rows on every call, so a caller's edits don't leak into the
        /// next result.
        /// </summary>
        public System.Collections.Generic.List<Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex starts at 2 for branch_no and rises by one per row to 12 for memo, so
            // list order and orderIndex agree here. The branch columns use widths 109 and 106,
            // where the other branch account layouts use 90 and 120.
            List<Entity.t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>
			{
                new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryHistoricalAccount",field="branch_no",title="分店编码",width=109,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryHistoricalAccount",field="branch_name",title="分店名称",width=106,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="", operId = ""},
                
                new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryHistoricalAccount",field="voucher_no",title="单号",width=140,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryHistoricalAccount",field="should_amt",title="应付金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryHistoricalAccount",field="already_amt",title="已付金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryHistoricalAccount",field="already_amt2",title="优惠金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryHistoricalAccount",field="no_pay_amt",title="未付金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryHistoricalAccount",field="acc_date",title="结算日期",width=80,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryHistoricalAccount",field="oper_date",title="操作日期",width=80,align="right",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryHistoricalAccount",field="pay_date",title="付款日期",width=80,align="right",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RptBranchFundsQueryHistoricalAccount",field="memo",title="备注",width=100,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="", operId = ""}
			};
            // acc_date has no formatter, while oper_date and pay_date use "date", so the
            // settlement date gets no date formatting from this setting. memo is right-aligned
            // like the dates. voucher_no and already_amt2 leave checkbox blank, already_amt2 alone
            // leaves sortable blank, and every column is visible and printable.
            return list;
        }

        #endregion
    }
}
