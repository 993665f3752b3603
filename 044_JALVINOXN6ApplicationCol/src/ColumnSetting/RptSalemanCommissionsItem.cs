/*
 * Supplies the default grid columns for the salesperson commission report broken down by
 * individual item. Get returns a new list of sixteen t_sys_grid_column_setting entries flagged
 * "RptSalemanCommissionsItem", with orderIndex running from 0 to 15 in list order. It is the
 * widest of these commission layouts. It adds item, price, rate, commission-method and brand
 * columns to the branch, salesperson and category columns. Every column is sortable, shown and
 * printable.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, so callers work with it through the same Get call as the other
    /// report layouts.
    /// </summary>
    public class RptSalemanCommissionsItem : IColumnSettings
    {
        /// <summary>
        /// 营业员提成统计_按货品明细，获取设置的列
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // Position and orderIndex agree throughout. For example, sale_price is the ninth entry
            // and has orderIndex 8, and item_brandname is the last and has 15. This layout names
            // four different formatters: "price" on sale_price, "qty" on sale_qty, "amount" on
            // sale_money and dpfm_amt, and "rate" on rate. item_no (110) and item_name (120) are
            // wider than the other text columns at 80. Numeric columns are right aligned.
            // dpfm_type and the brand columns are left aligned because they hold text.
            List<t_sys_grid_column_setting> ret = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItem",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItem",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItem",field="sale_man",title="营业员编号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItem",field="sale_name",title="营业员名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItem",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItem",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItem",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItem",field="item_name",title="品名",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItem",field="sale_price",title="档案售价",width=90,align="right",halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItem",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItem",field="sale_money",title="销售金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItem",field="dpfm_amt",title="提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItem",field="rate",title="提成率",width=90,align="right",halign="center",formatter="rate",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItem",field="dpfm_type",title="提成方式",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItem",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItem",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable ="",operId=""},
            };
            // A new list is returned on each call. Sorting or editing it, for example to apply a
            // user's saved column order, does not change the defaults returned next time.
            return ret;
        }
    }
}
