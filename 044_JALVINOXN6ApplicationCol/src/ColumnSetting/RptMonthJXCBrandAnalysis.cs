/*
 * Supplies the default column layout for the monthly purchase, sale and inventory brand analysis
 * grid, as a list of t_sys_grid_column_setting rows. The class implements IColumnSettings, and its
 * single Get method takes no input and reads no shared state. Each call builds a fresh list from
 * literal values, so a caller that edits the returned rows does not change what the next call
 * returns. The rows run in the order they are written: region and branch identifiers, brand code
 * and name, period quantities and amounts, closing stock, tax-exclusive values, cost difference,
 * sales deduction and finally the margin rate.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    ///月进销存品牌分析
    /// </summary>
    public class RptMonthJXCBrandAnalysis:IColumnSettings
    {
        /// <summary>
        /// Returns 24 rows, each carrying flag RptMonthJXCBrandAnalysis, the same text as the class
        /// name. The yes/no settings sortable, hidden, checkbox and isPrint are strings holding "0"
        /// or "1" rather than bool values. In this list every column is visible, printable and
        /// without a checkbox. Only branch_clsno, branch_clsname, kb_sale_amt and profit_amt are
        /// marked not sortable.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> ls = new List<t_sys_grid_column_setting>()
            {
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "branch_clsno", title = "区域编码", width = 80, align = "left", halign = "center" , formatter = "", editor = "",  sortable = "0", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 0, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center" , formatter = "", editor = "",  sortable = "0", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 1, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "branch_no", title = "分店编号", width = 80, align = "left", halign = "center" , formatter = "", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 2, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center" , formatter = "", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 3, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "brand", title = "品牌", width = 80, align = "left", halign = "center" , formatter = "", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 4, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "brandname", title = "品牌名称", width = 80, align = "left", halign = "center" , formatter = "", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 5, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "init_qty", title = "期初数量", width = 80, align = "right", halign = "center" , formatter = "qty", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 6, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "init_amt2", title = "期初售价金额", width = 80, align = "right", halign = "center" , formatter = "amount", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 8, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "pi_qty", title = "采购数量", width = 80, align = "right", halign = "center" , formatter = "qty", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 9, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "so_qty", title = "批发数量", width = 80, align = "right", halign = "center" , formatter = "qty", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = "", orderIndex = 11, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "pos_qty", title = "pos数量", width = 80, align = "right", halign = "center" , formatter = "qty", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 13, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "mi_qty", title = "调入数量", width = 80, align = "right", halign = "center" , formatter = "qty", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = "", orderIndex = 16, editable = "", operId = "" }, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "mi_amt", title = "调入金额", width = 80, align = "right", halign = "center" , formatter = "amount", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 17, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "mo_qty", title = "调出数量", width = 80, align = "right", halign = "center" , formatter = "qty", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 18, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "mo_amt", title = "调出金额", width = 80, align = "right", halign = "center" , formatter = "amount", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 19, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "oo_qty", title = "其它数量", width = 80, align = "right", halign = "center" , formatter = "qty", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 20, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "settle_qty", title = "结存数量", width = 80, align = "right", halign = "center" , formatter = "qty", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 22, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "settle_amt", title = "结存成本金额", width = 80, align = "right", halign = "center" , formatter = "amount", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 23, editable = "", operId = ""}, 
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "settle_amt2", title = "结存售价金额", width = 80, align = "right", halign = "center" , formatter = "amount", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 24, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "nottax_amt_init", title = "不含税期初金额", width = 100, align = "right", halign = "center" , formatter = "amount", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 27, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "nottax_amt", title = "不含税结存金额", width = 100, align = "right", halign = "center" , formatter = "amount", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 28, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "diff_cost_amt", title = "成本差异金额", width = 100, align = "right", halign = "center" , formatter = "amount", editor = "",  sortable = "1", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 40, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "kb_sale_amt", title = "销售扣补金额", width = 100, align = "right", halign = "center" , formatter = "amount", editor = "",  sortable = "0", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 41, editable = "", operId = ""},
               new  t_sys_grid_column_setting(){flag = "RptMonthJXCBrandAnalysis", field = "profit_amt", title = "毛利率", width = 100, align = "right", halign = "center" , formatter = "rate", editor = "",  sortable = "0", hidden = "0" , checkbox = "0", isPrint = "1",  styler = ""  , orderIndex = 43, editable = "", operId = ""},
            };
            // The orderIndex values rise with list position but skip numbers: init_qty is 6 and
            // init_amt2 is 8, so_qty is 11 and pos_qty is 13, and the last three are 40, 41 and
            // 43. A new column can therefore take a free number between two neighbours, such as 7
            // between init_qty and init_amt2, without renumbering the others. Reusing a number
            // already taken would leave two columns with equal orderIndex. editable and operId are
            // empty strings in every row. The list is returned exactly as built, with no filtering
            // or sorting.
            return ls;
        }
    }
}
