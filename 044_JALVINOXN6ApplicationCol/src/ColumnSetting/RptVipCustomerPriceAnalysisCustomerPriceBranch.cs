/*
 * Builds the per-branch layout for the member average-spend-per-customer analysis, flagged
 * "RptVipCustomerPriceAnalysisCustomerPriceBranch". The columns are branch code and name, then the
 * member average and the counts of members at or above and at or below it. Get has no inputs or
 * state and returns the same five columns each time, in a newly created list.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员客单价分析-平均客单价 动态列
    /// </summary>
    public class RptVipCustomerPriceAnalysisCustomerPriceBranch : IColumnSettings
    {
        /// <summary>
        /// 获取列配置
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 4 in list order, and the widths 100, 100, 180, 180 and 180
            // total 740. The two branch columns come first at indexes 0 and 1. Inserting any
            // column ahead of the figures shifts every later index by one.
            var sysGridStyles = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // The flag repeats on all five entries. Num_card_g has sortable "0" while the
                    // others have "1". Num_card_d leaves checkbox as an empty string where the
                    // others use "0". When copying an entry as a template for a new column, pick
                    // one whose flag values match the wanted behaviour.
                    flag = "RptVipCustomerPriceAnalysisCustomerPriceBranch",
                    field = "branch_no",
                    title = "分店编码",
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
                    flag = "RptVipCustomerPriceAnalysisCustomerPriceBranch",
                    field = "branch_name",
                    title = "分店名称",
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
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipCustomerPriceAnalysisCustomerPriceBranch",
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
                    flag = "RptVipCustomerPriceAnalysisCustomerPriceBranch",
                    field = "num_card_g",
                    title = "高于等于平均客单价会员数",
                    width = 180,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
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
                    flag = "RptVipCustomerPriceAnalysisCustomerPriceBranch",
                    field = "num_card_d",
                    title = "低于等于平均客单价会员数",
                    width = 180,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                }

          };
            // Returns the five entries. All three figure columns here are right-aligned and use
            // the "amount" formatter, the two member-count columns included.
            return sysGridStyles;
        }
    }
}
