/*
 * Supplies the grid column layout for a per-transaction detail report of member purchases,
 * covering card, order number, time, quantity, amount and membership data. The class implements
 * IColumnSettings with one Get method. Get builds a new list of t_sys_grid_column_setting rows,
 * each tagged with the class name as its flag, and no state is kept between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipPlusSaleVipDetail:IColumnSettings
    {
        /// <summary>
        /// Returns ten rows whose orderIndex runs from 0 through 9, matching list position. Every
        /// row has sortable "1", hidden "0" and isPrint "1", unlike the rating layouts, where
        /// sortable is "0".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The numeric columns are right aligned: sale_qty uses formatter "qty" and sale_money
            // uses "amount". The time columns are centered: oper_date uses "datetime" and
            // oper_dtdate uses "date". Every row after the first starts with a leading comma, so a
            // row appended at the end needs its own leading comma.
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipDetail",field="card_no",title="会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId=""}
				,new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipDetail",field="vip_name",title="姓名",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""}
				,new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipDetail",field="flow_no",title="单号",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId=""}
				,new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipDetail",field="oper_date",title="时间",width=150,align="center",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
				,new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipDetail",field="sale_qty",title="销售数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=4,operId=""}
				,new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipDetail",field="sale_money",title="消费金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=5,operId=""}
				,new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipDetail",field="type_name",title="卡类等级",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=6,operId=""}
				,new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipDetail",field="card_id",title="会员ID",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=7,operId=""}
				,new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipDetail",field="branch_name",title="发卡分店",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=8,operId=""}
				,new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipDetail",field="oper_dtdate",title="入会日期",width=150,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=9,operId=""}
            };
            return list;
        }
    }
}
