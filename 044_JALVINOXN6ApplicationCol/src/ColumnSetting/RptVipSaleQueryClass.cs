/*
 * Supplies the four-column default layout for a grid of member sales grouped by item category,
 * showing category code, category name, quantity and amount. Get returns a fresh list on each
 * call, with every entry flagged by this class's name and ordered 0 to 3.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipSaleQueryClass : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // This mirrors the brand query layout, with item_clsno and item_clsname in place of
            // the brand fields. All columns are sortable, visible and printable, use the qty and
            // amount formatters for the figures and have widths totalling 410.
            var lstColSets = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryClass",field="item_clsno",title="类别编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleQueryClass",field="item_clsname",title="类别名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleQueryClass",field="sale_qty",title="销售数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleQueryClass",field="sale_money",title="消费金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""}
            };
            return lstColSets;
        }
    }
}
