/*
 * Returns the grid columns for the RptVipSavePlanStatistic report: operator id and name, followed
 * by the count and total amount of stored-value top-ups per row. Get builds four new
 * t_sys_grid_column_setting entries per call. All are flagged RptVipSavePlanStatistic, with
 * orderIndex 0 to 3 in written order.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless, with Get as its only member.
    /// </summary>
    public class RptVipSavePlanStatistic : IColumnSettings
    {
        /// <summary>
        /// The text columns oper_id and oper_name are left aligned with no formatter. save_cnt uses
        /// qty and save_amt uses amount, and both are right aligned. All four columns are 100 wide,
        /// for a total of 400.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            { 
                new t_sys_grid_column_setting() {
                     // As in each entry below, sortable is "1", hidden "0", checkbox "0" and
                     // isPrint "1", with editor, editable, styler and operId empty.
                     flag="RptVipSavePlanStatistic",
                        field="oper_id",
                        title="操作员编号",
                        width=100,
                        align="left",
                        halign="center",
                        formatter="",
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
                     flag="RptVipSavePlanStatistic",
                        field="oper_name",
                        title="操作员名称",
                        width=100,
                        align="left",
                        halign="center",
                        formatter="",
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
                     flag="RptVipSavePlanStatistic",
                        field="save_cnt",
                        title="累积储值次数",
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
                        orderIndex=2,
                        operId=""
                },
                new t_sys_grid_column_setting() {
                     flag="RptVipSavePlanStatistic",
                        field="save_amt",
                        title="累积储值金额",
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
            };
            // Returns a new list on every call, so changes made by one caller stay local to that
            // caller.
            return list;
        }
    }
}
