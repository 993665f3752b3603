/*
 * Supplies the grid column layout for a per-member summary report of purchases. It combines totals
 * such as spending, purchase count and days without a purchase with contact and card-issue
 * details. The class implements IColumnSettings with a single Get method, which builds a new list
 * of t_sys_grid_column_setting rows flagged with the class name, and it holds no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipPlusSaleVipSum:IColumnSettings
    {
        /// <summary>
        /// Returns fifteen rows whose orderIndex runs from 0 through 14 in list order. Every row
        /// has sortable "1", hidden "0", isPrint "1" and checkbox "0". sale_money uses formatter
        /// "amount", sale_count and day_notconsume use "int", and birthday and oper_date use
        /// "date". Those numeric columns and oper_date are right aligned, birthday is centered, and
        /// the rest are left aligned under a centered header.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Several field names are shared with RptVipPlusSaleVipDetail: card_no, vip_name,
            // sale_money, type_name, card_id and branch_name. Here, though, oper_date carries the
            // join-date caption that the detail layout gives to oper_dtdate. As a result,
            // oper_date has a different caption in each report.
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipSum",field="card_no",title="会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId=""},
				new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipSum",field="vip_name",title="姓名",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""},
				new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipSum",field="sale_money",title="消费金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId=""},
				new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipSum",field="type_name",title="卡类等级",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=3,operId=""},
				new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipSum",field="card_id",title="会员ID",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=4,operId=""},
				new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipSum",field="birthday",title="会员生日",width=100,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=5,operId=""},
				new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipSum",field="vip_add",title="地址",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=6,operId=""},
				new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipSum",field="vip_tel",title="电话",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=7,operId=""},
				new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipSum",field="mobile",title="手机",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=8,operId=""},
				new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipSum",field="oper_name",title="发卡人",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=9,operId=""},
				new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipSum",field="sale_name",title="发卡营业员",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=10,operId=""},
				new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipSum",field="branch_name",title="发卡分店",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=11,operId=""},
				new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipSum",field="sale_count",title="消费次数",width=100,align="right",halign="center",formatter="int",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=12,operId=""},
				new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipSum",field="day_notconsume",title="未消费天数",width=100,align="right",halign="center",formatter="int",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=13,operId=""},
				new t_sys_grid_column_setting(){flag="RptVipPlusSaleVipSum",field="oper_date",title="入会日期",width=100,align="right",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=14,operId=""}
            };
            // Each call returns a newly built list, so a caller may change it without affecting
            // later calls.
            return list;
        }
    }
}
