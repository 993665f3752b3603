/*
 * Supplies the default grid column layout for a report that, per branch and brand, sets member
 * sales against total sales. Get builds a new list on every call, so callers share no state and
 * any change a caller makes stays local. Every entry carries the same flag string, which ties
 * these rows to this grid. orderIndex runs 0 to 6 without gaps and fixes the left-to-right order
 * of the seven columns.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipSaleProportionForBrand : IColumnSettings
    {
        
        public List<t_sys_grid_column_setting> Get()
        {
            // All seven columns are unsortable ("0"), visible and printable. Code and name columns
            // align left, and money and ratio columns align right. Widths add up to 760
            // (100+120+100+100+120+120+100). The two money columns use the amount formatter, while
            // the last column names its own vip_percent formatter.
            var lstColSets = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="RptVipSaleProportionForBrand",field="branch_no",title="分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleProportionForBrand",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleProportionForBrand",field="item_brand",title="品牌编码",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleProportionForBrand",field="item_brandname",title="品牌名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleProportionForBrand",field="vip_salemoney",title="会员销售金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleProportionForBrand",field="sale_money",title="总销售金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleProportionForBrand",field="vip_percent",title="会员销售占比",width=100,align="right",halign="center",formatter="vip_percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""}
            };
            return lstColSets;
        }
    }
}
