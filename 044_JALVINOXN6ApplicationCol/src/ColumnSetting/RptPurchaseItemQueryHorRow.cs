/*
 * Supplies six literal column rows, flagged "RptPurchaseItemQueryHorRow", for a horizontal-layout
 * supplier item query. The rows are returned through the IColumnSettings Get method, and no state
 * is kept between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 供应商商品资料查询(横排)
    /// </summary>
    public class RptPurchaseItemQueryHorRow : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list in declaration order. Every column is sortable "1",
        /// visible and printable, and orderIndex 0 to 5 matches list position. The widths add to
        /// 490, with item_size and unit_no the narrowest at 55 each.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag="RptPurchaseItemQueryHorRow",field="item_no",title="商品货号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="",},
                new t_sys_grid_column_setting(){flag="RptPurchaseItemQueryHorRow",field="item_name",title="商品名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="",},
                new t_sys_grid_column_setting(){flag="RptPurchaseItemQueryHorRow",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="",},
                new t_sys_grid_column_setting(){flag="RptPurchaseItemQueryHorRow",field="sup_name",title="供应商名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="",},
                new t_sys_grid_column_setting(){flag="RptPurchaseItemQueryHorRow",field="item_size",title="规格",width=55,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId="",},
                new t_sys_grid_column_setting(){flag="RptPurchaseItemQueryHorRow",field="unit_no",title="单位",width=55,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId="",},
            };

            // The returned list belongs to the caller alone; nothing in this class holds on to it.
            return list;
        }
    }
}
