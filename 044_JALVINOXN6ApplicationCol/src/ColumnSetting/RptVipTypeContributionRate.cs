/*
 * Lays out the grid for a report of sales contribution by membership level. Get builds six column
 * settings covering the level name, member count, sales total, gross profit, profit margin and
 * share of sales amount. All carry the flag RptVipTypeContributionRate, a width of 100, sortable
 * "1", hidden "0" and isPrint "1". orderIndex counts 0 to 5 in list order. A fresh list is built
 * per call with no shared state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipTypeContributionRate : IColumnSettings
    {
        /// <summary>
        /// The two ratio columns, profit_rate and amt_rate, use the percent formatter. The two
        /// money columns, sale_amt and sale_profit, use amount, and the member count vip_qty uses
        /// qty. The result is three distinct named formatters across the five numeric fields.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The member count is centered, while the other four numeric columns are
            // right-aligned. Only the level name is left-aligned, and every header is centered.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            { 
                new t_sys_grid_column_setting()
                {
                    // type_name is the only text column. It comes first at orderIndex 0, so each
                    // row of figures is labelled by its membership level before any numbers
                    // appear.
                    flag="RptVipTypeContributionRate",
                    field="type_name",
                    title="会员等级",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    editable="",
                    operId="",
                    orderIndex=0
                },
                new t_sys_grid_column_setting()
                {
                     flag="RptVipTypeContributionRate",
                     field="vip_qty",
                     title="会员数量",
                     width=100,
                     align="center",
                     halign="center",
                     formatter="qty",
                     editor="",
                     sortable="1",
                     hidden="0",
                     checkbox="0",
                     isPrint="1",
                     styler="",
                     editable="",
                     operId="",
                     orderIndex=1
                },  
                new t_sys_grid_column_setting()
                {
                     flag="RptVipTypeContributionRate",
                     field="sale_amt",
                     title="消费总额",
                     width=100,
                     align="right",
                     halign="center",
                     formatter="amount",
                     editor="",
                     sortable="1",
                     hidden="0",
                     checkbox="0",
                     isPrint="1",
                     styler="",
                     editable="",
                     operId="",
                     orderIndex=2
                },
                new t_sys_grid_column_setting()
                {
                     flag="RptVipTypeContributionRate",
                     field="sale_profit",
                     title="消费毛利",
                     width=100,
                     align="right",
                     halign="center",
                     formatter="amount",
                     editor="",
                     sortable="1",
                     hidden="0",
                     checkbox="0",
                     isPrint="1",
                     styler="",
                     editable="",
                     operId="",
                     orderIndex=3
                },
                new t_sys_grid_column_setting()
                {
                     flag="RptVipTypeContributionRate",
                     field="profit_rate",
                     title="消费毛利率",
                     width=100,
                     align="right",
                     halign="center",
                     formatter="percent",
                     editor="",
                     sortable="1",
                     hidden="0",
                     checkbox="0",
                     isPrint="1",
                     styler="",
                     editable="",
                     operId="",
                     orderIndex=4
                },
                new t_sys_grid_column_setting()
                {
                     flag="RptVipTypeContributionRate",
                     field="amt_rate",
                     title="金额占比",
                     width=100,
                     align="right",
                     halign="center",
                     formatter="percent",
                     editor="",
                     sortable="1",
                     hidden="0",
                     checkbox="0",
                     isPrint="1",
                     styler="",
                     editable="",
                     operId="",
                     orderIndex=5
                }


            };
            // Callers receive a new list each time, so editing one result, such as hiding a column
            // or changing a width, leaves the settings returned by the next call untouched.
            return list;
        }
    }
}
