/*
 * Defines the column layout of a promotion-plan list grid as fourteen t_sys_grid_column_setting
 * rows, all carrying the flag PromotionPlanLisGrid. The columns begin with plan number, name and
 * summary. They continue with approval and termination status, promotion start and end dates, and
 * the promotion time period. They end with the operator, approver and terminator, each followed by
 * the matching date. Get is the class's single member and the only way the layout leaves it,
 * through the IColumnSettings interface. Every value is a literal, so changing what the grid shows
 * means editing the initializer entries in this method.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 列定义
    /// </summary>
    public class PromotionPlanLisGrid : IColumnSettings
    {
        /// <summary>
        /// Each call constructs all fourteen rows afresh and returns them in a new list. Callers
        /// therefore receive independent objects, and no state carries over from one call to the
        /// next. List position and orderIndex agree for every row, running from 0 for plan_no to 13
        /// for stop_date. The method takes no arguments and has no branches, so it never returns
        /// null or an empty list, and its output is identical on every call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Eight columns name a formatter key: PlanNo on plan_no, approved on isApproved,
            // stoped on isStopped, and date on begin_date, end_date, oper_date, confirm_date and
            // stop_date. The remaining six, plan_name, plan_memo, time_range, oper_man,
            // confirm_man and stop_man, leave formatter empty. isApproved and isStopped are the
            // only columns whose cells are centre-aligned. Every other cell aligns left, while
            // every header is centred.
            List<t_sys_grid_column_setting> jqGrid = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
               {
                    // sortable is "1" on thirteen columns and "0" only on time_range. hidden is
                    // "0" and isPrint is "1" on every row. checkbox, editor, styler, editable and
                    // operId stay empty throughout. The widths total 1610: 140 for plan_no, 260
                    // each for plan_name and plan_memo, 150 for time_range, and 80 for each of the
                    // other ten columns.
                    flag="PromotionPlanLisGrid"
                    ,field="plan_no"
                    ,title="方案编号"
                    ,width=140
                    ,align="left"
                    ,halign= "center"
                    ,formatter="PlanNo"
                    ,editor= ""
                    ,sortable= "1"
                    ,hidden= "0"
                    ,checkbox= ""
                    ,isPrint= "1"
                    ,styler= ""
                    ,orderIndex=0
                    ,editable= ""
                    ,operId= ""
               },
                
                new t_sys_grid_column_setting{
                    flag="PromotionPlanLisGrid"
                    ,field="plan_name"
                    ,title="方案名称"
                    ,width=260
                    ,align="left"
                    ,halign= "center"
                    ,formatter=""
                    ,editor= ""
                    ,sortable= "1"
                    ,hidden= "0"
                    ,checkbox= ""
                    ,isPrint= "1"
                    ,styler= ""
                    ,orderIndex=1
                    ,editable= ""
                    ,operId= ""
                },

                new t_sys_grid_column_setting
                {
                    flag="PromotionPlanLisGrid"
                    ,field="plan_memo"
                    ,title="方案摘要"
                    ,width=260
                    ,align="left"
                    ,halign= "center"
                    ,formatter=""
                    ,editor= ""
                    ,sortable= "1"
                    ,hidden= "0"
                    ,checkbox= ""
                    ,isPrint= "1"
                    ,styler= ""
                    ,orderIndex=2
                    ,editable= ""
                    ,operId= ""
                },

                new t_sys_grid_column_setting{
                    flag="PromotionPlanLisGrid"
                    ,field="isApproved"
                    ,title="审核状态"
                    ,width=80
                    ,align="center"
                    ,halign= "center"
                    ,formatter="approved"
                    ,editor= ""
                    ,sortable= "1"
                    ,hidden= "0"
                    ,checkbox= ""
                    ,isPrint= "1"
                    ,styler= ""
                    ,orderIndex=3
                    ,editable= ""
                    ,operId= ""
                },

                new t_sys_grid_column_setting
                {
                    flag="PromotionPlanLisGrid"
                    ,field="isStopped"
                    ,title="终止状态"
                    ,width=80
                    ,align="center"
                    ,halign= "center"
                    ,formatter="stoped"
                    ,editor= ""
                    ,sortable= "1"
                    ,hidden= "0"
                    ,checkbox= ""
                    ,isPrint= "1"
                    ,styler= ""
                    ,orderIndex=4
                    ,editable= ""
                    ,operId= ""
                },

                new t_sys_grid_column_setting
                {
                    flag="PromotionPlanLisGrid"
                    ,field="begin_date"
                    ,title="促销起始日期"
                    ,width=80
                    ,align="left"
                    ,halign= "center"
                    ,formatter="date"
                    ,editor= ""
                    ,sortable= "1"
                    ,hidden= "0"
                    ,checkbox= ""
                    ,isPrint= "1"
                    ,styler= ""
                    ,orderIndex=5
                    ,editable= ""
                    ,operId= ""
                },

                new t_sys_grid_column_setting
                {
                    flag="PromotionPlanLisGrid"
                    ,field="end_date"
                    ,title="促销结束日期"
                    ,width=80
                    ,align="left"
                    ,halign= "center"
                    ,formatter="date"
                    ,editor= ""
                    ,sortable= "1"
                    ,hidden= "0"
                    ,checkbox= ""
                    ,isPrint= "1"
                    ,styler= ""
                    ,orderIndex=6
                    ,editable= ""
                    ,operId= ""
                },

                new t_sys_grid_column_setting
                {
                    flag="PromotionPlanLisGrid"
                    ,field="time_range"
                    ,title="促销时段"
                    ,width=150
                    ,align="left"
                    ,halign= "center"
                    ,formatter=""
                    ,editor= ""
                    ,sortable= "0"
                    ,hidden= "0"
                    ,checkbox= ""
                    ,isPrint= "1"
                    ,styler= ""
                    ,orderIndex=7
                    ,editable= ""
                    ,operId= ""
                },

                new t_sys_grid_column_setting
                {
                    flag="PromotionPlanLisGrid"
                    ,field="oper_man"
                    ,title="操作员"
                    ,width=80
                    ,align="left"
                    ,halign= "center"
                    ,formatter=""
                    ,editor= ""
                    ,sortable= "1"
                    ,hidden= "0"
                    ,checkbox= ""
                    ,isPrint= "1"
                    ,styler= ""
                    ,orderIndex=8
                    ,editable= ""
                    ,operId= ""
                },

                new t_sys_grid_column_setting
                {
                    flag="PromotionPlanLisGrid"
                    ,field="oper_date"
                    ,title="操作日期"
                    ,width=80
                    ,align="left"
                    ,halign= "center"
                    ,formatter="date"
                    ,editor= ""
                    ,sortable= "1"
                    ,hidden= "0"
                    ,checkbox= ""
                    ,isPrint= "1"
                    ,styler= ""
                    ,orderIndex=9
                    ,editable= ""
                    ,operId= ""
                },

                new t_sys_grid_column_setting
                {
                    flag="PromotionPlanLisGrid"
                    ,field="confirm_man"
                    ,title="审核人"
                    ,width=80
                    ,align="left"
                    ,halign= "center"
                    ,formatter=""
                    ,editor= ""
                    ,sortable= "1"
                    ,hidden= "0"
                    ,checkbox= ""
                    ,isPrint= "1"
                    ,styler= ""
                    ,orderIndex=10
                    ,editable= ""
                    ,operId= ""
                },

                new t_sys_grid_column_setting
                {
                    flag="PromotionPlanLisGrid"
                    ,field="confirm_date"
                    ,title="审核日期"
                    ,width=80
                    ,align="left"
                    ,halign= "center"
                    ,formatter="date"
                    ,editor= ""
                    ,sortable= "1"
                    ,hidden= "0"
                    ,checkbox= ""
                    ,isPrint= "1"
                    ,styler= ""
                    ,orderIndex=11
                    ,editable= ""
                    ,operId= ""
                },

                new t_sys_grid_column_setting
                {
                    flag="PromotionPlanLisGrid"
                    ,field="stop_man"
                    ,title="终止人"
                    ,width=80
                    ,align="left"
                    ,halign= "center"
                    ,formatter=""
                    ,editor= ""
                    ,sortable= "1"
                    ,hidden= "0"
                    ,checkbox= ""
                    ,isPrint= "1"
                    ,styler= ""
                    ,orderIndex=12
                    ,editable= ""
                    ,operId= ""
                },

                new t_sys_grid_column_setting
                {
                    flag="PromotionPlanLisGrid"
                    ,field="stop_date"
                    ,title="终止日期"
                    ,width=80
                    ,align="left"
                    ,halign= "center"
                    ,formatter="date"
                    ,editor= ""
                    ,sortable= "1"
                    ,hidden= "0"
                    ,checkbox= ""
                    ,isPrint= "1"
                    ,styler= ""
                    ,orderIndex=13
                    ,editable= ""
                    ,operId= ""
                }
            };
            // The local named jqGrid is simply the list being built. It is returned unchanged and
            // is not sorted by orderIndex, so the declaration order above is the order the caller
            // receives.
            return jqGrid;
        }
    }
}
