/*
 * Supplies the default grid column layout for the store print report as six column-setting rows,
 * all tagged with flag "RptBranchDY". Get is the only member and takes no inputs and keeps no
 * state, so each call yields the same layout.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 门店打印
    /// </summary>
    public class RptBranchDY : IColumnSettings
    {
        #region IColumnSettings 成员

        /// <summary>
        /// Builds a new list and new row objects on every call, so a caller can edit or reorder the
        /// result without changing what the next call returns.
        /// </summary>
        public System.Collections.Generic.List<Entity.t_sys_grid_column_setting> Get()
        {
            // Every column is left-aligned text with no formatter or editor. Every column is also
            // sortable ("1"), visible (hidden "0") and printable (isPrint "1"). orderIndex runs 0
            // to 5 in list order, and operId is blank on every row.
            List<Entity.t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>
			{
				new Entity.t_sys_grid_column_setting() {flag="RptBranchDY",field="item_no",title="商品货号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchDY",field="item_name",title="商品名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchDY",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchDY",field="sup_name",title="供应商名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchDY",field="item_size",title="规格",width=40,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="", operId = ""},
				new Entity.t_sys_grid_column_setting() {flag="RptBranchDY",field="unit_no",title="单位",width=40,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="", operId = ""}
			};
            return list;
        }

        #endregion
    }
}
