/*
 * Supplies the default column layout for the monthly purchase, sale and inventory category
 * analysis grid, as a list of t_sys_grid_column_setting rows built from literal values. The class
 * implements IColumnSettings, and its single Get method takes no arguments and touches no shared
 * state. A new list is created on every call, so changes a caller makes to the returned rows do
 * not carry over to later calls. Columns follow the order written: region and branch identifiers,
 * item category code and name, then period movement figures, closing stock, tax-exclusive values,
 * cost difference, sales deduction and margin rate.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    ///月进销存类别分析
    /// </summary>
    public class RptMonthJXCClassAnalysis : IColumnSettings
    {
        /// <summary>
        /// Produces 24 rows, each with flag RptMonthJXCClassAnalysis, the same text as the class
        /// name. sortable, hidden, checkbox and isPrint hold the strings "0" or "1" rather than
        /// bool values. Here no column is hidden or shown with a checkbox, and all are printable.
        /// branch_clsno, branch_clsname, kb_sale_amt and profit_amt are the only columns set to not
        /// sortable.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Left alignment with an empty formatter marks the six identifier columns: region code
            // and name, branch number and name, and item_clsno and item_clsname for the category.
            // Figure columns are right-aligned and use qty for quantities, amount for money and
            // rate for profit_amt, which is titled gross margin rate. Headers are centred in every
            // row. Width is 80 for most columns, 90 for item_clsname, and 100 for the five columns
            // from nottax_amt_init to profit_amt.
            List<t_sys_grid_column_setting> ls = new List<t_sys_grid_column_setting>()
            {
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "branch_clsno", title = "区域编码", width = 80, align = "left", halign = "center" , formatter = "", editor = "",  sortable = "0", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 0, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center" , formatter = "", editor = "",  sortable = "0", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 1, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "branch_no", title = "分店编号", width = 80, align = "left", halign = "center" , formatter = "", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 2, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center" , formatter = "", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 3, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center" , formatter = "", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 4, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "item_clsname", title = "类别名称", width = 90, align = "left", halign = "center" , formatter = "", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 5, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "init_qty", title = "期初数量", width = 80, align = "right", halign = "center" , formatter = "qty", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 6, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "init_amt2", title = "期初售价金额", width = 80, align = "right", halign = "center" , formatter = "amount", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 8, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "pi_qty", title = "采购数量", width = 80, align = "right", halign = "center" , formatter = "qty", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 9, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "so_qty", title = "批发数量", width = 80, align = "right", halign = "center" , formatter = "qty", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = "", orderIndex = 11, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "pos_qty", title = "pos数量", width = 80, align = "right", halign = "center" , formatter = "qty", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 13, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "mi_qty", title = "调入数量", width = 80, align = "right", halign = "center" , formatter = "qty", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = "", orderIndex = 16, editable = "", operId = "" }, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "mi_amt", title = "调入金额", width = 80, align = "right", halign = "center" , formatter = "amount", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 17, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "mo_qty", title = "调出数量", width = 80, align = "right", halign = "center" , formatter = "qty", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 18, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "mo_amt", title = "调出金额", width = 80, align = "right", halign = "center" , formatter = "amount", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 19, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "oo_qty", title = "其它数量", width = 80, align = "right", halign = "center" , formatter = "qty", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 20, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "settle_qty", title = "结存数量", width = 80, align = "right", halign = "center" , formatter = "qty", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 22, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "settle_amt", title = "结存成本金额", width = 80, align = "right", halign = "center" , formatter = "amount", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 23, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "settle_amt2", title = "结存售价金额", width = 80, align = "right", halign = "center" , formatter = "amount", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 24, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "nottax_amt_init", title = "不含税期初金额", width = 100, align = "right", halign = "center" , formatter = "amount", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 27, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "nottax_amt", title = "不含税结存金额", width = 100, align = "right", halign = "center" , formatter = "amount", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 28, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "diff_cost_amt", title = "成本差异金额", width = 100, align = "right", halign = "center" , formatter = "amount", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 40, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "kb_sale_amt", title = "销售扣补金额", width = 100, align = "right", halign = "center" , formatter = "amount", editor = "",  sortable = "0", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 41, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCClassAnalysis", field = "profit_amt", title = "毛利率", width = 100, align = "right", halign = "center" , formatter = "rate", editor = "",  sortable = "0", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 43, editable = "", operId = ""},
            };
            // orderIndex grows with list position but leaves gaps: 6 then 8 for init_qty and
            // init_amt2, 9 then 11 for pi_qty and so_qty, 28 then 40 for nottax_amt and
            // diff_cost_amt, and 43 for profit_amt after 41. Adding a column between two
            // neighbours can use an unused number, for example 12 between so_qty and pos_qty,
            // while picking one already in use would give two columns the same orderIndex.
            // editable and operId are left empty in every row. The list comes back unchanged from
            // how it was built, with no sorting or filtering.
            return ls;
        }
    }
}
