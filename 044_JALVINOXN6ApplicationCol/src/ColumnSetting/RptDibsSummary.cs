/*
 * Returns the column layout for the RptDibsSummary grid. It holds operator code and name, store
 * number and name, and two money columns. Get builds the list fresh on each call and returns it
 * unchanged.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 小猪存酒-按收银员汇总
    /// </summary>
    public class RptDibsSummary : IColumnSettings
    {
        /// <summary>
        /// 按收银员汇总列表列定义
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // All six entries keep sortable, checkbox, editor, styler, editable and operId empty,
            // and set hidden to "0" and isPrint to "1". They differ only in field, title, width,
            // alignment and formatter.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // orderIndex runs 0 to 5 without gaps, so each value equals the entry's
                    // position in the list. Inserting a column in the middle would need the later
                    // entries renumbered to keep that match.
                    flag = "RptDibsSummary", field = "oper_id", title = "收银员编号",
                    width = 80, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 0, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                     flag = "RptDibsSummary", field = "oper_name", title = "收银员名称",
                    width = 110, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 1, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptDibsSummary", field = "branch_no", title = "门店号",
                    width = 80, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 2, editable = "", operId = ""
                },

                new t_sys_grid_column_setting()
                {
                     flag = "RptDibsSummary", field = "branch_name", title = "门店名称",
                    width = 110, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 3, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                     flag = "RptDibsSummary", field = "pay_amount", title = "存入金额",
                    width = 160, align = "right", halign = "center", formatter = "amount", editor = "",
                    sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 4, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                     flag = "RptDibsSummary", field = "already_amount", title = "使用金额",
                    width = 160, align = "right", halign = "center", formatter = "amount", editor = "",
                    sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",
                    orderIndex = 5, editable = "", operId = ""
                }
                
            };

            // The two money columns, pay_amount and already_amount, are the only right-aligned
            // columns and the only ones with a formatter (amount), both at width 160. The text
            // columns are left-aligned at widths 80 or 110.
            return list;
        }
    }
}
