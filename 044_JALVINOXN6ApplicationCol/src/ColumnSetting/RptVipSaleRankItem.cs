/*
 * Supplies the seven-column layout flagged "RptVipSaleRankItem". It follows the same type_name,
 * code, name, quantity and money pattern as the other rankings, keyed on item_no and item_name,
 * and appends the item_size and unit_no descriptive columns at the end.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless; the rows are literals built inside Get.
    /// </summary>
    public class RptVipSaleRankItem : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Each call builds new objects, so callers may modify the result freely. orderIndex
            // runs 0 to 6 in list order, and inserting a column requires shifting the later
            // indexes. type_name, item_size and unit_no are 90 wide and the middle four are 100,
            // so the total is 3 × 90 + 4 × 100 = 670. Only sale_qty and sale_money are
            // right-aligned with formatters, and all seven rows are visible and printable.
            List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){flag="RptVipSaleRankItem",field="type_name",title="卡类等级",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleRankItem",field="item_no",title="货号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleRankItem",field="item_name",title="品名",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleRankItem",field="sale_qty",title="销售数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleRankItem",field="sale_money",title="销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleRankItem",field="item_size",title="规格",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleRankItem",field="unit_no",title="单位",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""}
            };
            return columnSettings;
        }
    }
}
