/*
 * Supplies five fixed column settings flagged SelectScaleGrid, for scale_code, scale_name,
 * bartype, ip_addr and port. Get reads no state and returns a new list on each call. Every row has
 * sortable "1", an empty editor and an empty editable value.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	public class SelectScaleGrid : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			// orderIndex runs 0 to 4 in list order, so list position and orderIndex agree.
			// scale_code uses the sheetNo formatter, and port is left-aligned like the text rows
			// rather than right-aligned like the qty and amount rows in the other grids.
			List<t_sys_grid_column_setting> p_List = new List<t_sys_grid_column_setting>
			{
				new t_sys_grid_column_setting()
				{flag="SelectScaleGrid",field="scale_code",title="秤类型",width=200,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelectScaleGrid",field="scale_name",title="秤名称",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelectScaleGrid",field="bartype",title="条码类型",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelectScaleGrid",field="ip_addr",title="IP地址",width=196,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelectScaleGrid",field="port",title="端口",width=75,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""}			
			};
			return p_List;
		}
	}
}
