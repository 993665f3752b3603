/*
 * Supplies the default grid columns for the salesperson commission report totalled by item. Get
 * returns a new list of seven t_sys_grid_column_setting entries flagged
 * "RptSalemanCommissionsItemSum", with orderIndex running from 0 to 6. Only the flag differs from
 * the category-sum and brand-sum layouts.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, so this layout can be used anywhere that interface is accepted.
    /// </summary>
    public class RptSalemanCommissionsItemSum : IColumnSettings
    {
        /// <summary>
        /// 营业员提成统计_按货品总计，获取设置的列
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike the item detail layout, the total has no item, price, rate or brand columns.
            // It keeps only branch, salesperson, sale_qty ("qty"), sale_money ("amount") and
            // dpfm_amt ("amount"), all sortable, shown and printable.
            List<t_sys_grid_column_setting> ret = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItemSum",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItemSum",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItemSum",field="sale_man",title="营业员编号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItemSum",field="sale_name",title="营业员名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItemSum",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItemSum",field="sale_money",title="销售金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsItemSum",field="dpfm_amt",title="提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable ="",operId=""},
            };
            // Each call builds new entries, so changes a caller makes to one result do not appear
            // in later calls.
            return ret;
        }
    }
}
