/*
 * Supplies the built-in seven-column layout for the RptVipLoyaltyAnalysis report, which shows
 * member counts, purchase counts, spend, gross profit and their rates per membership-years value.
 * Get returns literal records only.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Application.Col.ColumnSetting;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings for this report with its own flag string.
    /// </summary>
    public class RptVipLoyaltyAnalysis : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on every call, so a caller's edits never reach the next call's
        /// result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 6 in list order. The formatters are "qty" for the two counts,
            // "amount" for spend and profit, and "percent" for profit_rate and amt_rate; the
            // counts are centred rather than right-aligned.
            List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptVipLoyaltyAnalysis",field="vip_temptype",title="会员年限",width=100,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLoyaltyAnalysis",field="vip_qty",title="会员数量",width=100,align="center",halign="center",formatter="qty",editor="",sortable="1", hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipLoyaltyAnalysis",field="sale_count",title="消费次数",width=100,align="center",halign="center",formatter="qty",editor="",sortable="1", hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLoyaltyAnalysis",field="sale_amt",title="消费总额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1", hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLoyaltyAnalysis",field="sale_profit",title="消费毛利",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1", hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLoyaltyAnalysis",field="profit_rate",title="消费毛利率",width=100,align="right",halign="center",formatter="percent",editor="",sortable="1", hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLoyaltyAnalysis",field="amt_rate",title="金额占比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="1", hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""}
            };
            // Returns all seven records, each visible and printable.
            return columnSettings;
        }
    }
}
