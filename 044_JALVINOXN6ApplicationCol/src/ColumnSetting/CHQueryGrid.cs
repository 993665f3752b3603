/*
 * Supplies the seven column settings for the grid tagged "CHQueryGrid" through
 * IColumnSettings.Get, building a new list of new records on each call. Unlike the CHGrid records,
 * none of these names an editor or sets editable. orderIndex runs 0 through 6 in the same order as
 * the list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class CHQueryGrid: IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // sortable is "1" only for sheet_no, approved and branch_name, and empty for the other
            // four. Formatter names such as sheetNo, approved and date are stored as plain
            // strings, and no formatting happens in this class. approved is the one centered
            // column, and memo is the widest at 172.
            var demos = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){
                    flag= "CHQueryGrid", field ="sheet_no", title ="单号", width =139, align ="left", halign ="center", formatter ="sheetNo", editor ="", sortable ="1", hidden ="0", checkbox ="", isPrint ="1", styler ="", orderIndex =0, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CHQueryGrid", field ="approved", title ="审核状态", width =68, align ="center", halign ="center", formatter ="approved", editor ="", sortable ="1", hidden ="0", checkbox ="", isPrint ="1", styler ="", orderIndex =1, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CHQueryGrid", field ="branch_name", title ="发货分店", width =68, align ="left", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="", isPrint ="1", styler ="", orderIndex =2, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CHQueryGrid", field ="oper_name", title ="操作员", width =64, align ="left", halign ="center", formatter ="", editor ="", sortable ="", hidden ="0", checkbox ="", isPrint ="1", styler ="", orderIndex =3, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CHQueryGrid", field ="oper_date", title ="操作日期", width =80, align ="left", halign ="center", formatter ="date", editor ="", sortable ="", hidden ="0", checkbox ="", isPrint ="1", styler ="", orderIndex =4, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CHQueryGrid", field ="confirm_manName", title ="审核人", width =64, align ="left", halign ="center", formatter ="", editor ="", sortable ="", hidden ="0", checkbox ="", isPrint ="1", styler ="", orderIndex =5, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CHQueryGrid", field ="memo", title ="备注", width =172, align ="left", halign ="center", formatter ="", editor ="", sortable ="", hidden ="0", checkbox ="", isPrint ="1", styler ="", orderIndex =6, editable ="", operId ="" },
            };

            return demos;
        }
    }
}
