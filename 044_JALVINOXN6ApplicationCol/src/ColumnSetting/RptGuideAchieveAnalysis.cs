/*
 * Supplies the grid column layout for the RptGuideAchieveAnalysis report: eleven columns covering
 * branch and guide identifiers, counts, and amount figures. Get builds a fresh list on every call,
 * and orderIndex runs 0–10 in list order without gaps. The count columns (recept_count,
 * person_num, sale_person) are right-aligned but have no formatter. The three amount columns use
 * formatter "amount", and sale_per is center-aligned with no formatter.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields, so the output of Get is fixed by the literals
    /// below.
    /// </summary>
    public class RptGuideAchieveAnalysis : IColumnSettings
    {
        /// <summary>
        /// Each call creates new setting objects, so a caller can adjust widths or visibility on
        /// the result without changing what later calls return.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row carries flag "RptGuideAchieveAnalysis" and sets hidden "0", isPrint "1"
            // and sortable "1". sale_per uses align "center" and an empty formatter, while rate
            // columns in the goods sales layouts use formatter "percent". Whatever renders this
            // column will therefore show its value as delivered, with no percent formatting
            // applied here.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
                { 
  new t_sys_grid_column_setting{flag="RptGuideAchieveAnalysis", field = "branch_no" ,      title = "分店编码" , width = 80, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGuideAchieveAnalysis", field = "branch_name" ,      title = "分店名称" , width = 100, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGuideAchieveAnalysis", field = "guide_no" ,      title = "导游编号" , width = 80, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGuideAchieveAnalysis", field = "guide_name" ,      title = "导游名称" , width = 130, align = "left",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGuideAchieveAnalysis", field = "recept_count" ,      title = "来团次数" , width = 100, align = "right",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGuideAchieveAnalysis", field = "person_num" ,      title = "来团人数" , width = 100, align = "right",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGuideAchieveAnalysis", field = "sale_person" ,      title = "消费人数" , width = 100, align = "right",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGuideAchieveAnalysis", field = "sale_amt" ,      title = "消费金额" , width = 90, align = "right",  halign = "center",formatter =  "amount",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGuideAchieveAnalysis", field = "avg_team_amt" ,      title = "团均消费金额" , width = 90, align = "right",  halign = "center",formatter =  "amount",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGuideAchieveAnalysis", field = "avg_sale_amt" ,      title = "人均消费金额" , width = 90, align = "right",  halign = "center",formatter =  "amount",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""}
, new t_sys_grid_column_setting{flag="RptGuideAchieveAnalysis", field = "sale_per" ,      title = "消费人数占比" , width = 80, align = "center",  halign = "center",formatter =  "",editor  =  "" , sortable  =  "1"  ,hidden  =  "0", checkbox  =  "0", isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = ""}
 };
            // The returned list is in orderIndex order from 0 to 10, so list position and
            // orderIndex agree; adding a column anywhere but at the end means raising the
            // orderIndex of every later row.
            return list;
        }
    }
}
