/*
 * Supplies the fixed default column layout for a monthly per-item stock movement grid, one
 * t_sys_grid_column_setting per column. Get builds the whole set in a single list initializer, so
 * nothing is read from storage and no state is shared between calls. The columns start with
 * descriptive keys: region, branch, category, item, brand, supplier, size and unit. They then give
 * figures for opening stock, purchases, wholesale, POS sales, transfers in and out, other
 * movements, closing stock, tax-exclusive amounts, cost difference, sales deductions and a margin
 * rate. All 34 entries share one flag value, halign "center", hidden "0" and isPrint "1".
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings for this report and declares no fields, so one instance holds no
    /// configuration of its own and any two instances return lists with equal contents. Each entry
    /// is its own object, so editing the properties of one column in the result leaves the others
    /// unchanged.
    /// </summary>
    public class RptMonthJXCItemNoStopAnalysis : IColumnSettings
    {
        /// <summary>
        /// Creates a fresh list and fresh setting objects on every call. A caller may change
        /// widths, hidden flags or order on the result without altering what the next call returns.
        /// The method takes no input, and operId and editable are empty strings on every entry, so
        /// nothing in the result is tied to a particular operator.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Switch-like settings are strings rather than booleans: sortable, hidden, checkbox
            // and isPrint hold "1" or "0", except that item_sup_flag has checkbox as an empty
            // string and editor "span", the only non-empty editor here. Text columns are
            // left-aligned. Numeric columns are right-aligned with formatter "qty" for quantities,
            // "amount" for money and "rate" for profit_amt. Sortable is "0" on six columns: both
            // region columns, item_size, unit_no, kb_sale_amt and profit_amt. orderIndex skips
            // numbers, for example init_qty 15, init_amt2 17 and pi_qty 18, so it is not the
            // entry's position in this list.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() 
            {
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "branch_clsno"	, title = "区域编码", width = 80, align = "left", halign="center", formatter ="",editor ="",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 0, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "branch_clsname"	, title = "区域名称", width = 80, align = "left", halign="center", formatter ="",editor ="",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 1, editable ="", operId = "" },
                new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "branch_no"	, title = "分店编号", width = 80, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 2, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "branch_name"	, title = "分店名称", width = 80, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 3, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "item_clsno"		, title = "类别编码", width = 80, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 4, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "item_clsname"	, title = "类别名称", width = 90, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 5, editable ="", operId = "" },
                new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "item_no"		, title = "货号", width = 109, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 6, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "item_subno"		, title = "自编码", width = 100, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 7, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "item_name"		, title = "品名", width = 196, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 7, editable ="", operId = "" },
                new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "item_sup_flag"		, title = "经营方式", width = 80, align = "left", halign="center", formatter ="",editor ="span",sortable = "1", hidden = "0",checkbox = "", isPrint = "1", styler= "", orderIndex = 8, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "brand"		, title = "品牌", width = 80, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 9, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "brandname"		, title = "品牌名称", width = 80, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 10, editable ="", operId = "" },
                new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "main_supcust"		, title = "供应商", width = 80, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 11, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "sup_name"		, title = "供应商名称", width = 80, align = "left", halign="center", formatter ="",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 12, editable ="", operId = "" },
                new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "item_size"		, title = "规格", width = 80, align = "left", halign="center", formatter ="",editor ="",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 13, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "unit_no"		, title = "单位", width = 80, align = "left", halign="center", formatter ="",editor ="",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 14, editable ="", operId = "" },
				
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "init_qty"		, title = "期初数量", width = 80, align = "right", halign="center", formatter ="qty",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 15, editable ="", operId = "" },
                new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "init_amt2"		, title = "期初售价金额", width = 80, align = "right", halign="center", formatter ="amount",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 17, editable ="", operId = "" },
				
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "pi_qty"		, title = "采购数量", width = 80, align = "right", halign="center", formatter ="qty",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 18, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "so_qty"		, title = "批发数量", width = 80, align = "right", halign="center", formatter ="qty",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 20, editable ="", operId = "" },
                new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "pos_qty"		, title = "pos数量", width = 80, align = "right", halign="center", formatter ="qty",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 22, editable ="", operId = "" },
                new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "mi_qty"		, title = "调入数量", width = 80, align = "right", halign="center", formatter ="qty",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 25, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "mi_amt"		, title = "调入金额", width = 80, align = "right", halign="center", formatter ="amount",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 26, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "mo_qty"		, title = "调出数量", width = 80, align = "right", halign="center", formatter ="qty",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 27, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "mo_amt"		, title = "调出金额", width = 80, align = "right", halign="center", formatter ="amount",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 28, editable ="", operId = "" },
                
                new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "oo_qty"		, title = "其它数量", width = 80, align = "right", halign="center", formatter ="qty",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 29, editable ="", operId = "" },
				
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "settle_qty"		, title = "结存数量", width = 80, align = "right", halign="center", formatter ="qty",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 31, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "settle_amt"		, title = "结存成本金额", width = 80, align = "right", halign="center", formatter ="amount",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 32, editable ="", operId = "" },
                new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "settle_amt2"		, title = "结存售价金额", width = 80, align = "right", halign="center", formatter ="amount",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 33, editable ="", operId = "" },
                
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "nottax_amt_init"		, title = "不含税期初金额", width = 100, align = "right", halign="center", formatter ="amount",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 36, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "nottax_amt"		, title = "不含税结存金额", width = 100, align = "right", halign="center", formatter ="amount",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 37, editable ="", operId = "" },
                
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "diff_cost_amt"		, title = "成本差异金额", width = 100, align = "right", halign="center", formatter ="amount",editor ="",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 42, editable ="", operId = "" },
                new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "kb_sale_amt"		, title = "销售扣补金额", width = 100, align = "right", halign="center", formatter ="amount",editor ="",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 43, editable ="", operId = "" },
				new t_sys_grid_column_setting(){ flag= "RptMonthJXCItemNoStopAnalysis", field= "profit_amt"		, title = "毛利率", width = 100, align = "right", halign="center", formatter ="rate",editor ="",sortable = "0", hidden = "0",checkbox = "0", isPrint = "1", styler= "", orderIndex = 43, editable ="", operId = "" },
			};

            // Returns the list exactly as built. No sorting by orderIndex and no filtering on
            // hidden happens here, so callers see the initializer order unless they sort it
            // themselves. Widths range from 80 to 196. item_name is the widest at 196, item_no is
            // 109, and the tax-exclusive, cost difference, deduction and margin columns are 100.
            return list;
        }
    }
}
