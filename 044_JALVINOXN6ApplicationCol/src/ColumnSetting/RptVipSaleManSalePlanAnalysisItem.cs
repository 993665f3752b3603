/*
 * Builds the column layout for the item breakdown of the salesperson sales plan report. The shared
 * period, branch and salesperson columns come first, then item number and item name, then target
 * and completed sales and gross profit with their completion rates, and finally a memo. That makes
 * fifteen columns, all flagged "RptVipSaleManSalePlanAnalysisItem". Get holds no state and
 * rebuilds the list on every call. Money columns use "amount", rate columns use "percent", and
 * every column is shown, not sortable and printed.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class has no fields, so its output depends only on the literal values in Get.
    /// </summary>
    public class RptVipSaleManSalePlanAnalysisItem : IColumnSettings
    {
        /// <summary>
        /// Returns a new list per call, which lets a caller reorder or hide columns in its copy
        /// without affecting the next call. The flag on each entry is the class name as a literal
        /// string.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // item_no and item_name take orderIndex 6 and 7 and are wider than the brand or
            // category pair, at 100 and 120. The widths therefore total 1460: the 1240 of the
            // thirteen shared columns plus 220. The target and completed figures shift to indexes
            // 8 through 13 and the memo to 14, and each index matches its list position. Any
            // column added here needs the later indexes renumbered. Numeric columns align right,
            // text columns align left, and all headers are centered.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>
            {                
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisItem",field = "time_type",title = "年月标志",width = 70,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisItem",field = "plan_time",title = "期间",width = 70,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},                
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisItem",field = "branch_no",title = "分店编码",width = 70,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisItem",field = "branch_name",title = "分店名称",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisItem",field = "sale_id",title = "营销员编码",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},                
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisItem",field = "sale_name",title = "营销员名称",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""},   
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisItem",field = "item_no",title = "商品货号",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisItem",field = "item_name",title = "商品名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisItem",field = "total_money",title = "目标销售额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisItem",field = "complete_money",title = "已完成销售",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisItem",field = "complete_money_rate",title = "销售完成率",width = 100,align = "right",halign = "center",formatter = "percent",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisItem",field = "total_profit",title = "目标毛利",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 11,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisItem",field = "complete_profit",title = "已完成毛利",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 12,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisItem",field = "complete_profit_rate",title = "毛利完成率",width = 100,align = "right",halign = "center",formatter = "percent",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 13,editable = "",operId = ""},                
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisItem",field = "memo",title = "备注",width = 150,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 14,editable = "",operId = ""}
            };
            // The list always holds fifteen entries. editor, editable, styler and operId are empty
            // strings on all of them.
            return columns;
        }

        
    }
}
