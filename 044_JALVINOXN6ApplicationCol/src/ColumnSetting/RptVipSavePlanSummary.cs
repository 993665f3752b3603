/*
 * Provides the grid columns for the RptVipSavePlanSummary report: new stored value, stored value
 * spent, bonus amount, retained amount and retained share. Get creates five fresh
 * t_sys_grid_column_setting entries per call. All carry the same flag, with orderIndex running
 * from 0 to 4 in written order, and each column is 100 wide.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no state of its own, so every instance returns lists with equal contents.
    /// </summary>
    public class RptVipSavePlanSummary : IColumnSettings
    {
        /// <summary>
        /// The four money columns name the amount formatter. retain_per, the share column, leaves
        /// formatter empty, as do the share columns of RptVipSavePlanReserveAnalysis and
        /// RptVipSavePlanSaleAnalysis. All five columns are right aligned with centred headers.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // recharge_amt and consum_amt reuse field names from RptVipSavePlanReserveAnalysis,
            // but the two lists carry different flags. Each report therefore keeps its own column
            // definitions, and consum_amt even has a different title here.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            { 
                new t_sys_grid_column_setting() {
                     // Each entry sets sortable "1", hidden "0", checkbox "0" and isPrint "1", and
                     // leaves editor, editable, styler and operId empty.
                     flag="RptVipSavePlanSummary",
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
                     flag="RptVipSavePlanSummary",
                        field="consum_amt",
                        title="消费储值",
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
                        orderIndex=1,
                        operId=""
                },
                new t_sys_grid_column_setting() {
                     flag="RptVipSavePlanSummary",
                        field="send_amt",
                        title="赠送金额",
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
                     flag="RptVipSavePlanSummary",
                        field="retain_amt",
                        title="留存金额",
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
                     flag="RptVipSavePlanSummary",
                        field="retain_per",
                        title="留存占比",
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
                        orderIndex=4,
                        operId=""
                },
            };
            // Returns the list as built, with positions 0 through 4 matching each entry's
            // orderIndex.
            return list;
        }
    }
}
