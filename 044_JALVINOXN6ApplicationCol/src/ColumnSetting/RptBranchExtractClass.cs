/*
 * Defines the default grid columns for the store-by-category commission summary under flag
 * "RptBranchExtractClass". It repeats the store commission layout and inserts two category
 * columns, item_clsno and item_clsname, after the store columns. That insertion shifts every later
 * orderIndex up by two: sale_amt goes from 2 to 4 and extract_rate from 3 to 5. Get has no inputs
 * or shared state.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 门店类别提成汇总表
    /// </summary>
    public class RptBranchExtractClass : IColumnSettings
    {
        #region IColumnSettings 成员

        /// <summary>
        /// Allocates a new list and new rows on each call, so callers may change what they receive
        /// without affecting later calls.
        /// </summary>
        public System.Collections.Generic.List<Entity.t_sys_grid_column_setting> Get()
        {
            // The store and category code and name columns are left-aligned. Money columns are
            // right-aligned with "amount", person_num is right-aligned with no formatter, and
            // extract_rate uses "rate". All eleven columns are sortable, visible and printable,
            // and operId is blank throughout.
            List<Entity.t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>
			{
				new Entity.t_sys_grid_column_setting() {flag="RptBranchExtractClass",field="branch_no",title="门店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchExtractClass",field="branch_name",title="门店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchExtractClass",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchExtractClass",field="item_clsname",title="类别名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchExtractClass",field="sale_amt",title="销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchExtractClass",field="sale_extract_amt",title="销售提成金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchExtractClass",field="person_num",title="人数",width=80,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchExtractClass",field="person_price",title="人头费",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchExtractClass",field="person_extract_amt",title="人头提成金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchExtractClass",field="all_extract_amt",title="合计提成金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchExtractClass",field="extract_rate",title="提成比率",width=90,align="right",halign="center",formatter="rate",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="", operId = ""}
			};
            // extract_rate is declared last but has orderIndex 5, placing it between sale_amt (4)
            // and sale_extract_amt (6). The values 0 to 10 each appear once, while list order and
            // orderIndex diverge from sale_extract_amt onward.
            return list;
        }

        #endregion
    }
}
