/*
 * Supplies four fixed grid column layouts for the GZ query reports: a detail view, a returned
 * view, a summary and a not-returned view. Each class implements IColumnSettings with a single Get
 * that builds a fresh list of t_sys_grid_column_setting entries on every call and returns it.
 * Every entry sets flag to the name of the class that lists it. The classes share no state and
 * need no call order. They differ only in which fields they list and in the order, widths and
 * formatters of those fields, so a column that appears in several layouts is written out
 * separately in each class.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Detail layout with fifteen columns. It begins with the flow_no document number, which uses
    /// the sheetNo formatter, and ends with the branch_no and branch_name pair.
    /// </summary>
    public class RptGZQueryDetail : IColumnSettings
    {
        /// <summary>
        /// Builds the list with a collection initializer, so entries sit in the order written. The
        /// flag-like properties sortable, hidden, checkbox and isPrint are strings holding "1" or
        /// "0", not bools. Each call allocates new entity objects, so two calls return two lists
        /// whose flow_no entries are distinct objects.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The money columns sale_amt and pay_amt use the amount formatter at width 90 with
            // right alignment. Date columns are centred, text is left-aligned, and every header is
            // centred through halign. Unlike the returned layout, this one keeps pay_flag at width
            // 150 and shows pay_date with the datetime formatter at width 150. cust_tel is visible
            // on screen (hidden="0") but carries isPrint="0", so it is the only column here left
            // out of printing.
            var columns = new List<t_sys_grid_column_setting>
            {
            new t_sys_grid_column_setting{flag="RptGZQueryDetail", field="flow_no", title="收银单号", width=150, align="left", halign="center", formatter="sheetNo", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryDetail", field="oper_date", title="销售时间", width=100, align="center", halign="center", formatter="date", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryDetail", field="oper_id", title="收银员编码", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryDetail", field="oper_name", title="收银员名称", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryDetail", field="sale_amt", title="挂账金额", width=90, align="right", halign="center", formatter="amount", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryDetail", field="pay_flag", title="回款状态", width=150, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryDetail", field="pay_amt", title="回款金额", width=90, align="right", halign="center", formatter="amount", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryDetail", field="pay_no", title="回款单号", width=150, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryDetail", field="cust_no", title="客户编号", width=150, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryDetail", field="cust_name", title="客户名称", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryDetail", field="cust_man", title="联系人", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=10, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryDetail", field="pay_date", title="回款时间", width=150, align="center", halign="center", formatter="datetime", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryDetail", field="cust_tel", title="联系电话", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="0", styler="", orderIndex=12, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryDetail", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=13, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryDetail", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14, editable="", operId=""}
            };
            // Returns the list as built. Nothing here sorts it by orderIndex or filters it on
            // hidden or isPrint.
            return columns;
        }
    }

    /// <summary>
    /// Returned layout: the detail set without pay_flag, giving fourteen entries. Every orderIndex
    /// after sale_amt is one lower than in RptGZQueryDetail; for example, pay_amt is 5 here and 6
    /// there, and branch_name is 13 here and 14 there.
    /// </summary>
    public class RptGZQueryReturn : IColumnSettings
    {
        /// <summary>
        /// Builds a new list per call in the same way as the detail layout. The two lists are
        /// separate literals, so a change to a shared column such as cust_tel or branch_name has to
        /// be made in each class that lists it.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Here pay_date uses the date formatter at width 100, matching oper_date, rather than
            // datetime at 150 as in the detail layout. cust_tel again has isPrint="0" while
            // staying visible.
            var columns = new List<t_sys_grid_column_setting>
            {
            new t_sys_grid_column_setting{flag="RptGZQueryReturn", field="flow_no", title="收银单号", width=150, align="left", halign="center", formatter="sheetNo", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryReturn", field="oper_date", title="销售时间", width=100, align="center", halign="center", formatter="date", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryReturn", field="oper_id", title="收银员编码", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryReturn", field="oper_name", title="收银员名称", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryReturn", field="sale_amt", title="挂账金额", width=90, align="right", halign="center", formatter="amount", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryReturn", field="pay_amt", title="回款金额", width=90, align="right", halign="center", formatter="amount", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryReturn", field="pay_no", title="回款单号", width=150, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryReturn", field="cust_no", title="客户编号", width=150, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryReturn", field="cust_name", title="客户名称", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryReturn", field="cust_man", title="联系人", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryReturn", field="pay_date", title="回款时间", width=100, align="center", halign="center", formatter="date", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=10, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryReturn", field="cust_tel", title="联系电话", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="0", styler="", orderIndex=11, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryReturn", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=12, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryReturn", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=13, editable="", operId=""}
            };
            return columns;
        }
    }

    /// <summary>
    /// Summary layout of six columns. It has no flow_no, operator or customer columns. It leads
    /// with branch_no and branch_name, then oper_date, and adds yy_amt, a field that appears in
    /// none of the other three layouts.
    /// </summary>
    public class RptGZQuerySum : IColumnSettings
    {
        /// <summary>
        /// orderIndex runs from 0 to 5 without repeats or gaps, so each value equals the entry's
        /// position in the list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All three money columns, sale_amt, pay_amt and yy_amt, share the amount formatter,
            // width 90 and right alignment. Every column in this layout is printed, since none
            // sets isPrint="0".
            var columns = new List<t_sys_grid_column_setting>
            {
            new t_sys_grid_column_setting{flag="RptGZQuerySum", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQuerySum", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQuerySum", field="oper_date", title="销售时间", width=100, align="center", halign="center", formatter="date", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQuerySum", field="sale_amt", title="挂账金额", width=90, align="right", halign="center", formatter="amount", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQuerySum", field="pay_amt", title="回款金额", width=90, align="right", halign="center", formatter="amount", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQuerySum", field="yy_amt", title="欠账金额", width=90, align="right", halign="center", formatter="amount", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId=""}
            };
            return columns;
        }
    }

    /// <summary>
    /// Not-returned layout with thirteen entries. Compared with the detail set it drops pay_no and
    /// pay_date but keeps pay_flag, which gets a different header and a width of 80 instead of 150.
    /// </summary>
    public class RptGZQueryNotReturn : IColumnSettings
    {
        /// <summary>
        /// Because pay_flag stays at orderIndex 5, pay_amt keeps the orderIndex of 6 it has in the
        /// detail layout. The later columns then shift down: cust_no is 7 here and 8 there.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // cust_no keeps the width of 150 used in the other document-level layouts, and
            // cust_name stays at 80. As in those layouts, cust_tel is shown but has isPrint="0".
            var columns = new List<t_sys_grid_column_setting>
            {
            new t_sys_grid_column_setting{flag="RptGZQueryNotReturn", field="flow_no", title="收银单号", width=150, align="left", halign="center", formatter="sheetNo", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryNotReturn", field="oper_date", title="销售时间", width=100, align="center", halign="center", formatter="date", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryNotReturn", field="oper_id", title="收银员编码", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryNotReturn", field="oper_name", title="收银员名称", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryNotReturn", field="sale_amt", title="挂账金额", width=90, align="right", halign="center", formatter="amount", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryNotReturn", field="pay_flag", title="挂账状态", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryNotReturn", field="pay_amt", title="回款金额", width=90, align="right", halign="center", formatter="amount", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryNotReturn", field="cust_no", title="客户编号", width=150, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryNotReturn", field="cust_name", title="客户名称", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryNotReturn", field="cust_man", title="联系人", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryNotReturn", field="cust_tel", title="联系电话", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="0", styler="", orderIndex=10, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryNotReturn", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="", operId=""},
            new t_sys_grid_column_setting{flag="RptGZQueryNotReturn", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="",  sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=12, editable="", operId=""}
            };
            return columns;
        }
    }
}
