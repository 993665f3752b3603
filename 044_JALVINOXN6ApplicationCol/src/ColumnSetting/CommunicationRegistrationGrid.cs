/*
 * Returns thirteen column settings for the grid tagged "CommunicationRegistrationGrid" via
 * IColumnSettings.Get, in a new list on each call. Eight columns carry the editor name "span", the
 * four talk_ columns name their own editors, and oper_date names none. No record sets editable,
 * which stays empty throughout, and checkbox is "0" on all of them.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class CommunicationRegistrationGrid: IColumnSettings
    {
        /// <summary>
        /// Creates all thirteen records on each call and returns them in a new list. orderIndex
        /// runs 0 to 12 with no gaps, so list position and orderIndex match for every record.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // talk_type and talk_status use the same name for formatter and editor (talkType,
            // talkStatus). talk_date and talk_result name an editor (talkDate, talkResult) but
            // leave the formatter empty.
            var demos = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){
                    // card_id is the only sortable column, and the rest set sortable to "0".
                    // card_id, card_no, vip_name, vip_sex, vip_typename, mobile and oper_date
                    // repeat the CommunicationPlanGrid records, with the same widths and sortable
                    // values, but the talk_ columns are inserted between vip_sex and vip_typename.
                    flag= "CommunicationRegistrationGrid", field ="card_id", title ="会员ID", width =100, align ="left", halign ="center", formatter ="", editor ="span", sortable ="1", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =0, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationRegistrationGrid", field ="card_no", title ="会员卡号", width =100, align ="left", halign ="center", formatter ="", editor ="span", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =1, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationRegistrationGrid", field ="vip_name", title ="姓名", width =100, align ="left", halign ="center", formatter ="", editor ="span", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =2, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationRegistrationGrid", field ="vip_sex", title ="性别", width =100, align ="left", halign ="center", formatter ="", editor ="span", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =3, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationRegistrationGrid", field ="talk_date", title ="沟通日期", width =100, align ="center", halign ="center", formatter ="", editor ="talkDate", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =4, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationRegistrationGrid", field ="talk_type", title ="沟通方式", width =100, align ="left", halign ="center", formatter ="talkType", editor ="talkType", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =5, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationRegistrationGrid", field ="talk_status", title ="沟通状态", width =100, align ="left", halign ="center", formatter ="talkStatus", editor ="talkStatus", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =6, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationRegistrationGrid", field ="talk_result", title ="沟通情况", width =280, align ="left", halign ="center", formatter ="", editor ="talkResult", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =7, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationRegistrationGrid", field ="vip_typename", title ="卡等级", width =100, align ="left", halign ="center", formatter ="", editor ="span", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =8, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationRegistrationGrid", field ="mobile", title ="手机", width =100, align ="left", halign ="center", formatter ="", editor ="span", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =9, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationRegistrationGrid", field ="vip_add", title ="地址", width =100, align ="left", halign ="center", formatter ="", editor ="span", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =10, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationRegistrationGrid", field ="branch_name", title ="发卡分店", width =100, align ="left", halign ="center", formatter ="", editor ="span", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =11, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CommunicationRegistrationGrid", field ="oper_date", title ="入会日期", width =100, align ="center", halign ="center", formatter ="date", editor ="", sortable ="0", hidden ="0", checkbox ="0", isPrint ="1", styler ="", orderIndex =12, editable ="", operId ="" },
            };

            // Every column is 100 wide except talk_result at 280. talk_date and oper_date are the
            // two centered columns. Only oper_date carries the date formatter, while talk_date has
            // just its talkDate editor name.
            return demos;
        }
    }
}
