/*
 * Defines the default grid columns for the store commission summary, one row per column, all keyed
 * by flag "RptBranchExtractBranch". Get builds the list from literals with no inputs or shared
 * state. It pairs two store identity columns with sales, headcount and commission figures.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 门店提成汇总表
    /// </summary>
    public class RptBranchExtractBranch : IColumnSettings
    {
        #region IColumnSettings 成员

        /// <summary>
        /// Returns a freshly allocated list on each call. Changes the caller makes to widths,
        /// visibility or order stay local to that result.
        /// </summary>
        public System.Collections.Generic.List<Entity.t_sys_grid_column_setting> Get()
        {
            // The store code and name are left-aligned. Money columns are right-aligned with the
            // "amount" formatter. person_num is right-aligned with no formatter, and extract_rate
            // is the only column using "rate". All nine columns are sortable, visible and
            // printable.
            List<Entity.t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>
			{
				new Entity.t_sys_grid_column_setting() {flag="RptBranchExtractBranch",field="branch_no",title="门店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchExtractBranch",field="branch_name",title="门店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchExtractBranch",field="sale_amt",title="销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchExtractBranch",field="sale_extract_amt",title="销售提成金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchExtractBranch",field="person_num",title="人数",width=80,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchExtractBranch",field="person_price",title="人头费",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchExtractBranch",field="person_extract_amt",title="人头提成金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchExtractBranch",field="all_extract_amt",title="合计提成金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchExtractBranch",field="extract_rate",title="提成比率",width=90,align="right",halign="center",formatter="rate",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="", operId = ""}
			};
            // extract_rate is declared last but carries orderIndex 3, which fills the gap between
            // sale_amt (2) and sale_extract_amt (4). The indices therefore form the unbroken run 0
            // to 8, but list position and orderIndex differ for the last six rows. Any layout
            // driven by orderIndex shows extract_rate fourth.
            return list;
        }

        #endregion
    }
}
