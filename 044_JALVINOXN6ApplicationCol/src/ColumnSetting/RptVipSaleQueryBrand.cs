/*
 * Supplies the four-column default layout for a grid of member sales grouped by brand, showing
 * brand code, brand name, quantity and amount. Get builds a new list per call, and every entry is
 * flagged with this class's name and ordered 0 to 3.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipSaleQueryBrand : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike the proportion layouts, every column here is sortable ("1"). Quantity uses
            // the qty formatter and amount uses the amount formatter, and the widths total 410.
            var lstColSets = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryBrand",field="item_brand",title="品牌编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleQueryBrand",field="item_brandname",title="品牌名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleQueryBrand",field="sale_qty",title="销售数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleQueryBrand",field="sale_money",title="消费金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""}
            };
            return lstColSets;
        }
    }
}
