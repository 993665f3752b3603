/*
 * Returns seven column settings for the grid tagged "CommunicationRegistrationQueryGrid" through
 * IColumnSettings.Get, creating the list and its records anew on each call. orderIndex runs 0 to 6
 * in list order, and no record names an editor or sets editable.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class CommunicationRegistrationQueryGrid: IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // sheet_no, sale_name, approve_flag and oper_date are sortable ("1"), while oper_man,
            // confirm_man and confirm_date are not ("0"). sheet_no is 150 wide and the two date
            // columns 120, against 100 for the rest. approve_flag, oper_date and confirm_date are
            // centered, using the approved and date formatters.
            var demos = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){
                    // sheet_no uses the sheetNo formatter, the same name as in CHQueryGrid and as
                    // plan_no in CommunicationPlanQueryGrid.
                    flag= "CommunicationRegistrationQueryGrid", field ="sheet_no", title ="单号", width =150, align ="left", halign ="center", formatter ="sheetNo", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =0, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationRegistrationQueryGrid", field ="sale_name", title ="营销员", width =100, align ="left", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =1, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationRegistrationQueryGrid", field ="approve_flag", title ="审核状态", width =100, align ="center", halign ="center", formatter ="approved", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =2, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationRegistrationQueryGrid", field ="oper_man", title ="操作员", width =100, align ="left", halign ="center", formatter ="", editor ="", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =3, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationRegistrationQueryGrid", field ="oper_date", title ="操作日期", width =120, align ="center", halign ="center", formatter ="date", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =4, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationRegistrationQueryGrid", field ="confirm_man", title ="审核人", width =100, align ="left", halign ="center", formatter ="", editor ="", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =5, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationRegistrationQueryGrid", field ="confirm_date", title ="审核日期", width =120, align ="center", halign ="center", formatter ="date", editor ="", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =6, editable ="", operId ="" },
            };

            return demos;
        }
    }
}
