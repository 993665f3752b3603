/*
 * Supplies the default grid columns for the salesperson commission report summed by brand. Get
 * returns a new list of seven t_sys_grid_column_setting entries flagged
 * "RptSalemanCommissionsBrandSum", with orderIndex running from 0 to 6. The branch and salesperson
 * identity columns come first, followed by quantity, sales amount and commission amount.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implementing IColumnSettings lets this layout be used wherever that interface is accepted.
    /// </summary>
    public class RptSalemanCommissionsBrandSum : IColumnSettings
    {
        /// <summary>
        /// 营业员提成统计_按品牌合计，获取设置的列
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // The salesperson key here is sale_man, while the card-issuing layout uses sale_id, so
            // field names differ between layouts. sale_qty names the "qty" formatter, and
            // sale_money and dpfm_amt name "amount". Every column is sortable, shown and
            // printable.
            List<t_sys_grid_column_setting> ret = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsBrandSum",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsBrandSum",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsBrandSum",field="sale_man",title="营业员编号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsBrandSum",field="sale_name",title="营业员名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsBrandSum",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsBrandSum",field="sale_money",title="销售金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsBrandSum",field="dpfm_amt",title="提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable ="",operId=""},

            };
            // The blank line left inside the initializer adds no entry, so the list still holds
            // exactly seven columns.
            return ret;
        }
    }
}
