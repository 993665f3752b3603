/*
 * Supplies the default grid column layout for a report that, per branch and item category, sets
 * member sales against total sales. Get builds a new list on each call, so no list is shared
 * between callers. Every entry is tagged with this class's flag string, and orderIndex 0 to 6
 * fixes the column order.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipSaleProportionForCls : IColumnSettings
    {
        
        public List<t_sys_grid_column_setting> Get()
        {
            // The layout matches the per-brand proportion layout column for column, except that
            // item_clsno and item_clsname take the place of the brand fields. No column is
            // sortable, and the widths total 760. The money columns use amount and the ratio
            // column uses vip_percent, and all seven columns stay visible and printable.
            var lstColSets = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="RptVipSaleProportionForCls",field="branch_no",title="分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleProportionForCls",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleProportionForCls",field="item_clsno",title="品类编码",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleProportionForCls",field="item_clsname",title="品类名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleProportionForCls",field="vip_salemoney",title="会员销售金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleProportionForCls",field="sale_money",title="总销售金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleProportionForCls",field="vip_percent",title="会员销售占比",width=100,align="right",halign="center",formatter="vip_percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""}
            };
            return lstColSets;
        }
    }
}
