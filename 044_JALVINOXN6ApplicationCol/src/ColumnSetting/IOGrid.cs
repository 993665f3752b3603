/*
 * Supplies the default columns for an editable line-item grid in sixteen records. The columns are
 * item number, own code, batch, name, unit, size, purchase spec, class code and name, case count,
 * quantity, production date, valid date, location code and name, and remark. Six columns set
 * editable to "1", each with its own editor name. Nine looked-up item details use the editor
 * "span" and leave editable empty. The remark uses edMemoText with editable empty.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// Implements IColumnSettings; Get takes no input and shares no fields, so each call is
	/// independent.
	/// </summary>
	public class IOGrid : IColumnSettings
	{
		/// <summary>
		/// Every entry has hidden "0" and isPrint "1". Only the two class columns set sortable "1"
		/// and checkbox "0"; every other entry leaves both of these empty.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			// Formatters appear only on quantity and date columns. The formatter qty is used on
			// purchase spec, case count and quantity. The last two are right-aligned and edited
			// through edLargeQtyNumber and edRealQtyNumber. The formatter outOfDate is used on the
			// valid date, which is edited through edValidDate; the production date next to it uses
			// edProduceDate with no formatter.
			var items = new List<t_sys_grid_column_setting>() {
				new t_sys_grid_column_setting(){
					// The item number is the first of the six columns with editable "1" and is
					// edited through edItemNoText. The batch column, bound to item_barcode, is the
					// second and uses edBarcode. Neither has a formatter.
					flag = "IOGrid",
					field = "item_no",
					title = "货号",
					width = 105,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "edItemNoText",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 0,
					editable = "1",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOGrid",
					field = "item_subno",
					title = "自编码",
					width = 103,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "span",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 1,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOGrid",
					field = "item_barcode",
					title = "批次",
					width = 130,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "edBarcode",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 2,
					editable = "1",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOGrid",
					field = "item_name",
					title = "品名",
					width = 196,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "span",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 3,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOGrid",
					field = "unit_no",
					title = "单位",
					width = 44,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "span",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 4,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOGrid",
					field = "item_size",
					title = "规格",
					width = 75,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "span",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 5,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOGrid",
					field = "purchase_spec",
					title = "进货规格",
					width = 75,
					align = "left",
					halign = "center",
					formatter = "qty",
					editor = "span",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 5,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOGrid",
					field = "item_clsno",
					title = "类别编码",
					width = 80,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "span",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 8,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOGrid",
					field = "item_clsname",
					title = "类别名称",
					width = 100,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "span",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 9,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOGrid",
					field = "large_qty",
					title = "箱数",
					width = 87,
					align = "right",
					halign = "center",
					formatter = "qty",
					editor = "edLargeQtyNumber",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 15,
					editable = "1",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOGrid",
					field = "real_qty",
					title = "数量",
					width = 79,
					align = "right",
					halign = "center",
					formatter = "qty",
					editor = "edRealQtyNumber",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 16,
					editable = "1",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOGrid",
					field = "produce_date",
					title = "生产日期",
					width = 120,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "edProduceDate",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 17,
					editable = "1",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOGrid",
					field = "valid_date",
					title = "有效日期",
					width = 103,
					align = "left",
					halign = "center",
					formatter = "outOfDate",
					editor = "edValidDate",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 18,
					editable = "1",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOGrid",
					field = "place_no",
					title = "库位编码",
					width = 120,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "span",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 25,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOGrid",
					field = "place_name",
					title = "库位名称",
					width = 120,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "span",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 25,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOGrid",
					field = "memo",
					title = "备注",
					width = 120,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "edMemoText",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 25,
					editable = "",
					operId = ""
				}
			};

			// The list is returned in its written order, which is the order a maintainer sees when
			// adding or moving a column here.
			return items;
		}
	}
}
