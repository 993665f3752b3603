/*
 * Builds the per-salesperson layout for the member average-spend-per-customer analysis, tagged
 * "RptVipCustomerPriceAnalysisCustomerPriceSaleMan". It lists the salesperson's ID and name, then
 * the member average and the counts at or above and below it. It then repeats the same three
 * figures for the branch the salesperson belongs to, so the salesperson's figures sit beside the
 * branch's. Get takes no input and returns the same eight columns on each call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员客单价分析-平均客单价 动态列
    /// </summary>
    public class RptVipCustomerPriceAnalysisCustomerPriceSaleMan : IColumnSettings
    {
        /// <summary>
        /// 获取列配置
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // A new list is built on every call. orderIndex runs 0 to 7 in list order: 0 and 1 for
            // sale_id and sale_name, 2 to 4 for the salesperson figures, and 5 to 7 for the
            // num_branch_ figures. Widths are 100 and 120, then 180 for each figure column except
            // num_branch_g at 200, for a total of 1320. Adding a column in the middle means
            // raising every later orderIndex by one.
            var sysGridStyles = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // Every entry carries the same flag. The two averages, num_freq and
                    // num_branch_freq, use the "amount" formatter, and the four counts use "qty".
                    // All six figure columns are right-aligned, while the two salesperson columns
                    // are left-aligned.
                    flag = "RptVipCustomerPriceAnalysisCustomerPriceSaleMan",
                    field = "sale_id",
                    title = "营销员",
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
                    flag = "RptVipCustomerPriceAnalysisCustomerPriceSaleMan",
                    field = "sale_name",
                    title = "营销员名称",
                    width = 120,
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
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCustomerPriceAnalysisCustomerPriceSaleMan",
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
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCustomerPriceAnalysisCustomerPriceSaleMan",
                    field = "num_card_g",
                    title = "高于等于平均客单价会员数",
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
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCustomerPriceAnalysisCustomerPriceSaleMan",
                    field = "num_card_d",
                    title = "低于平均客单价会员数",
                    width = 180,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCustomerPriceAnalysisCustomerPriceSaleMan",
                    field = "num_branch_freq",
                    title = "所在分店会员平均客单价",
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
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCustomerPriceAnalysisCustomerPriceSaleMan",
                    field = "num_branch_g",
                    title = "所在分店高于等于平均客单价会员数",
                    width = 200,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 6,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCustomerPriceAnalysisCustomerPriceSaleMan",
                    field = "num_branch_d",
                    title = "所在分店低于平均客单价会员数",
                    width = 180,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 7,
                    editable = "",
                    operId = ""
                }

          };
            // Returns the eight entries. The at-or-above counts, num_card_g and num_branch_g, have
            // sortable "0". The below counts, num_card_d and num_branch_d, leave checkbox as an
            // empty string where the rest use "0". The same pattern holds in both the salesperson
            // half and the branch half.
            return sysGridStyles;
        }
    }
}
