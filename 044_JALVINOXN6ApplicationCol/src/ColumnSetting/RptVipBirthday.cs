/*
 * Supplies the default grid columns for the member birthday report, under the flag
 * "RptVipBirthday". Get builds a new list of 17 column entities on each call and keeps no state.
 * The columns cover, in order, birthday type, member ID, card number, card level, issuing branch,
 * name, birthday, sex, address, postcode, phone, email, mobile and memo, and then three point
 * balances: accumulated, used and remaining.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class holds no state. Each entry it returns carries the literal flag "RptVipBirthday",
    /// so the flag, not the class name, decides which grid these columns belong to.
    /// </summary>
    public class RptVipBirthday : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list on every call, so changes made to one result do not carry
        /// into the next. The method takes no input and has no empty or failure case.
        /// </summary>
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // Unlike the comparison reports, every column here has sortable "1" and checkbox "0".
            // Widths vary by content: 90 for the date and point columns, 110 for card level, name
            // and the contact and memo fields, and 100 for the rest. Birthday is the only centred
            // column and the only one using the "date" formatter. The three point columns are
            // right-aligned with "qty", and everything else is left-aligned text with no
            // formatter. orderIndex runs 0 to 16 in list order.
            List<JALVINO.XN6.Entity.t_sys_grid_column_setting> tasks = new List<JALVINO.XN6.Entity.t_sys_grid_column_setting>()    
            { 
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBirthday",field="bth_flagname",title="生日类型",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBirthday",field="card_id",title="会员ID",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBirthday",field="card_no",title="会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBirthday",field="card_type",title="卡等级",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBirthday",field="branch_name",title="发卡分店",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBirthday",field="vip_name",title="姓名",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBirthday",field="birthday",title="会员生日",width=90,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBirthday",field="vip_sex",title="会员性别",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBirthday",field="vip_add",title="地址",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBirthday",field="vip_zip",title="邮编",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBirthday",field="vip_tel",title="电话",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBirthday",field="vip_email",title="电子邮箱",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBirthday",field="mobile",title="手机",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBirthday",field="memo",title="备注",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBirthday",field="acc_num",title="累计积分",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBirthday",field="dec_num",title="已用积分",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId =""},   
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){ flag="RptVipBirthday",field="now_acc_num",title="剩余积分",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId =""}
            }; 

            // Returns the 17 columns. A newly added column should take the next orderIndex, 17, if
            // it goes at the end, or later indexes must be shifted to keep order and position
            // matched.
            return tasks;
        }
    }
}
