/*
 * Supplies the default grid columns for a wholesale profit report summarised per item, as a
 * hard-coded list of t_sys_grid_column_setting records. The single Get method builds the list
 * afresh on each call and returns it, with nothing read from storage and nothing kept between
 * calls. Each record carries the same flag string, a field key, a Chinese header title, a width,
 * data and header alignment, a formatter key, and switches taken from DefineValue for sorting,
 * visibility, checkbox and printing.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using Newtonsoft.Json;
using JALVINO.XN6.Application.Service.ColumnSetting;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings and holds no fields, so any two instances return the same data.
    /// The class name matches the flag literal written into every entry, but they are not linked.
    /// Renaming the class leaves the stored flag unchanged, so the flag strings would have to be
    /// edited by hand to stay in step.
    /// </summary>
    public class RptWholesaleProfitItemSummary: IColumnSettings
    {
        /// <summary>
        /// Returns ten column entries: warehouse code and name, category code and name, item
        /// number, item name and self-assigned code, then sales quantity, sales amount and gross
        /// margin. Each call creates a new list and new entry objects, so a caller may change or
        /// reorder what it receives without affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
            {
                // Entries are declared with orderIndex 0 through 8, and the last one, profit_per,
                // jumps to 11. Ascending orderIndex and list position still agree, so either
                // ordering gives the same column sequence. Text columns are left-aligned, the
                // three numeric ones right-aligned, and every header uses halign center.
                List<t_sys_grid_column_setting> rls = new List<t_sys_grid_column_setting>()
                {
				   new t_sys_grid_column_setting{
														// Every entry sets hidden to DefineValue.No and
														// isPrint to DefineValue.Yes, and leaves editor,
														// styler, editable and operId as empty strings. The
														// numeric columns use the formatter keys qty, amount
														// and profitRate. real_qty is the one entry whose
														// checkbox is an empty string instead of
														// DefineValue.No.
														flag = "RptWholesaleProfitItemSummary",
														field = "branch_no",
														title = "仓库编码",
														width = 90,
														align = "left",
														halign = "center",
														formatter = "",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 0,
														editable = "",
														operId = ""

													  },
					new t_sys_grid_column_setting{
														flag = "RptWholesaleProfitItemSummary",
														field = "branch_name",
														title = "仓库名称",
														width = 120,
														align = "left",
														halign = "center",
														formatter = "",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 1,
														editable = "",
														operId = ""

													  },
					new t_sys_grid_column_setting{
														flag = "RptWholesaleProfitItemSummary",
														field = "item_clsno",
														title = "类别编码",
														width = 90,
														align = "left",
														halign = "center",
														formatter = "",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 2,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleProfitItemSummary",
														field = "item_clsname",
														title = "类别名称",
														width = 110,
														align = "left",
														halign = "center",
														formatter = "",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 3,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleProfitItemSummary",
														field = "item_no",
														title = "货号",
														width = 100,
														align = "left",
														halign = "center",
														formatter = "",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 4,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleProfitItemSummary",
														field = "item_name",
														title = "品名",
														width = 100,
														align = "left",
														halign = "center",
														formatter = "",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 5,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleProfitItemSummary",
														field = "item_subno",
														title = "自编码",
														width = 100,
														align = "left",
														halign = "center",
														formatter = "",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 6,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleProfitItemSummary",
														field = "real_qty",
														title = "销售数量",
														width = 80,
														align = "right",
														halign = "center",
														formatter = "qty",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = "",
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 7,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleProfitItemSummary",
														field = "sub_amt",
														title = "销售金额",
														width = 80,
														align = "right",
														halign = "center",
														formatter = "amount",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 8,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleProfitItemSummary",
														field = "profit_per",
														title = "毛利率",
														width = 80,
														align = "right",
														halign = "center",
														formatter = "profitRate",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 11,
														editable = "",
														operId = ""

													  }
		       };
               // The list is returned as built, with no sorting or filtering; it is never empty
               // and always holds the ten literals above.
               return rls;
      }
    }
}
