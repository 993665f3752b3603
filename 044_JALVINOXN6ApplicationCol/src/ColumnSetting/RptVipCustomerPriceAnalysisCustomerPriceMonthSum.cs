/*
 * Builds the month-by-month layout for the member average-spend-per-customer analysis, tagged
 * "RptVipCustomerPriceAnalysisCustomerPriceMonthSum". The columns are the month, the average for
 * that month, and the two member counts split at that average. Get returns a new, identical
 * four-column list on every call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员客单价分析-平均客单价 动态列
    /// </summary>
    public class RptVipCustomerPriceAnalysisCustomerPriceMonthSum : IColumnSettings
    {
        /// <summary>
        /// 获取列配置
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 3 following list position, and the widths 100, 180, 180 and 180
            // sum to 640. Each call builds a separate list, so edits made by one caller do not
            // carry into the next call's result.
            var sysGridStyles = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // Vip_month is the first column, left-aligned with no formatter. Num_freq uses
                    // "amount", the two count columns use "qty", and all three are right-aligned.
                    // Num_card_g is titled at-or-above the average and num_card_d below it.
                    flag = "RptVipCustomerPriceAnalysisCustomerPriceMonthSum",
                    field = "vip_month",
                    title = "月份",
                    width = 100,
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
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCustomerPriceAnalysisCustomerPriceMonthSum",
                    field = "num_freq",
                    title = "会员平均客单价",
                    width = 180,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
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
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCustomerPriceAnalysisCustomerPriceMonthSum",
                    field = "num_card_g",
                    title = "高于等于会员平均客单价",
                    width = 180,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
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
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCustomerPriceAnalysisCustomerPriceMonthSum",
                    field = "num_card_d",
                    title = "低于会员平均客单价",
                    width = 180,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                }
          };
            // Returns the four entries. Num_card_d is the only entry here with sortable "0". Every
            // other flag value is shared across all four entries.
            return sysGridStyles;
        }
    }
}
