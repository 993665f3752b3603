/*
 * Defines the columns of the RptPromotionPlanEffect report grid, one t_sys_grid_column_setting per
 * column. Unlike the pay-flow settings, rows here set only the properties they need. Any property
 * not named keeps whatever value the entity type gives it: hidden, checkbox, isPrint and halign on
 * every row, and align and sortable on most. A private flag field feeds every row, and Get
 * rebuilds the sixteen-row list on each call. Columns start with plan identity and state, move
 * through counts, amounts and ratios, and end with two participation counts.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings; the only state is the constant flag below.
    /// </summary>
    public class RptPromotionPlanEffect : IColumnSettings
    {
        /// <summary>
        /// Assigned to each row's flag, so the report key is changed here once; being readonly, it
        /// cannot be reassigned after construction.
        /// </summary>
        private readonly string flag = "RptPromotionPlanEffect";
        /// <summary>
        /// Returns new row objects each time, so changes a caller makes to the rows do not reach
        /// later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 0 to 15 without gaps, in the same order as the list. plan_no
            // uses the sheetNo formatter, rule_no uses ruleNo and range_flag uses range. The count
            // columns and the two ratio columns card_ordrate and pre_rate use qty, while pref_amt,
            // sale_amount and noshp_amount use amount. Only cardqty and branch_qty set sortable to
            // "0"; every other row leaves sortable unset. Only approve_flag, parstop, cardqty and
            // branch_qty are centred, and the numeric columns are right-aligned.
            var list = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting {
                    // Every row takes its flag from the field, so all sixteen rows share one
                    // report key.
                    flag = flag,
                    field = "plan_no",
                    title = "方案编号",
                    width = 140,
                    formatter = "sheetNo",
                    orderIndex = 0
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "plan_name",
                    title = "方案名称",
                    width = 200,
                    orderIndex = 1
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "plan_memo",
                    title = "方案摘要",
                    width = 200,
                    orderIndex = 2
                },
                new t_sys_grid_column_setting {
                                           flag = flag,
                    field = "approve_flag",
                    title = "方案状态",
                    width = 70,
                    align="center",
                    orderIndex = 3
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "rule_no",
                    title = "促销类型",
                    width = 170,
                    formatter = "ruleNo",
                    orderIndex = 4
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "range_flag",
                    title = "促销范围",
                    width = 80,
                    formatter = "range",
                    orderIndex = 5
                },
                new t_sys_grid_column_setting {
                                           flag = flag,
                    field = "parstop",
                    title = "是否已终止",
                    width = 90,
                    align="center",
                    orderIndex = 6
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "ordernum",
                    title = "客单数",
                    width = 90,
                    formatter = "qty",
                    align = "right",
                    orderIndex = 7
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "order_cardnum",
                    title = "会员客单数",
                    width = 90,
                    formatter = "qty",
                    align = "right",
                    orderIndex = 8,
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "card_ordrate",
                    title = "会员客单占比",
                    width = 90,
                    formatter = "qty",
                    align = "right",
                    orderIndex = 9,
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "pref_amt",
                    title = "优惠金额",
                    width = 90,
                    align =  "right",
                    formatter = "amount",
                    orderIndex = 10
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "sale_amount",
                    title = "带动销售金额",
                    width = 90,
                    align =  "right",
                    formatter = "amount",
                    orderIndex = 11
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "noshp_amount",
                    title = "扣券后销售金额",
                    width = 100,
                    align =  "right",
                    formatter = "amount",
                    orderIndex = 12
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "pre_rate",
                    title = "优惠占比",
                    width = 90,
                    align =  "right",
                    formatter = "qty",
                    orderIndex = 13
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "cardqty",
                    title = "参与会员数",
                    width = 120,
                    align = "center",
                    sortable = "0",
                    formatter = "qty",
                    orderIndex = 14
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "branch_qty",
                    title = "分店数量",
                    width = 120,
                    align = "center",
                    sortable = "0",
                    formatter = "qty",
                    orderIndex = 15
                }
            };
            // The list holds sixteen rows in display order, and operId is not set on any of them.
            return list;
        }
    }
}
