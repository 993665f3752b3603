/*
 * Supplies fixed column layouts for three cashier reconciliation grids: per counter, a counter
 * summary, and per POS terminal. Each class implements IColumnSettings through one Get method that
 * creates a new list of t_sys_grid_column_setting rows on every call. Each row's flag is set to
 * the class name. The counter and counter-summary layouts list the same twelve fields with the
 * same titles, widths and order, and they differ only in which columns are sortable. The POS
 * layout keeps the region and branch columns but swaps the operator, sale-way and payment columns
 * for terminal, cashier and time columns. Money columns are right-aligned with the amount
 * formatter, and every column is visible and printable.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 收银对账-柜台-列配置
    /// </summary>
    public class RptCashierBillCasher : IColumnSettings
    {
        /// <summary>
        /// Builds the counter layout at orderIndex 0 to 11. The columns are region code and name,
        /// branch code and name, cashier code and name, sale way, payment method, and then four
        /// money columns: amount, RMB equivalent, sales and refunds. The two region columns have
        /// sortable "0", and every column from branch_no onward has sortable "1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Settings such as sortable, hidden, checkbox and isPrint are the strings "0" or "1".
            // formatter names a display format only for the four money columns and is empty for
            // the text columns. sell_way and pay_name are the widest columns at 150, the money
            // columns are 90 and the rest are 80.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>() {   
               new t_sys_grid_column_setting() { flag = "RptCashierBillCasher", field = "branch_clsno", title = "区域编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasher", field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasher", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasher", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasher", field = "oper_id", title = "收银员编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasher", field = "oper_name", title = "收银员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasher", field = "sell_way", title = "销售方式", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasher", field = "pay_name", title = "收款方式", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasher", field = "real_amt", title = "金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasher", field = "rmb_amt", title = "折合人民币", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasher", field = "sale_amt", title = "销售额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasher", field = "ret_amt", title = "退款额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" }
            };
            // Returns the twelve rows in the order written, which matches orderIndex 0 to 11.
            return lst;
        }
    }
    /// <summary>
    /// 收银对账-柜台汇总-列配置
    /// </summary>
    public class RptCashierBillCasherSum : IColumnSettings
    {
        /// <summary>
        /// Builds the counter-summary layout. It has the same twelve fields, titles, widths,
        /// alignments and orderIndex values as RptCashierBillCasher, but every column has sortable
        /// "0". Neither Get reads from the other, so a change to a shared column must be made in
        /// both classes to keep the two grids aligned.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Each row repeats flag RptCashierBillCasherSum. A row copied from the counter layout
            // with its flag left unchanged would carry the other grid's flag, while its field and
            // title would give no sign of the difference.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>() {   
               new t_sys_grid_column_setting() { flag = "RptCashierBillCasherSum", field = "branch_clsno", title = "区域编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasherSum", field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasherSum", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasherSum", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasherSum", field = "oper_id", title = "收银员编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasherSum", field = "oper_name", title = "收银员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasherSum", field = "sell_way", title = "销售方式", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasherSum", field = "pay_name", title = "收款方式", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasherSum", field = "real_amt", title = "金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasherSum", field = "rmb_amt", title = "折合人民币", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasherSum", field = "sale_amt", title = "销售额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillCasherSum", field = "ret_amt", title = "退款额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" }
            };
            // Returns the twelve rows in the order written, matching orderIndex 0 to 11.
            return lst;
        }
    }
    /// <summary>
    /// 收银对账-POS-列配置
    /// </summary>
    public class RptCashierBillPOS : IColumnSettings
    {
        /// <summary>
        /// Builds the POS terminal layout at orderIndex 0 to 11. The columns are region code and
        /// name, branch code and name, terminal, cashier code and name, reconciliation date, first
        /// and last transaction times, and two money columns. The cashier columns bind to fields
        /// cashier_id and cashier_name rather than the oper_id and oper_name used by the counter
        /// layouts. Only the titles read the same.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The reconciliation date and the two transaction times are centred and use the date
            // or datetime formatter, each 150 wide. The two money columns are right-aligned with
            // the amount formatter and are the widest here at 180. sale_amt is titled as the
            // transaction amount converted to RMB including change, and hand_amt as the RMB-only
            // transaction amount. As in the counter layout, the region columns have sortable "0"
            // and all later columns have "1".
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>() {   
               new t_sys_grid_column_setting() { flag = "RptCashierBillPOS", field = "branch_clsno", title = "区域编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillPOS", field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillPOS", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillPOS", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillPOS", field = "pos_no", title = "收银机", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillPOS", field = "cashier_id", title = "收银员编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillPOS", field = "cashier_name", title = "收银员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillPOS", field = "oper_date", title = "对账日期", width = 150, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillPOS", field = "start_time", title = "首笔交易", width = 150, align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillPOS", field = "end_time", title = "末笔交易", width = 150, align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillPOS", field = "sale_amt", title = "交易金额(折人民币及零钱)", width = 180, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptCashierBillPOS", field = "hand_amt", title = "人民币交易金额", width = 180, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" }
            };
            // Returns the twelve rows in the order written, matching orderIndex 0 to 11.
            return lst;
        }
    }
    
}
