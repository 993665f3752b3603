/*
 * Supplies the fixed grid column layout for a report of member top-ups summed per branch and
 * salesperson. One call to Get builds a fresh list of six column settings in display order, all
 * tagged with the same flag string. Nothing is read from storage or kept between calls. The class
 * implements IColumnSettings, so code that holds that interface can fetch this layout the same way
 * as any other report's.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipTendSumQuerySaleman : IColumnSettings
    {
        /// <summary>
        /// Returns six settings: branch number and name, salesperson id and name, then the top-up
        /// amount and the commission amount. orderIndex runs 0 to 5 in the same order as the list,
        /// so sorting by it leaves the sequence unchanged.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Flags are stored as strings rather than booleans. The two branch columns set
            // sortable and checkbox to "0", while the four later columns leave them as empty
            // strings. A check for "1" therefore sees none of the six as sortable, while a check
            // for "0" matches only the first two.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            { 
                new t_sys_grid_column_setting()
                {
                    // The flag repeats the class name and ties every row in this list to this
                    // report. The two money columns are right-aligned and use the amount
                    // formatter, the text columns stay left-aligned, and every header is centered.
                    flag="RptVipTendSumQuerySaleman",
                    field="branch_no",
                    title="分店",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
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
                    flag="RptVipTendSumQuerySaleman",
                    field="branch_name",
                    title="分店名称",
                    width=110,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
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
                    flag="RptVipTendSumQuerySaleman",
                    field="sale_man_id",
                    title="营业员",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    editable="",
                    operId="",
                    orderIndex=2
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptVipTendSumQuerySaleman",
                    field="sale_man",
                    title="营业员名称",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    editable="",
                    operId="",
                    orderIndex=3
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptVipTendSumQuerySaleman",
                    field="num1",
                    title="充值金额",
                    width=120,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    editable="",
                    operId="",
                    orderIndex=4
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptVipTendSumQuerySaleman",
                    field="tc",
                    title="提成金额",
                    width=120,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    editable="",
                    operId="",
                    orderIndex=5
                }

            };
            // A new list is built on every call, so changes a caller makes to the returned
            // settings do not carry over to later calls.
            return list;
        }
    }
}
