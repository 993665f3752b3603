/*
 * Defines the default grid columns for a wholesale profit report summarised per sheet, returned as
 * a fixed list of t_sys_grid_column_setting entries. Get constructs the nine entries inline on
 * every call and returns them unchanged, so no state is kept between calls. Each entry pairs a
 * field key with a Chinese header, a width, alignment, a formatter key and DefineValue switches
 * for sorting, visibility, checkbox and printing.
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
    /// Stateless implementation of IColumnSettings. The flag written into each entry is the literal
    /// RptWholesaleProfitSheetSummary. It does not follow the class name automatically, so if
    /// either is renamed, all nine copies of the literal need the same edit.
    /// </summary>
    public class RptWholesaleProfitSheetSummary: IColumnSettings
    {
        /// <summary>
        /// Yields warehouse code and name, sheet number, sales quantity, sales amount, sales amount
        /// excluding discounts, and gross margin, then customer code and name. Because the customer
        /// columns carry orderIndex 11 and 12, they follow the margin column. A fresh list and
        /// fresh entries are created on every call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
            {
                // orderIndex runs 0, 1, 2, 4, 5, 6, 10, 11, 12, so despite the gaps, list position
                // and ascending orderIndex give the same order. sheet_no and profit_per are the
                // only entries with sortable set to DefineValue.No. profit_per uses the formatter
                // key percent, and sheet_no uses sheetNo.
                List<t_sys_grid_column_setting> rls = new List<t_sys_grid_column_setting>()
                {
				   new t_sys_grid_column_setting{
														// notcontain_dis_amt is the only entry here with
														// isPrint set to DefineValue.No. real_qty is the
														// only entry whose checkbox is an empty string
														// rather than DefineValue.No. All entries keep
														// hidden at DefineValue.No and leave editor, styler,
														// editable and operId empty.
														flag = "RptWholesaleProfitSheetSummary",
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
														flag = "RptWholesaleProfitSheetSummary",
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
														flag = "RptWholesaleProfitSheetSummary",
														field = "sheet_no",
														title = "单号",
														width = 140,
														align = "left",
														halign = "center",
														formatter = "sheetNo",
														editor = "",																
														sortable = DefineValue.No,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 2,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleProfitSheetSummary",
														field = "real_qty",
														title = "销售数量",
														width = 90,
														align = "right",
														halign = "center",
														formatter = "qty",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = "",
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 4,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleProfitSheetSummary",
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
														orderIndex = 5,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleProfitSheetSummary",
														field = "notcontain_dis_amt",
														title = "不含优惠销售金额",
														width = 80,
														align = "right",
														halign = "center",
														formatter = "amount",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint =DefineValue.No,
														styler = "",
														orderIndex = 6,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleProfitSheetSummary",
														field = "profit_per",
														title = "毛利率",
														width = 80,
														align = "right",
														halign = "center",
														formatter = "percent",
														editor = "",																
														sortable = DefineValue.No,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 10,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleProfitSheetSummary",
														field = "supcust_no",
														title = "客户编码",
														width = 80,
														align = "left",
														halign = "center",
														formatter = "",
														editor = "",																
														sortable = DefineValue.Yes,
														hidden = DefineValue.No,
														checkbox = DefineValue.No,
														isPrint = DefineValue.Yes,
														styler = "",
														orderIndex = 11,
														editable = "",
														operId = ""

													  },
                                    new t_sys_grid_column_setting{
														flag = "RptWholesaleProfitSheetSummary",
														field = "sup_name",
														title = "客户名称",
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
														orderIndex = 12,
														editable = "",
														operId = ""

													  }
		       };
               // Returned as constructed, never empty and never null, with no sorting applied.
               return rls;
      }
    }
}
