/*
 * Describes the fourteen grid columns of the RptShopDeliveryProfit report: branch, item, category
 * and brand identifiers, then quantity, gross profit figures and the main supplier. Get constructs
 * each t_sys_grid_column_setting inline with flag "RptShopDeliveryProfit" and returns them in
 * ascending orderIndex order. Every column sets sortable to "1", hidden to "0" and isPrint to "1".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptShopDeliveryProfit : IColumnSettings
    {
        /// <summary>
        /// Builds the list anew on each call, so no setting objects are shared between callers.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
               new  t_sys_grid_column_setting(){flag="RptShopDeliveryProfit",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptShopDeliveryProfit",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptShopDeliveryProfit",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptShopDeliveryProfit",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptShopDeliveryProfit",field="item_subno",title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptShopDeliveryProfit",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptShopDeliveryProfit",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptShopDeliveryProfit",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptShopDeliveryProfit",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptShopDeliveryProfit",field="qty",title="数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptShopDeliveryProfit",field="costprofit",title="毛利",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptShopDeliveryProfit",field="costrate",title="毛利率",width=90,align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptShopDeliveryProfit",field="main_supcust",title="主供应商编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},new  t_sys_grid_column_setting(){flag="RptShopDeliveryProfit",field="sup_name",title="主供应商名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
            };


            // Returned unsorted, in the order written above.
            return list;

        }
    }
}
