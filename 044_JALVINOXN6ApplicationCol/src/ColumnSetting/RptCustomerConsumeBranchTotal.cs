/*
 * Supplies the column layout for the branch total version of the customer consumption report. Get
 * builds fourteen t_sys_grid_column_setting rows from literals and returns them. Compared with
 * RptCustomerConsumeBranch, it has no oper_date or joint_rate column and adds three member ratio
 * columns: vip_amt_rate, vip_qty_rate and vip_avg_price. Every row's flag is
 * RptCustomerConsumeBranch, the same value the per-day class uses, so the flag alone does not tell
 * the two layouts apart.
 */
using JALVINO.XN6.Entity;
using JalviNo.eShop.BusinessApp.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Available through IColumnSettings like the other report column classes.
    /// </summary>
    public class RptCustomerConsumeBranchTotal : IColumnSettings
    {
        /// <summary>
        /// Creates a fresh list on each call; nothing is cached or shared between calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex matches the per-day layout for the first eight shared columns: 0 to 3 for
            // region and branch, then 5 to 8, leaving 4 empty where the other class places
            // oper_date. amt_rate, qty_rate and avg_price take 10 to 12, one lower than in
            // RptCustomerConsumeBranch, and the vip columns take 15 to 17, so 9, 13 and 14 are
            // unused. Here sum_qty is titled 客单总量 and uses the qty formatter, while pos_qty still
            // has no formatter. Each ratio uses percent and each average uses price.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="branch_clsno",title="区域编码",width=80,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="branch_clsname",title="区域名称",width=80,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="branch_no",title="分店编码",width=80,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="branch_name",title="分店名称",width=120,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="pos_qty",title="客单数",width=90,align="right",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},                
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="pos_amt",title="客单金额",width=100,align="right",halign="center", formatter="amount", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="sum_qty",title="客单总量",width=100,align="right",halign="center", formatter="qty", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},                
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="sum_amt",title="客单总金额",width=100,align="right",halign="center", formatter="amount", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="amt_rate",title="金额占比",width=100,align="right",halign="center", formatter="percent", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="qty_rate",title="客单占比",width=100,align="right",halign="center", formatter="percent", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="avg_price",title="平均客单价",width=100,align="right",halign="center", formatter="price", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="vip_amt_rate",title="会员销售金额占比",width=100,align="right",halign="center", formatter="percent", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="vip_qty_rate",title="会员客单数占比",width=100,align="right",halign="center", formatter="percent", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="vip_avg_price",title="会员销售客单价",width=100,align="right",halign="center", formatter="price", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""}
           
            };
            // Returns the fourteen rows in initializer order, which is ascending orderIndex.
            return list;
        }
    }
}
