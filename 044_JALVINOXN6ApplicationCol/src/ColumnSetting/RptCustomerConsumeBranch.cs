/*
 * Describes the grid columns for the per-branch customer consumption report. Get returns thirteen
 * t_sys_grid_column_setting rows, each flagged RptCustomerConsumeBranch. They cover region and
 * branch identity, a date, ticket counts and amounts, and derived ratios. The rows are built from
 * literals on each call and nothing else is read.
 */
using JALVINO.XN6.Entity;
using JalviNo.eShop.BusinessApp.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings. RptCustomerConsumeBranchTotal holds a similar layout under the
    /// same flag value.
    /// </summary>
    public class RptCustomerConsumeBranch : IColumnSettings
    {
        /// <summary>
        /// A new list is created on each call, so the returned rows belong to the caller.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex counts 0 to 8, skips 9, then takes 10 to 13 for joint_rate, amt_rate,
            // qty_rate and avg_price. oper_date is centered and has no formatter. The count
            // columns pos_qty and sum_qty are right-aligned but also have no formatter, while
            // pos_amt and sum_amt use amount. joint_rate also uses the amount formatter, amt_rate
            // and qty_rate use percent, and avg_price uses price, so each ratio is shown through
            // the key its row names. Every column here is sortable, visible and printable.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="branch_clsno",title="区域编码",width=80,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="branch_clsname",title="区域名称",width=80,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="branch_no",title="分店编码",width=80,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="branch_name",title="分店名称",width=120,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="oper_date",title="日期",width=100,align="center",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="pos_qty",title="客单数",width=90,align="right",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},                
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="pos_amt",title="客单金额",width=100,align="right",halign="center", formatter="amount", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="sum_qty",title="客单总数",width=100,align="right",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},                
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="sum_amt",title="客单总金额",width=100,align="right",halign="center", formatter="amount", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="joint_rate",title="连带率",width=100,align="right",halign="center", formatter="amount", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="amt_rate",title="金额占比",width=100,align="right",halign="center", formatter="percent", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="qty_rate",title="客单占比",width=100,align="right",halign="center", formatter="percent", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},                
                new t_sys_grid_column_setting(){flag="RptCustomerConsumeBranch",field="avg_price",title="平均客单价",width=100,align="right",halign="center", formatter="price", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""}
            };
            // Returns the thirteen rows in initializer order, which is ascending orderIndex.
            return list;
        }
    }
}
