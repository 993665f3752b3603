/*
 * Returns seven column settings for the grid tagged "CommunicationPlanGrid" from
 * IColumnSettings.Get, creating the list and every record afresh on each call. No record names an
 * editor, editable stays empty on all seven, and orderIndex runs 0 to 6 in list order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class CommunicationPlanGrid: IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Only card_id is sortable ("1"), and the other six set sortable to "0". Every column
            // is 100 wide, and oper_date is both the single centered column and the only one with
            // a formatter (date). The same seven fields, with the same widths and sortable values,
            // reappear in CommunicationRegistrationGrid. There, all of them except oper_date also
            // gain the span editor.
            var demos = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){
                    flag= "CommunicationPlanGrid", field ="card_id", title ="会员ID", width =100, align ="left", halign ="center", formatter ="", editor ="", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =0, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationPlanGrid", field ="card_no", title ="会员卡号", width =100, align ="left", halign ="center", formatter ="", editor ="", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =1, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationPlanGrid", field ="vip_name", title ="姓名", width =100, align ="left", halign ="center", formatter ="", editor ="", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =2, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationPlanGrid", field ="vip_sex", title ="性别", width =100, align ="left", halign ="center", formatter ="", editor ="", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =3, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationPlanGrid", field ="vip_typename", title ="卡等级", width =100, align ="left", halign ="center", formatter ="", editor ="", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =4, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationPlanGrid", field ="mobile", title ="手机", width =100, align ="left", halign ="center", formatter ="", editor ="", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =5, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationPlanGrid", field ="oper_date", title ="入会日期", width =100, align ="center", halign ="center", formatter ="date", editor ="", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =6, editable ="", operId ="" },
            };

            return demos;
        }
    }
}
