/*
 * Supplies the default grid columns for the salesperson commission report broken down by item
 * category. Get returns a new list of nine t_sys_grid_column_setting entries flagged
 * "RptSalemanCommissionsClass", with orderIndex running from 0 to 8. The layout is the
 * category-summary layout with item_clsno and item_clsname inserted after the salesperson columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, so it can be used like any other report layout behind that
    /// interface.
    /// </summary>
    public class RptSalemanCommissionsClass : IColumnSettings
    {
        /// <summary>
        /// 营业员提成统计_按品类明细，获取设置的列
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // The two category columns take positions 4 and 5. This pushes sale_qty from
            // orderIndex 4 (in the summary layout) to 6 here, and dpfm_amt from 6 to 8. If a
            // column is inserted or removed, every later orderIndex must be renumbered to stay
            // equal to its position. Every column is sortable, shown and printable.
            List<t_sys_grid_column_setting> ret = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsClass",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsClass",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsClass",field="sale_man",title="营业员编号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsClass",field="sale_name",title="营业员名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsClass",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsClass",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsClass",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsClass",field="sale_money",title="销售金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsClass",field="dpfm_amt",title="提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable ="",operId=""},
            };
            // The list is freshly built each time, so edits made by the caller stay local to that
            // call's result.
            return ret;
        }
    }
}
