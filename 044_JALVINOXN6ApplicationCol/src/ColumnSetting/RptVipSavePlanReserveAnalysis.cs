/*
 * Supplies the fixed grid column layout for the report flagged RptVipSavePlanReserveAnalysis. It
 * has twelve column definitions covering new stored-value top-ups, sales totals, stored-card
 * spending and per-ticket averages. Get builds a fresh list of t_sys_grid_column_setting objects
 * on every call and hands it back, and nothing is cached or shared. A caller may therefore change
 * or reorder the returned entries without affecting the next call. Every entry carries the same
 * flag value, which ties each column to this one report, and orderIndex values run from 0 to 11 in
 * the order the entries are written.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields or state, and its only behaviour is the column list produced by Get. Because
    /// that list is built purely from literals, two instances always yield lists with equal
    /// contents.
    /// </summary>
    public class RptVipSavePlanReserveAnalysis : IColumnSettings
    {
        /// <summary>
        /// Takes no input, and its result depends on nothing outside this method, so the layout
        /// only changes when this code is edited. Widths add up to 1250 across the twelve columns:
        /// nine columns at 100, one at 110 (consum_cnt) and two at 120 (consum_cnt_per and
        /// other_avg). The wider columns go to the entries with the longest titles.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every column is right aligned with a centred header. Each column except the two
            // share columns names a formatter string: amount for money values such as
            // recharge_amt, recharge_avg and sale_avg, and qty for counts such as recharge_cnt,
            // sale_cnt and consum_cnt. The share columns consum_per and consum_cnt_per leave
            // formatter empty instead of naming one.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            { 
                new t_sys_grid_column_setting() {
                     // Each entry in this list follows the same switch values: sortable "1",
                     // hidden "0", checkbox "0" and isPrint "1", with editor, editable, styler and
                     // operId left empty. Changing flag in one entry alone would move that column
                     // out of this report's set.
                     flag="RptVipSavePlanReserveAnalysis",
                        field="recharge_amt",
                        title="新增储值",
                        width=100,
                        align="right",
                        halign="center",
                        formatter="amount",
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
                     flag="RptVipSavePlanReserveAnalysis",
                        field="recharge_cnt",
                        title="新增储值笔数",
                        width=100,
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
                     flag="RptVipSavePlanReserveAnalysis",
                        field="recharge_avg",
                        title="平均储值",
                        width=100,
                        align="right",
                        halign="center",
                        formatter="amount",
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
                     flag="RptVipSavePlanReserveAnalysis",
                        field="sale_amt",
                        title="销售总金额",
                        width=100,
                        align="right",
                        halign="center",
                        formatter="amount",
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
                     flag="RptVipSavePlanReserveAnalysis",
                        field="consum_amt",
                        title="储值卡消费金额",
                        width=100,
                        align="right",
                        halign="center",
                        formatter="amount",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="0",
                        isPrint="1",
                        editable="",
                        styler="",
                        orderIndex=4,
                        operId=""
                },
                new t_sys_grid_column_setting() {
                     flag="RptVipSavePlanReserveAnalysis",
                        field="consum_per",
                        title="储值卡消费占比",
                        width=100,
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
                     flag="RptVipSavePlanReserveAnalysis",
                        field="sale_cnt",
                        title="客单总数",
                        width=100,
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
                },
                new t_sys_grid_column_setting() {
                     flag="RptVipSavePlanReserveAnalysis",
                        field="consum_cnt",
                        title="储值卡消费客单数",
                        width=110,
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
                        orderIndex=7,
                        operId=""
                },
                new t_sys_grid_column_setting() {
                     flag="RptVipSavePlanReserveAnalysis",
                        field="consum_cnt_per",
                        title="储值卡消费客单占比",
                        width=120,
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
                        orderIndex=8,
                        operId=""
                },
                new t_sys_grid_column_setting() {
                     flag="RptVipSavePlanReserveAnalysis",
                        field="sale_avg",
                        title="平均客单价",
                        width=100,
                        align="right",
                        halign="center",
                        formatter="amount",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="0",
                        isPrint="1",
                        editable="",
                        styler="",
                        orderIndex=9,
                        operId=""
                },
                new t_sys_grid_column_setting() {
                     flag="RptVipSavePlanReserveAnalysis",
                        field="consum_avg",
                        title="储值卡客单价",
                        width=100,
                        align="right",
                        halign="center",
                        formatter="amount",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="0",
                        isPrint="1",
                        editable="",
                        styler="",
                        orderIndex=10,
                        operId=""
                },
                new t_sys_grid_column_setting() {
                     flag="RptVipSavePlanReserveAnalysis",
                        field="other_avg",
                        title="其他结算方式客单价",
                        width=120,
                        align="right",
                        halign="center",
                        formatter="amount",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="0",
                        isPrint="1",
                        editable="",
                        styler="",
                        orderIndex=11,
                        operId=""
                },
            };
            // Returns the list in the order written, so list position and orderIndex agree for
            // every entry. A new column needs the next free orderIndex, 12, and the same flag.
            return list;
        }
    }
}
