/*
 * Provides the column layout for an item-line grid, returned by DYGrid.Get through
 * IColumnSettings. Each call builds a new list of sixteen literal t_sys_grid_column_setting rows,
 * so results are never shared between callers. The first ten rows, item_no through memo, are
 * visible and printable. The last six, product_area through item_memo, have hidden "1" and isPrint
 * "0".
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Only item_no, large_qty and real_qty set editable to "1", each paired with its own editor
    /// name. tax and memo name an editor but leave editable empty. item_subno, item_name, unit_no,
    /// item_size and product_area all use the editor name "span".
    /// </summary>
    public class DYGrid : IColumnSettings
    {
        /// <summary>
        /// real_qty is the only row with a styler, realQtyStyler. tax is the only row using the
        /// "rate" formatter in this layout.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex does not follow list position. package_ratio is fourth in the list and
            // carries 8, while unit_no after it carries 4, so sorting by orderIndex gives a
            // different column order than the list does. item_brandname through item_supcust set
            // checkbox to "0" and sortable to "1", unlike every other row.
            List<t_sys_grid_column_setting> sys1 = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting() { flag = "DYGrid", field = "item_no", title= "货号", width= 105,align="left",halign="center",formatter="",editor="edItemNoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="1",operId=""},
				new t_sys_grid_column_setting() { flag = "DYGrid", field = "item_subno", title= "自编码", width= 103,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DYGrid", field = "item_name", title= "品名", width= 196,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DYGrid", field = "package_ratio", title= "包装率", width= 75,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DYGrid", field = "unit_no", title= "单位", width= 44,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DYGrid", field = "item_size", title= "规格", width= 75,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DYGrid", field = "large_qty", title= "箱数", width= 87,align="right",halign="center",formatter="qty",editor="edLargeQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="1",operId=""},                
                new t_sys_grid_column_setting() { flag = "DYGrid", field = "real_qty", title= "数量", width= 79,align="right",halign="center",formatter="qty",editor="edRealQtyNumber",sortable="",hidden="0",checkbox="",isPrint="1",styler="realQtyStyler",orderIndex=7,editable="1",operId=""},
                new t_sys_grid_column_setting() { flag = "DYGrid", field = "tax", title= "税率", width= 52,align="right",halign="center",formatter="rate",editor="edNumberFormatSpan",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "DYGrid", field = "memo", title= "备注", width= 120,align="left",halign="center",formatter="",editor="edMemoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "DYGrid", field = "product_area", title= "产地", width= 120,align="left",halign="center",formatter="",editor="span",sortable="",hidden="1",checkbox="",isPrint="0",styler="",orderIndex=25,editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "DYGrid", field = "item_brandname", title= "品牌名称", width= 90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=26,editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "DYGrid", field = "item_clsno", title= "类别编码", width= 100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=27,editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "DYGrid", field = "item_clsname", title= "类别名称", width= 150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=28,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DYGrid", field = "item_supcust", title= "第三方编码", width= 150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=28,editable="",operId=""},
				new t_sys_grid_column_setting() { flag = "DYGrid", field = "item_memo", title= "商品备注", width= 120,align="left",halign="center",formatter="",editor="",sortable="",hidden="1",checkbox="",isPrint="0",styler="",orderIndex=29,editable="",operId=""}
			};

            return sys1;
        }
    }
}
