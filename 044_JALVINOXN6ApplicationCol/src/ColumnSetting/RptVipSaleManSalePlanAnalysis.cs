/*
 * Builds the fixed grid column layout for a salesperson sales plan report. It holds thirteen
 * column settings, each tagged with the flag "RptVipSaleManSalePlanAnalysis". The columns run in
 * display order from period and branch, through salesperson, target and completed sales and gross
 * profit and their completion rates, to a memo column. Get is the only member and keeps no state,
 * so it can be called any number of times in any order. Money columns use the "amount" formatter
 * and the two rate columns use "percent". Every column is shown, not sortable and printed.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class has no fields, so each call to Get starts from nothing, and a caller that edits
    /// the returned settings does not change what later calls return.
    /// </summary>
    public class RptVipSaleManSalePlanAnalysis : IColumnSettings
    {
        /// <summary>
        /// Returns a new list built from object initializers on each call. The flag on every entry
        /// repeats the class name as a literal string, so renaming the class leaves the flag as it
        /// was unless these strings are edited too.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 0 to 12 in the same order as the list, so a column added in the
            // middle needs every later index shifted to keep the two orders equal. The widths add
            // up to 1240: three 70s, one 80, eight 100s and the 150 memo column. Text columns
            // align left, numeric ones align right, and all headers are centered. Settings such as
            // sortable and hidden are the strings "0" and "1", not booleans.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>
            {                
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysis",field = "time_type",title = "年月标志",width = 70,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysis",field = "plan_time",title = "期间",width = 70,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},                
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysis",field = "branch_no",title = "分店编码",width = 70,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysis",field = "branch_name",title = "分店名称",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysis",field = "sale_id",title = "营销员编码",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},                
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysis",field = "sale_name",title = "营销员名称",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysis",field = "total_money",title = "目标销售额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysis",field = "complete_money",title = "已完成销售",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysis",field = "complete_money_rate",title = "销售完成率",width = 100,align = "right",halign = "center",formatter = "percent",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysis",field = "total_profit",title = "目标毛利",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysis",field = "complete_profit",title = "已完成毛利",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysis",field = "complete_profit_rate",title = "毛利完成率",width = 100,align = "right",halign = "center",formatter = "percent",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 11,editable = "",operId = ""},                
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysis",field = "memo",title = "备注",width = 150,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 12,editable = "",operId = ""}
            };
            // The list always holds thirteen entries. editor, editable, styler and operId are
            // empty strings on every one of them.
            return columns;
        }

        
    }
}
