/*
 * Supplies the default grid columns for the salesperson commission report summed by item category.
 * Get returns a new list of seven t_sys_grid_column_setting entries flagged
 * "RptSalemanCommissionsClassSum", with orderIndex running from 0 to 6. Apart from the flag, the
 * fields, titles, widths and formatters match the brand-sum and item-sum layouts.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, so this layout can be supplied wherever that interface is
    /// expected.
    /// </summary>
    public class RptSalemanCommissionsClassSum : IColumnSettings
    {
        /// <summary>
        /// 营业员提成统计_按品类汇总，获取设置的列
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // The summary carries no category code or name columns. Only branch, salesperson,
            // sale_qty ("qty"), sale_money ("amount") and dpfm_amt ("amount") appear, each
            // sortable, shown and printable.
            List<t_sys_grid_column_setting> ret = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsClassSum",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsClassSum",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsClassSum",field="sale_man",title="营业员编号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsClassSum",field="sale_name",title="营业员名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsClassSum",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsClassSum",field="sale_money",title="销售金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable ="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSalemanCommissionsClassSum",field="dpfm_amt",title="提成金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable ="",operId=""},
            };
            // Each call returns new objects, so a caller can change them without altering the
            // defaults.
            return ret;
        }
    }
}
