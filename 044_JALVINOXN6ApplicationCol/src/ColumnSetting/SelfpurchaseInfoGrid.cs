/*
 * Supplies thirteen fixed column settings flagged SelfpurchaseInfoGrid. They cover item identity,
 * unit_no, the supcust_no and supcust_name pair, sale_wayname, sup_rate, and the class and brand
 * number and name pairs. Get reads no state and returns a newly built list on each call. No row
 * has an editor or an editable value, and every row has hidden "0" and isPrint "1". sup_rate is
 * the only right-aligned row, and it is paired with the rate formatter.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// 自采商品信息列表
	/// </summary>
	public class SelfpurchaseInfoGrid : IColumnSettings
	{
		/// <summary>
		/// Returns a new list of new objects on each call, so callers may change what they receive
		/// without affecting what later calls return.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			// sortable takes three forms here. It is "0" on item_no, item_name, item_subno,
			// item_rem, item_clsno and item_clsname; "1" on sale_wayname, item_brand and
			// item_brandname; and empty on unit_no, the two supcust rows and sup_rate. checkbox is
			// "0" on exactly the rows whose sortable is non-empty, and empty on the rest.
			// orderIndex runs 0 to 12 without gaps, matching list position.
			List<t_sys_grid_column_setting> p_List = new List<t_sys_grid_column_setting>
			{
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseInfoGrid",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseInfoGrid",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseInfoGrid",field="item_subno",title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseInfoGrid",field="item_rem",title="助记码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseInfoGrid",field="unit_no",title="单位",width=80,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseInfoGrid",field="supcust_no",title="自采供应商编号",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseInfoGrid",field="supcust_name",title="自采供应商名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseInfoGrid",field="sale_wayname",title="经营方式",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseInfoGrid",field="sup_rate",title="扣率",width=120,align="right",halign="center",formatter="rate",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseInfoGrid",field="item_clsno",title="类别",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseInfoGrid",field="item_clsname",title="类别名称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseInfoGrid",field="item_brand",title="品牌",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelfpurchaseInfoGrid",field="item_brandname",title="品牌名称",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""}
				
			};
			// Nothing filters or sorts the list before it is returned, so its order is the order
			// written above.
			return p_List;
		}
	}
}
