/*
 * Defines the grid columns for the RptVipAppointment report. Get builds a new list of nineteen
 * t_sys_grid_column_setting objects flagged "RptVipAppointment" and returns it through
 * IColumnSettings. Entries cover the branch, the member card and contact fields, appointment_date
 * with begin and end times, and technician_name. They end with the id and name pairs for oper,
 * check_oper, cancel_oper and arrive_oper. No state survives between calls, so each caller gets
 * its own objects.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless; all layout data lives inline in Get, so a new column is added by appending an
    /// initializer with the same flag.
    /// </summary>
    public class RptVipAppointment : IColumnSettings
    {
        /// <summary>
        /// Takes no input and reads nothing, so its output is the same on every call, apart from
        /// being new objects.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex is 0, 1 and 2 for branch_no, branch_name and card_id. It is 3 for every
            // one of the sixteen entries from card_no to arrive_oper_name, so among those only
            // their position in this list tells them apart. The two branch entries set sortable
            // and checkbox to "0"; the other seventeen leave both empty. appointment_date alone
            // has formatter "date", while begin_date and end_date keep an empty formatter at width
            // 60. Every entry is left-aligned, with halign "center", hidden "0" and isPrint "1".
            List<Entity.t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() {
                new Entity.t_sys_grid_column_setting(){flag="RptVipAppointment", field="branch_no", title="预约门店编号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptVipAppointment", field="branch_name", title="预约门店名称",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptVipAppointment", field="card_id", title="会员ID",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=2,operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptVipAppointment", field="card_no", title="会员卡号",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptVipAppointment", field="type_name", title="卡类等级",width=80,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptVipAppointment", field="vip_name", title="姓名",width=80,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptVipAppointment", field="mobile", title="手机",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptVipAppointment", field="appointment_date", title="预约日期",width=90,align="left",halign="center",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptVipAppointment", field="begin_date", title="开始时间",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptVipAppointment", field="end_date", title="结束时间",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptVipAppointment", field="technician_name", title="预约技师",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
                 ,new Entity.t_sys_grid_column_setting(){flag="RptVipAppointment", field="oper_id", title="登记人编号",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
                 ,new Entity.t_sys_grid_column_setting(){flag="RptVipAppointment", field="oper_name", title="登记人名称",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
                 ,new Entity.t_sys_grid_column_setting(){flag="RptVipAppointment", field="check_oper_id", title="确认人编号",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
                 ,new Entity.t_sys_grid_column_setting(){flag="RptVipAppointment", field="check_oper_name", title="确认人名称",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
                 ,new Entity.t_sys_grid_column_setting(){flag="RptVipAppointment", field="cancel_oper_id", title="取消人编号",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
                 ,new Entity.t_sys_grid_column_setting(){flag="RptVipAppointment", field="cancel_oper_name", title="取消人名称",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
                 ,new Entity.t_sys_grid_column_setting(){flag="RptVipAppointment", field="arrive_oper_id", title="到店登记人编号",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
                 ,new Entity.t_sys_grid_column_setting(){flag="RptVipAppointment", field="arrive_oper_name", title="到店登记人名称",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
            };
            // Returns the list built above. Because it is created in this call, the caller owns it
            // and can reorder or edit it freely.
            return list;
        }
    }
}
