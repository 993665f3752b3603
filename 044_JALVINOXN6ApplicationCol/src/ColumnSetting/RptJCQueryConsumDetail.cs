/*
 * Builds the default grid column layout for the consumption-detail report. The layout is a fixed
 * set of 19 column records, each tagged with the flag "RptJCQueryConsumDetail" and exposed through
 * the single Get method of IColumnSettings. Get takes no input and uses no fields or shared state,
 * so calls can come in any order and any number of times. Each record pairs a data field with a
 * caption, width, alignments, an optional formatter name and string switches, and every column
 * here has hidden "0" and isPrint "1".
 */
using JALVINO.XN6.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class holds no fields, and every column is one object initializer inside Get. Each
    /// initializer repeats the flag literal by hand instead of deriving it from the class name, so
    /// renaming the class leaves the flags unchanged. A new column should carry that same literal
    /// to match the others.
    /// </summary>
    public class RptJCQueryConsumDetail : IColumnSettings
    {
        /// <summary>
        /// Get allocates a new list and new record objects on every call. A caller that edits
        /// widths or hides columns in the returned list therefore does not change what the next
        /// call returns. The result is never null or empty and always holds the same 19 entries.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are in ascending orderIndex, but the indexes are not contiguous: they run 0
            // to 9 for the first ten columns, then jump to 13 at sale_man and end at 21 on
            // consum_amt. The widths total 2270 units: 620 for the first five columns, 440 for the
            // consumption group, 120 for tel_no, 620 for the staff and memo group and 470 for the
            // last four. The oneprice and consum_amt columns are right-aligned with the price
            // formatter, and every header is centered.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag = "RptJCQueryConsumDetail", field="sheet_no", title="单号", width=150, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryConsumDetail", field="cust_no", title="客户号", width=110, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryConsumDetail", field="cust_name", title="客户名称", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=2, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryConsumDetail", field="server_id", title="方案类型", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=3, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryConsumDetail", field="server_name", title="方案名称", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=4, editable="", operId = ""},

                new t_sys_grid_column_setting(){flag = "RptJCQueryConsumDetail", field="consum_count", title="消费次数", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryConsumDetail", field="consum_branch_no", title="消费门店编码", width=110, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryConsumDetail", field="consum_branch_name", title="消费门店名称", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=7, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryConsumDetail", field="consum_date", title="消费时间", width=130, align="left", halign="center", formatter="datetime", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=8, editable="", operId = ""},

                new t_sys_grid_column_setting(){flag = "RptJCQueryConsumDetail", field="tel_no", title="手机号码", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=9, editable="", operId = ""},

                new t_sys_grid_column_setting(){flag = "RptJCQueryConsumDetail", field="sale_man", title="营业员编码", width=110, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=13, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryConsumDetail", field="sale_man_name", title="营业员名称", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=14, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryConsumDetail", field="oper_id", title="操作员编码", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=15, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryConsumDetail", field="oper_name", title="操作员名称", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=16, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryConsumDetail", field="memo", title="备注", width=150, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=17, editable="", operId = ""},

                new t_sys_grid_column_setting(){flag = "RptJCQueryConsumDetail", field="oneprice", title="均价", width=120, align="right", halign="center", formatter="price", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=18, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryConsumDetail", field="charge_branch_no", title="充值门店编码", width=110, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=19, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryConsumDetail", field="charge_branch_name", title="充值门店名称", width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=20, editable="", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptJCQueryConsumDetail", field="consum_amt", title="消费金额", width=120, align="right", halign="center", formatter="price", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=21, editable="", operId = ""},
            };

            // The list is returned exactly as built, with no sorting or filtering, so the order of
            // the initializers is the order the caller receives.
            return list;
        }
    }
}
