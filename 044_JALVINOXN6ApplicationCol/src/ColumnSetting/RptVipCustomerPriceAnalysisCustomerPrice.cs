/*
 * Builds the three-column layout for the average-spend-per-customer view of the member customer
 * price analysis, flagged "RptVipCustomerPriceAnalysisCustomerPrice". The columns are the member
 * average itself and the counts of members above and below it.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员客单价分析-平均客单价 动态列
    /// </summary>
    public class RptVipCustomerPriceAnalysisCustomerPrice : IColumnSettings
    {
        /// <summary>
        /// 获取列配置
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // A new list is created each time Get runs, so every caller gets its own copy.
            // orderIndex runs 0 to 2 in list order, and the widths 120, 180 and 180 total 480.
            var sysGridStyles = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // Num_freq is titled as the member average spend per customer and uses the
                    // "amount" formatter with left alignment. The two count columns use "qty" with
                    // right alignment.
                    flag = "RptVipCustomerPriceAnalysisCustomerPrice",
                    field = "num_freq",
                    title = "会员平均客单价",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "amount",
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
                    flag = "RptVipCustomerPriceAnalysisCustomerPrice",
                    field = "num_card_g",
                    title = "高于平均客单价会员数",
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
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCustomerPriceAnalysisCustomerPrice",
                    field = "num_card_d",
                    title = "低于平均客单价会员数",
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
                }

          };
            // Returns all three entries; the method has no path that returns fewer.
            return sysGridStyles;
        }
    }
}
