/*
 * Gives the default grid columns for the collected-payments detail of the branch account query.
 * The columns are the branch, the settlement sheet number, the collected and discount amounts, and
 * the approval date and approver. Get has no inputs or shared state, and every row carries the
 * same flag string.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 分店账款查询-已收明细
    /// </summary>
    public class RptBranchFundsQueryAlreadyCollectionDetail : IColumnSettings
    {
        #region IColumnSettings 成员

        /// <summary>
        /// Builds a fresh list and fresh rows per call, so changes by one caller stay with that
        /// caller.
        /// </summary>
        public System.Collections.Generic.List<Entity.t_sys_grid_column_setting> Get()
        {
            // sheet_no uses the "sheetNo" formatter, the two amounts use "amount" and work_date
            // uses "date". confirm_man is right-aligned with no formatter. sheet_no and
            // already_amt2 leave checkbox blank, and already_amt2 is the only row that leaves
            // sortable blank.
            List<Entity.t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>
			{
                new Entity.t_sys_grid_column_setting() {flag="RpBranchFundsQueryAlreadyCollectionDetail",field="branch_no",title="分店编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RpBranchFundsQueryAlreadyCollectionDetail",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RpBranchFundsQueryAlreadyCollectionDetail",field="sheet_no",title="结算单号",width=140,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RpBranchFundsQueryAlreadyCollectionDetail",field="sheet_amt",title="收款金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RpBranchFundsQueryAlreadyCollectionDetail",field="already_amt2",title="优惠金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="", operId = ""},
                new Entity.t_sys_grid_column_setting() {flag="RpBranchFundsQueryAlreadyCollectionDetail",field="work_date",title="审核日期",width=80,align="right",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RpBranchFundsQueryAlreadyCollectionDetail",field="confirm_man",title="审核人",width=80,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="", operId = ""}

			};
            // confirm_man is declared last but has orderIndex 7, ahead of work_date at 10.
            // Wherever orderIndex decides placement, the approver comes before the approval date.
            // The values 2, 3, 8 and 9 are unused.
            return list;
        }

        #endregion
    }
}
