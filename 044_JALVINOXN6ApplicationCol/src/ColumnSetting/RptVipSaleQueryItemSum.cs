/*
 * Supplies the fixed grid column layout for the per-item VIP sale query report. Get builds six
 * t_sys_grid_column_setting rows, each tagged with the flag "RptVipSaleQueryItemSum", and returns
 * them in display order.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no state; the whole layout lives as literals inside Get.
    /// </summary>
    public class RptVipSaleQueryItemSum : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Each call allocates a new list and new row objects, so a caller may edit what it
            // receives without changing the next result. orderIndex runs 0 to 5 in list order, so
            // renumber it when inserting a column. Only sale_qty and sale_money are right-aligned
            // and carry formatters (qty, amount). All six rows are visible and printable, and
            // their widths sum to 120 + 130 + 4 × 100 = 650.
            List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting>() {
                 new t_sys_grid_column_setting(){flag="RptVipSaleQueryItemSum",field="item_no",title="货号",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                 new t_sys_grid_column_setting(){flag="RptVipSaleQueryItemSum",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                 new t_sys_grid_column_setting(){flag="RptVipSaleQueryItemSum",field="sale_qty",title="销售数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                 new t_sys_grid_column_setting(){flag="RptVipSaleQueryItemSum",field="sale_money",title="消费金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                 new t_sys_grid_column_setting(){flag="RptVipSaleQueryItemSum",field="item_size",title="规格",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                 new t_sys_grid_column_setting(){flag="RptVipSaleQueryItemSum",field="unit_no",title="单位",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""}
            };
            return columnSettings;
        }
    }
}
