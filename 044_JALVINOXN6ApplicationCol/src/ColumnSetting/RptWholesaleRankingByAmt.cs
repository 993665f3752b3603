/*
 * Builds the default column layout for a wholesale ranking report by amount, as thirteen
 * t_sys_grid_column_setting entries written out inline. Get is the only member and constructs a
 * new list on every call, so callers receive independent objects and nothing is cached. After the
 * customer code and name, the entries come in quantity-and-amount pairs for subtotal, sales,
 * returns and gifts. The untaxed amount and tax sit between the subtotal and sales pairs, and
 * gross margin comes last.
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
    /// Holds no fields and implements IColumnSettings through Get alone. The flag literal
    /// RptWholesaleRankingByAmt in every entry is independent text. Renaming the class does not
    /// change it, and all thirteen copies would need the same edit to stay consistent with each
    /// other.
    /// </summary>
    public class RptWholesaleRankingByAmt: IColumnSettings
    {
        /// <summary>
        /// Returns customer code and name, subtotal quantity and amount, amount excluding tax, tax,
        /// sales quantity and amount, return quantity and amount, gift quantity and amount, and
        /// gross margin. Each call produces new entry objects, so changing one returned list has no
        /// effect on the next call's result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
            {
                // orderIndex counts 0 to 11 in list order, then the final profit_per entry uses
                // 14, leaving 12 and 13 unused. Ascending orderIndex still matches list position.
                // Widths are 90 throughout except 120 for sup_name and 100 for sub_amt_tax. Every
                // numeric column is right-aligned under a header with halign center.
                List<t_sys_grid_column_setting> rls = new List<t_sys_grid_column_setting>()
                {
				   new t_sys_grid_column_setting{
														// sortable is DefineValue.No for supcust_no,
														// sup_name, sub_amt_tax, return_qty, return_amt and
														// profit_per, and DefineValue.Yes for the other
														// seven. checkbox is an empty string on sub_qty and
														// sml_amt and DefineValue.No elsewhere. Quantity
														// columns use the qty formatter, money columns use
														// amount, and profit_per uses profitRate. hidden is
														// DefineValue.No and isPrint DefineValue.Yes on
														// every entry.
														flag = "RptWholesaleRankingByAmt",
														field = "supcust_no",
														title = "客户编码",
														width = 90,
														align = "left",
														halign = "center",
														formatter = "",
														editor = "",																
														sortable = DefineValue.No,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint =DefineValue.Yes,
														styler = "",
														orderIndex = 0,
														editable = "",
														operId = ""

													  },
					new t_sys_grid_column_setting{
														flag = "RptWholesaleRankingByAmt",
														field = "sup_name",
														title = "客户名称",
														width = 120,
														align = "left",
														halign = "center",
														formatter = "",
														editor = "",																
														sortable = DefineValue.No,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint =DefineValue.Yes,
														styler = "",
														orderIndex = 1,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleRankingByAmt",
														field = "sub_qty",
														title = "小计数量",
														width = 90,
														align = "right",
														halign = "center",
														formatter = "qty",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = "",
														isPrint =DefineValue.Yes,
														styler = "",
														orderIndex = 2,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleRankingByAmt",
														field = "sml_amt",
														title = "小计金额",
														width = 90,
														align = "right",
														halign = "center",
														formatter = "amount",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = "",
														isPrint =DefineValue.Yes,
														styler = "",
														orderIndex = 3,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleRankingByAmt",
														field = "sub_amt_tax",
														title = "不含税售价金额",
														width = 100,
														align = "right",
														halign = "center",
														formatter = "amount",
														editor = "",																
														sortable = DefineValue.No,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint =DefineValue.Yes,
														styler = "",
														orderIndex = 4,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleRankingByAmt",
														field = "total_tax",
														title = "税额",
														width = 90,
														align = "right",
														halign = "center",
														formatter = "amount",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint =DefineValue.Yes,
														styler = "",
														orderIndex = 5,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleRankingByAmt",
														field = "real_qty",
														title = "销售数量",
														width = 90,
														align = "right",
														halign = "center",
														formatter = "qty",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint =DefineValue.Yes,
														styler = "",
														orderIndex = 6,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleRankingByAmt",
														field = "sub_amt",
														title = "销售金额",
														width = 90,
														align = "right",
														halign = "center",
														formatter = "amount",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint =DefineValue.Yes,
														styler = "",
														orderIndex = 7,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleRankingByAmt",
														field = "return_qty",
														title = "退货数量",
														width = 90,
														align = "right",
														halign = "center",
														formatter = "qty",
														editor = "",																
														sortable = DefineValue.No,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint =DefineValue.Yes,
														styler = "",
														orderIndex = 8,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleRankingByAmt",
														field = "return_amt",
														title = "退货金额",
														width = 90,
														align = "right",
														halign = "center",
														formatter = "amount",
														editor = "",																
														sortable = DefineValue.No,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint =DefineValue.Yes,
														styler = "",
														orderIndex = 9,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleRankingByAmt",
														field = "send_qty",
														title = "赠送数量",
														width = 90,
														align = "right",
														halign = "center",
														formatter = "qty",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint =DefineValue.Yes,
														styler = "",
														orderIndex = 10,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleRankingByAmt",
														field = "send_amt",
														title = "赠送金额",
														width = 90,
														align = "right",
														halign = "center",
														formatter = "amount",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint =DefineValue.Yes,
														styler = "",
														orderIndex = 11,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleRankingByAmt",
														field = "profit_per",
														title = "毛利率",
														width = 90,
														align = "right",
														halign = "center",
														formatter = "profitRate",
														editor = "",																
														sortable = DefineValue.No,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint =DefineValue.Yes,
														styler = "",
														orderIndex = 14,
														editable = "",
														operId = ""

													  }
		       };
               // Returned as constructed; the list always holds the thirteen entries above, in the
               // order written.
               return rls;
      }
    }
}
