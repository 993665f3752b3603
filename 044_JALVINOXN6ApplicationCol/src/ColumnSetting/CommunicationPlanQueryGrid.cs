/*
 * Returns thirteen column settings for the grid tagged "CommunicationPlanQueryGrid" through
 * IColumnSettings.Get, allocating a new list and new records on every call. orderIndex runs 0
 * through 12 without gaps and in list order, so each record's list position equals its orderIndex.
 * No record names an editor, and every record has checkbox "0" and isPrint "1". Widths are 150 for
 * the first three columns, 80 for the three status flags and 100 for the rest.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class CommunicationPlanQueryGrid: IColumnSettings
    {
        /// <summary>
        /// approve_flag, stop_flag and finished_flag all name the same formatter, approved, rather
        /// than one per flag, and they are the three centered status columns. The four date columns
        /// (oper_date, confirm_date, stop_date, finish_date) share the date formatter and are also
        /// centered.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sortable is "1" on six records (plan_no, plan_name, approve_flag, stop_flag,
            // finished_flag and oper_date) and "0" on the other seven. Of the four date columns,
            // only oper_date is therefore sortable.
            var demos = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){
                    // plan_no reuses the sheetNo formatter name that sheet_no carries in
                    // CHQueryGrid and CommunicationRegistrationQueryGrid, even though the field
                    // name here differs.
                    flag= "CommunicationPlanQueryGrid", field ="plan_no", title ="单号", width =150, align ="left", halign ="center", formatter ="sheetNo", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =0, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationPlanQueryGrid", field ="plan_name", title ="方案名称", width =150, align ="left", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =1, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationPlanQueryGrid", field ="talk_content", title ="方案摘要", width =150, align ="left", halign ="center", formatter ="", editor ="", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =2, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationPlanQueryGrid", field ="approve_flag", title ="审核状态", width =80, align ="center", halign ="center", formatter ="approved", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =3, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationPlanQueryGrid", field ="stop_flag", title ="终止状态", width =80, align ="center", halign ="center", formatter ="approved", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =4, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationPlanQueryGrid", field ="finished_flag", title ="完成状态", width =80, align ="center", halign ="center", formatter ="approved", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =5, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationPlanQueryGrid", field ="oper_man", title ="操作员", width =100, align ="left", halign ="center", formatter ="", editor ="", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =6, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationPlanQueryGrid", field ="oper_date", title ="操作日期", width =100, align ="center", halign ="center", formatter ="date", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =7, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationPlanQueryGrid", field ="confirm_man", title ="审核人", width =100, align ="left", halign ="center", formatter ="", editor ="", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =8, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationPlanQueryGrid", field ="confirm_date", title ="审核日期", width =100, align ="center", halign ="center", formatter ="date", editor ="", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =9, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationPlanQueryGrid", field ="stop_man", title ="终止人", width =100, align ="left", halign ="center", formatter ="", editor ="", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =10, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationPlanQueryGrid", field ="stop_date", title ="终止日期", width =100, align ="center", halign ="center", formatter ="date", editor ="", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =11, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationPlanQueryGrid", field ="finish_date", title ="完成日期", width =100, align ="center", halign ="center", formatter ="date", editor ="", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =12, editable ="", operId ="" },
            };

            // Returns the list in declaration order. The person and date columns for confirm and
            // stop sit in pairs at orderIndex 8–9 and 10–11, and finish_date comes last at 12 with
            // no person column beside it.
            return demos;
        }
    }
}
