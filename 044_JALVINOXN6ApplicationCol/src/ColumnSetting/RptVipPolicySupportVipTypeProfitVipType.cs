/*
 * Supplies a fixed, in-code list of five grid column definitions for the
 * RptVipPolicySupportVipTypeProfitVipType report through the single Get method of IColumnSettings.
 * Get builds a new list on every call, so a caller that edits the returned list or its entries
 * changes only its own copy.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
     public class RptVipPolicySupportVipTypeProfitVipType : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are listed in orderIndex order, 0 to 4. card_type is the one left-aligned
            // text column, and prof_amt is the only entry with sortable set to "0".
            var queryData = new List<t_sys_grid_column_setting>()
            {
            new t_sys_grid_column_setting{flag="RptVipPolicySupportVipTypeProfitVipType",field="card_type",title="会员类型",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPolicySupportVipTypeProfitVipType",field="count",title="会员数量",width=120,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPolicySupportVipTypeProfitVipType",field="total_amt",title="消费金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPolicySupportVipTypeProfitVipType",field="prof_amt",title="实现利润",width=80,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPolicySupportVipTypeProfitVipType",field="num",title="消费次数",width=67,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},

            };
            return queryData;
        }
    }
}
