/*
 * Supplies the five-column layout flagged "RptVipSaleRankBrand". It begins with type_name, then
 * pairs item_brand with item_brandname, and ends with the sale_qty and sale_money totals.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless; the layout exists only inside Get.
    /// </summary>
    public class RptVipSaleRankBrand : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Each call returns new row objects, so caller edits never leak into later results.
            // orderIndex follows list position from 0 to 4. type_name is 90 wide and the rest are
            // 100, for 490 in total. Only the two trailing numeric columns are right-aligned and
            // formatted, with qty and amount. Every row is visible and printable.
            List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){flag="RptVipSaleRankBrand",field="type_name",title="卡类等级",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleRankBrand",field="item_brand",title="品牌编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleRankBrand",field="item_brandname",title="品牌名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleRankBrand",field="sale_qty",title="销售数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleRankBrand",field="sale_money",title="销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""}
            };
            return columnSettings;
        }
    }
}
