/*
 * Supplies ten column definitions for the editable detail grid whose flag is APGrid, built from
 * literals with no shared state. Only item_no, large_qty and real_qty carry editable "1", each
 * with an ed-prefixed editor name. Most of the other rows use the editor "span". The orderIndex
 * values have gaps and do not follow list position, so code that orders columns by orderIndex and
 * code that keeps list order can show them differently.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// 分店取货
	/// </summary>
	public class APGrid : IColumnSettings
	{
		/// <summary>
		/// Each call builds a fresh ten-row list. Nothing is cached between calls.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
            // orderIndex goes 0, 1, then 3 to 7, then 17, 25, 20. Memo is listed ninth with 25 and
            // product_area tenth with 20, so sorting by orderIndex puts product_area before memo.
            // The tax and memo rows name editors (edNumberFormatSpan, edMemoText) but leave
            // editable empty, so editor and editable are set independently in this data.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { flag="APGrid",field="item_no",title="货号",width=105,align="left",halign="center",formatter="",editor="edItemNoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="1",operId=""},
                new t_sys_grid_column_setting() { flag="APGrid",field="item_subno",title="自编码",width=103,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="APGrid",field="item_name",title="品名",width=196,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="APGrid",field="unit_no",title="单位",width=44,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="APGrid",field="item_size",title="规格",width=75,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="APGrid",field="large_qty",title="箱数",width=87,align="right",halign="center",formatter="qty",editor="edLargeQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="1",operId=""},
                new t_sys_grid_column_setting() { flag="APGrid",field="real_qty",title="数量",width=79,align="right",halign="center",formatter="qty",editor="edRealQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="1",operId=""},
                new t_sys_grid_column_setting() { flag="APGrid",field="tax",title="税率",width=52,align="right",halign="center",formatter="rate",editor="edNumberFormatSpan",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="APGrid",field="memo",title="备注",width=120,align="left",halign="center",formatter="",editor="edMemoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=25,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="APGrid",field="product_area",title="产地",width=120,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
            };
            return list;
		}
	}
}
