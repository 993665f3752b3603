/*
 * Supplies the column layout tagged "NGGrid": four settings for charge_no, charge_name, sub_amt
 * and remark, built inline by Get with no outside input. Unlike the query grids beside it, every
 * column names an editor key and none is marked sortable "1".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings implementation; each Get call returns a freshly allocated list.
    /// </summary>
    public class NGGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 1, 2, 2, 3, and no entry uses 0. charge_name and sub_amt share 2, so
            // orderIndex alone does not settle their relative order; in this list charge_name
            // comes first. All four widths are 120, for 480 in total.
            List<t_sys_grid_column_setting> l_ListSetting = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
		            // Each entry sets sortable "0", hidden "0" and isPrint "1". sub_amt is the one
		            // right-aligned column and the only one with a formatter, "amount".
		            // charge_name uses the editor key "span", while the other three use
		            // ed-prefixed keys.
		            flag="NGGrid",
		            field="charge_no",
		            title="费用代码",
		            width=120,
		            align="center",
		            halign="center",
		            formatter="",
		            editor="edCostNo",
		            sortable="0",
		            hidden="0",
		            checkbox="",
		            isPrint="1",
		            styler="",
		            orderIndex=1,
		            editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
		            flag="NGGrid",
		            field="charge_name",
		            title="费用名称",
		            width=120,
		            align="center",
		            halign="center",
		            formatter="",
		            editor="span",
		            sortable="0",
		            hidden="0",
		            checkbox="",
		            isPrint="1",
		            styler="",
		            orderIndex=2,
		            editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
		            flag="NGGrid",
		            field="sub_amt",
		            title="费用金额",
		            width=120,
		            align="right",
		            halign="center",
		            formatter="amount",
		            editor="edSheetAmt",
		            sortable="0",
		            hidden="0",
		            checkbox="",
		            isPrint="1",
		            styler="",
		            orderIndex=2,
		            editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
		            flag="NGGrid",
		            field="remark",
		            title="备注",
		            width=120,
		            align="center",
		            halign="center",
		            formatter="",
		            editor="edMemoText",
		            sortable="0",
		            hidden="0",
		            checkbox="",
		            isPrint="1",
		            styler="",
		            orderIndex=3,
		            editable="",
                    operId=""
                }
            };

            return l_ListSetting;
        }
    }
}
