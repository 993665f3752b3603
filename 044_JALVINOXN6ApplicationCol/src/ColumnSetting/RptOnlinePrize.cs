/*
 * Builds the default grid column layout for the online marketing prize-record query, as a fixed
 * list of t_sys_grid_column_setting entries returned by Get, which implements IColumnSettings. Get
 * reads no state and constructs a new list of twelve entries on each call, so callers may change
 * it without affecting later calls. The columns describe a prize record: its number, activity,
 * member and phone, order, prize type and name, redemption status, and the prize and redemption
 * timestamps.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 在线营销活动中奖记录查询的列表配置类
    /// </summary>
    public class RptOnlinePrize : IColumnSettings
    {
        /// <summary>
        /// 获取用户设置的列表项
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every column is centered in both cell and header, and widths range from 100 to 240.
            // prize_date and accept_prize_date are the only columns with formatter "datetime"; the
            // others have no formatter value set. prize_type_str and is_accept_prize_str are text
            // fields, so the grid shows whatever strings the row data supplies for them.
            List<t_sys_grid_column_setting> table = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting () {
                    // All twelve entries share this flag literal, so a rename must touch each one.
                    // Every entry sets sortable "1", checkbox "0" and isPrint "1". Only the last
                    // entry, lotteryActivityId, has hidden "1", so it is configured as hidden yet
                    // still printable. Editable is set before styler here, unlike the other files,
                    // but object-initializer order does not change the values.
                    flag="RptOnlinePrize",
                    field="id",
                    title="中奖编号",
                    width=200,
                    align="center",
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
                }
			    ,new t_sys_grid_column_setting () {
                    flag="RptOnlinePrize",
                    field="activity_id",
                    title="活动编号",
                    width=200,
                    align="center",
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
                }
			    ,new t_sys_grid_column_setting () {
                    flag="RptOnlinePrize",
                    field="activity_name",
                    title="活动名称",
                    width=240,
                    align="center",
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
                }
			    ,new t_sys_grid_column_setting () {
                    flag="RptOnlinePrize",
                    field="card_id",
                    title="会员ID",
                    width=100,
                    align="center",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=2,
                    operId=""
                }
                 ,new t_sys_grid_column_setting () {
                    flag="RptOnlinePrize",
                    field="phone",
                    title="手机号码",
                    width=100,
                    align="center",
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
                }
			    ,new t_sys_grid_column_setting () {
                    flag="RptOnlinePrize",
                    field="order_no",
                    title="订单号",
                    width=200,
                    align="center",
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
                }
                ,new t_sys_grid_column_setting () {
                    flag="RptOnlinePrize",
                    field="prize_type_str",
                    title="奖品类型",
                    width=100,
                    align="center",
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
                }
			    ,new t_sys_grid_column_setting () {
                    flag="RptOnlinePrize",
                    field="prize_name",
                    title="奖品名称",
                    width=150,
                    align="center",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=6,
                    operId=""
                }
                 ,new t_sys_grid_column_setting () {
                    flag="RptOnlinePrize",
                    field="is_accept_prize_str",
                    title="是否兑奖",
                    width=100,
                    align="center",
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
                }
			    ,new t_sys_grid_column_setting () {
                    flag="RptOnlinePrize",
                    field="prize_date",
                    title="中奖日期",
                    width=150,
                    align="center",
                    halign="center",
                    formatter="datetime",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=8,
                    operId=""
                }
			    ,new t_sys_grid_column_setting () {
                    flag="RptOnlinePrize",
                    field="accept_prize_date",
                    title="兑奖日期",
                    width=150,
                    align="center",
                    halign="center",
                    formatter="datetime",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=9,
                    operId=""
                },new t_sys_grid_column_setting () {
                    flag="RptOnlinePrize",
                    field="lotteryActivityId",
                    title="营销活动ID",
                    width=150,
                    align="center",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="1",
                    checkbox="0",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=10,
                    operId=""
                }
            };

            // The result comes only from the literals above, so each call returns the same twelve
            // columns in the same list order, never null or empty, with no user-specific setting
            // applied.
            return table;
        }
    }
}
