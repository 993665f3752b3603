/*
 * Defines the fixed grid columns for the RptVipSavePlanSaleAnalysis report. The report counts
 * top-ups and newly opened cards, then splits the new cards by how many times each was used: once,
 * two to three times, and four or more times. Get creates a new list of eight
 * t_sys_grid_column_setting entries each time it runs. All eight share the same flag, and
 * orderIndex runs from 0 to 7 in written order.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Carries no state, so Get is its whole behaviour.
    /// </summary>
    public class RptVipSavePlanSaleAnalysis : IColumnSettings
    {
        /// <summary>
        /// After the first two columns, entries come in count-then-share pairs: cnt1 with cnt1_per,
        /// cnt2 with cnt2_per, and cnt3 with cnt3_per. Count columns use the qty formatter, while
        /// each _per column has an empty formatter, and all are right aligned. Widths grow with
        /// title length, from 150 up to 190 for cnt3_per, for a combined width of 1295.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The collection initializer adds entries in the order they are typed. Two entries
            // start on the same line as the previous closing brace, which does not change that
            // order.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            { 
                new t_sys_grid_column_setting() {
                     // Every entry uses sortable "1", hidden "0", checkbox "0" and isPrint "1",
                     // with editor, editable, styler and operId left empty. Keeping flag identical
                     // across entries is what groups them under this one report.
                     flag="RptVipSavePlanSaleAnalysis",
                        field="recharge_cnt",
                        title="累积充值总笔数",
                        width=150,
                        align="right",
                        halign="center",
                        formatter="qty",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="0",
                        isPrint="1",
                        editable="",
                        styler="",
                        orderIndex=0,
                        operId=""
                },
                new t_sys_grid_column_setting() {
                     flag="RptVipSavePlanSaleAnalysis",
                        field="newcard_cnt",
                        title="累积新开卡数",
                        width=150,
                        align="right",
                        halign="center",
                        formatter="qty",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="0",
                        isPrint="1",
                        editable="",
                        styler="",
                        orderIndex=1,
                        operId=""
                },
                new t_sys_grid_column_setting() {
                     flag="RptVipSavePlanSaleAnalysis",
                        field="cnt1",
                        title="新开卡消费1次总卡数",
                        width=150,
                        align="right",
                        halign="center",
                        formatter="qty",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="0",
                        isPrint="1",
                        editable="",
                        styler="",
                        orderIndex=2,
                        operId=""
                },
                new t_sys_grid_column_setting() {
                     flag="RptVipSavePlanSaleAnalysis",
                        field="cnt1_per",
                        title="新开卡消费1次总卡数占比",
                        width=160,
                        align="right",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="0",
                        isPrint="1",
                        editable="",
                        styler="",
                        orderIndex=3,
                        operId=""
                },
                new t_sys_grid_column_setting() {
                     flag="RptVipSavePlanSaleAnalysis",
                        field="cnt2",
                        title="新开卡消费2-3次总卡数",
                        width=150,
                        align="right",
                        halign="center",
                        formatter="qty",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="0",
                        isPrint="1",
                        editable="",
                        styler="",
                        orderIndex=4,
                        operId=""
                },new t_sys_grid_column_setting() {
                     flag="RptVipSavePlanSaleAnalysis",
                        field="cnt2_per",
                        title="新开卡消费2-3次总卡数占比",
                        width=175,
                        align="right",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="0",
                        isPrint="1",
                        editable="",
                        styler="",
                        orderIndex=5,
                        operId=""
                },
                new t_sys_grid_column_setting() {
                     flag="RptVipSavePlanSaleAnalysis",
                        field="cnt3",
                        title="新开卡消费4次及以上总卡数",
                        width=170,
                        align="right",
                        halign="center",
                        formatter="qty",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="0",
                        isPrint="1",
                        editable="",
                        styler="",
                        orderIndex=6,
                        operId=""
                },new t_sys_grid_column_setting() {
                     flag="RptVipSavePlanSaleAnalysis",
                        field="cnt3_per",
                        title="新开卡消费4次及以上总卡数占比",
                        width=190,
                        align="right",
                        halign="center",
                        formatter="",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="0",
                        isPrint="1",
                        editable="",
                        styler="",
                        orderIndex=7,
                        operId=""
                },
            };
            // Hands back the freshly built list, which no other code references once Get returns.
            return list;
        }
    }
}
