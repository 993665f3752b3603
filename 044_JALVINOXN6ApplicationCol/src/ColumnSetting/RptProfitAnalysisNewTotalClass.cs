/*
 * Builds the fixed column layout for a grid of profit figures by region, branch and item category,
 * as a list of t_sys_grid_column_setting rows. Get takes no input and reads no state. It builds a
 * fresh list and fresh row objects on each call, so a caller can change the rows without affecting
 * later calls. Every row carries the same flag string, the class name, along with its field,
 * title, width, alignment and formatter. The sortable, hidden, checkbox and isPrint settings are
 * written as "0" or "1" strings.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through its single Get method, which holds the whole layout as
    /// literal data.
    /// </summary>
    public class RptProfitAnalysisNewTotalClass : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The rows appear in ascending orderIndex, but the numbers skip values: 0 to 7, then
            // 9, 15 and 16. A new column placed between them can take a free index such as 8
            // without renumbering the rest. Text columns are left aligned at width 80, or 60 for
            // sale_way. Number columns are right aligned at width 90 and use the "qty" or
            // "percent" formatter. Only profit_rate has sortable set to "1".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClass",field = "branch_clsno",title = "区域编码",width= 80, align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClass",field = "branch_clsname",title = "区域名称",width= 80, align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClass",field = "branch_no",title = "分店编码",width= 80, align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClass",field = "branch_name",title = "分店名称",width= 80, align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClass",field = "item_clsno",title = "类别编码",width= 80, align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClass",field = "item_clsname",title = "类别名称",width= 80, align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClass",field = "sale_way",title = "经营方式",width= 60, align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClass",field = "so_qty",title = "销售数量",width= 90, align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClass",field = "rate_soamt",title = "销售金额占比",width= 90, align = "right",halign = "center",formatter = "percent",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClass",field = "profit_rate",title = "毛利率",width= 90, align = "right",halign = "center",formatter = "percent",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 15,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClass",field = "rate_profit",title = "毛利占比",width= 90, align = "right",halign = "center",formatter = "percent",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 16,editable = "",operId = ""},
            };

            // Returns the list built above, which is never null and holds eleven rows.
            return list;
        }
    }
}
