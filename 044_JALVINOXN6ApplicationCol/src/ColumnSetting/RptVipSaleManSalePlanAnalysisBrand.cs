/*
 * Builds the column layout for the brand breakdown of the salesperson sales plan report. It has
 * the same period, branch and salesperson columns, target and completed figures, rates and memo as
 * the thirteen-column layout. Brand code and brand name are inserted after the salesperson name,
 * which makes fifteen columns, each flagged "RptVipSaleManSalePlanAnalysisBrand". Get holds no
 * state and builds the list anew on every call, so callers may change the result freely. Money
 * columns use the "amount" formatter, the two completion rate columns use "percent", and all
 * columns are shown, not sortable and printed.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class has no fields, and Get is its only member, so this class's columns are decided by
    /// the initializer list alone.
    /// </summary>
    public class RptVipSaleManSalePlanAnalysisBrand : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on each call. Every flag is the literal class name, so it has to be
        /// edited by hand if the class is renamed.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // brand_no and brand_name take orderIndex 6 and 7. This pushes total_money to 8 and
            // memo to 14, two places later than in the layout without a breakdown, and the indexes
            // still match list positions 0 to 14. The widths total 1410: the 1240 of the base
            // columns plus 70 for the brand code and 100 for the brand name. Any column added here
            // needs later indexes renumbered in the same way to keep them contiguous and in list
            // order. Numeric columns align right, text columns align left, and all headers are
            // centered.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>
            {                
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisBrand",field = "time_type",title = "年月标志",width = 70,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisBrand",field = "plan_time",title = "期间",width = 70,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},                
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisBrand",field = "branch_no",title = "分店编码",width = 70,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisBrand",field = "branch_name",title = "分店名称",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisBrand",field = "sale_id",title = "营销员编码",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},                
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisBrand",field = "sale_name",title = "营销员名称",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""},   
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisBrand",field = "brand_no",title = "品牌编码",width = 70,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisBrand",field = "brand_name",title = "品牌名称",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""}, 
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisBrand",field = "total_money",title = "目标销售额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisBrand",field = "complete_money",title = "已完成销售",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisBrand",field = "complete_money_rate",title = "销售完成率",width = 100,align = "right",halign = "center",formatter = "percent",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisBrand",field = "total_profit",title = "目标毛利",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 11,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisBrand",field = "complete_profit",title = "已完成毛利",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 12,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisBrand",field = "complete_profit_rate",title = "毛利完成率",width = 100,align = "right",halign = "center",formatter = "percent",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 13,editable = "",operId = ""},                
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisBrand",field = "memo",title = "备注",width = 150,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 14,editable = "",operId = ""}
            };
            // The list always holds fifteen entries. editor, editable, styler and operId are empty
            // strings on every entry.
            return columns;
        }

        
    }
}
