/*
 * Supplies eleven fixed column settings flagged SelfpurchaseAppGrid. They cover sp_no and sp_memo,
 * the supcust and branch number and name pairs, approve_flag, and the oper and confirm id and date
 * columns. Get takes no input, reads no state and builds a new list of new objects on every call.
 * No row names an editor or sets editable, and sortable is empty on every row, so the layout
 * carries no edit or sort settings of its own.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// The flag on every row is the literal "SelfpurchaseAppGrid", kept equal to the class name.
	/// They are separate literals, so a rename of one does not carry over to the other.
	/// </summary>
	public class SelfpurchaseAppGrid : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			List<t_sys_grid_column_setting> p_List = new List<t_sys_grid_column_setting>
			{
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseAppGrid",field="sp_no",title="申请编号",width=150,align="left",halign="center",formatter="sheetNo",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseAppGrid",field="sp_memo",title="申请摘要",width=180,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseAppGrid",field="supcust_no",title="自采供应商编号",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseAppGrid",field="supcust_name",title="自采供应商名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseAppGrid",field="branch_no",title="申请门店编号",width=80,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseAppGrid",field="branch_name",title="申请门店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseAppGrid",field="approve_flag",title="申请状态",width=80,align="left",halign="center",formatter="Approve",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseAppGrid",field="oper_id",title="申请人",width=80,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseAppGrid",field="oper_date",title="申请日期",width=80,align="left",halign="center",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseAppGrid",field="confirm_id",title="审批人",width=80,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseAppGrid",field="confirm_date",title="审批时间",width=150,align="left",halign="center",formatter="datetime",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""}
			};
			// The list is built fresh here, so changes the caller makes to it do not affect later
			// calls.
			return p_List;
		}
	}
}
