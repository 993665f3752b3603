/*
 * Supplies the grid column layout for a member reservation report. It covers member ID, card
 * number and name, item, unit price, amount, total, delivered and remaining quantity, start and
 * end dates, and plan state. Get builds thirteen t_sys_grid_column_setting entries that share one
 * flag and returns them in a new list. Field values here are PascalCase, unlike the snake_case
 * fields in the replenishment column sets.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields, so every instance yields the same thirteen
    /// columns.
    /// </summary>
    public class RptReserveMilk : IColumnSettings
    {
        /// <summary>
        /// All thirteen columns are sortable, visible and printed. Money columns use their own
        /// formatters: price on UnitPrice and amount on TotalPrice. The three quantity columns use
        /// qty and are right-aligned with them. The date columns and PlanState are centered, and
        /// the text columns are left-aligned.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex ascends in list order from 0 to 11 and then jumps to 13 for PlanState,
            // leaving 12 unused. A column placed before PlanState could take 12 without
            // renumbering anything, while one inserted earlier means shifting the entries after
            // it.
            List<t_sys_grid_column_setting> settings = new List<t_sys_grid_column_setting>()
			{
          
                new t_sys_grid_column_setting()/*会员id*/
				{
					// Every entry repeats this flag string, equal to the class name. title holds
					// the Chinese header, which for this first column reads member ID.
					flag = "RptReserveMilk",
					field = "VipCardId",
					title="会员ID",
					width = 110,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 0,
					editable = "",
					operId = ""
				},
                
                 new t_sys_grid_column_setting()/*会员卡号*/
				{
					flag = "RptReserveMilk",
					field = "VipCardNo",
					title="会员卡号",
					width = 110,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 1,
					editable = "",
					operId = ""
				},
                 new t_sys_grid_column_setting()/*会员姓名*/
				{
					flag = "RptReserveMilk",
					field = "VipName",
					title="会员名称",
					width = 110,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 2,
					editable = "",
					operId = ""
				},
                 new t_sys_grid_column_setting()/*商品*/
				{
					flag = "RptReserveMilk",
					field = "ItemNo",
					title="货号",
					width = 110,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 3,
					editable = "",
					operId = ""
				},
                 new t_sys_grid_column_setting()/*商品名称*/
				{
					flag = "RptReserveMilk",
					field = "ItemName",
					title="品名",
					width = 130,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 4,
					editable = "",
					operId = ""
				},
                
                 new t_sys_grid_column_setting()/*单价*/
				{
					flag = "RptReserveMilk",
					field = "UnitPrice",
					title="单价",
					width = 80,
					align = "right",
					halign = "center",
					formatter = "price",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 5,
					editable = "",
					operId = ""
				},
                 new t_sys_grid_column_setting()/*金额*/
				{
					flag = "RptReserveMilk",
					field = "TotalPrice",
					title="金额",
					width = 80,
					align = "right",
					halign = "center",
					formatter = "amount",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 6,
					editable = "",
					operId = ""
				},
                  
                 new t_sys_grid_column_setting()/*总数量*/
				{
					flag = "RptReserveMilk",
					field = "ItemQuantity",
					title="总数量",
					width = 80,
					align = "right",
					halign = "center",
					formatter = "qty",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 7,
					editable = "",
					operId = ""
				},
                 new t_sys_grid_column_setting()/*已送数量*/
				{
					flag = "RptReserveMilk",
					field = "UsedQuantity",
					title="已送数量",
					width = 80,
					align = "right",
					halign = "center",
					formatter = "qty",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 8,
					editable = "",
					operId = ""
				},
                 new t_sys_grid_column_setting()/*剩余数量*/
				{
					flag = "RptReserveMilk",
					field = "LeftQuantity",
					title="剩余数量",
					width = 80,
					align = "right",
					halign = "center",
					formatter = "qty",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 9,
					editable = "",
					operId = ""
				},
                 new t_sys_grid_column_setting()/*开始日期*/
				{
					flag = "RptReserveMilk",
					field = "BeginDate",
					title="开始日期",
					width = 120,
					align = "center",
					halign = "center",
					formatter = "date",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 10,
					editable = "",
					operId = ""
				},
                 new t_sys_grid_column_setting()/*结束日期*/
				{
					flag = "RptReserveMilk",
					field = "EndDate",
					title="结束日期",
					width = 120,
					align = "center",
					halign = "center",
					formatter = "date",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 11,
					editable = "",
					operId = ""
				},
                 new t_sys_grid_column_setting()/*状态*/
				{
					flag = "RptReserveMilk",
					field = "PlanState",
					title="状态",
					width = 75,
					align = "center",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 13,
					editable = "",
					operId = ""
				}
			};
            // Returns the freshly built list, so each caller receives its own thirteen setting
            // objects and can change them without touching later results.
            return settings;
        }
    }
}
