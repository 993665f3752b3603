/*
 * Builds the column layout for the category breakdown of the salesperson sales plan report. It
 * keeps the period, branch and salesperson columns, the target and completed sales and gross
 * profit with their completion rates, and the memo. Category code and category name are inserted
 * after the salesperson name, which gives fifteen columns, each flagged
 * "RptVipSaleManSalePlanAnalysisClass". Get keeps no state and returns a fresh list every time.
 * Sums use the "amount" formatter and rates use "percent", and every column is shown, not sortable
 * and printed.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class has no fields; the only behaviour lies in Get and the fixed values inside it.
    /// </summary>
    public class RptVipSaleManSalePlanAnalysisClass : IColumnSettings
    {
        /// <summary>
        /// Creates a new list on each call, so changes a caller makes to it do not carry over into
        /// later calls. Each flag is the class name written as a literal string, so it does not
        /// follow a rename.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // class_no and class_name sit at orderIndex 6 and 7, moving the target and completed
            // figures to 8 through 13 and the memo to 14. Each index equals the entry's position
            // in the list. The widths add up to 1410: the 1240 of the thirteen shared columns,
            // plus 70 for the category code and 100 for its name. Inserting another column means
            // renumbering every later orderIndex so the indexes stay contiguous. Numbers align
            // right, text aligns left, and headers are centered throughout.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>
            {                
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisClass",field = "time_type",title = "年月标志",width = 70,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisClass",field = "plan_time",title = "期间",width = 70,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},                
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisClass",field = "branch_no",title = "分店编码",width = 70,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisClass",field = "branch_name",title = "分店名称",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisClass",field = "sale_id",title = "营销员编码",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},                
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisClass",field = "sale_name",title = "营销员名称",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""},   
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisClass",field = "class_no",title = "类别编码",width = 70,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisClass",field = "class_name",title = "类别名称",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""}, 
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisClass",field = "total_money",title = "目标销售额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisClass",field = "complete_money",title = "已完成销售",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisClass",field = "complete_money_rate",title = "销售完成率",width = 100,align = "right",halign = "center",formatter = "percent",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisClass",field = "total_profit",title = "目标毛利",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 11,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisClass",field = "complete_profit",title = "已完成毛利",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 12,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisClass",field = "complete_profit_rate",title = "毛利完成率",width = 100,align = "right",halign = "center",formatter = "percent",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 13,editable = "",operId = ""},                
                new t_sys_grid_column_setting{flag = "RptVipSaleManSalePlanAnalysisClass",field = "memo",title = "备注",width = 150,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 14,editable = "",operId = ""}
            };
            // The list always holds fifteen entries. editor, editable, styler and operId stay
            // empty strings on each of them.
            return columns;
        }

        
    }
}
