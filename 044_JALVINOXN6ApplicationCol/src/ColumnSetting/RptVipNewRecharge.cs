/*
 * Supplies the column layout of a member recharge report. Get returns fourteen column settings:
 * card class, member ID, card number, name, recharge amount and count, join date, mobile, card
 * issuer and issuing store, salesperson code and name, and first recharge date and amount. Unlike
 * the other layouts in this document, the columns vary in width, some are centered, and three
 * differ from the rest in visibility or printing. orderIndex runs from 0 to 13 in list order, and
 * all entries share one flag.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.CloudVip;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields of its own, so Get depends on nothing but the
    /// literals it builds.
    /// </summary>
    public class RptVipNewRecharge : IColumnSettings
    {

        /// <summary>
        /// Builds a new list on each call. The widths total 1480: ten columns at 110, card_id and
        /// card_no at 100, and recharge_count and oper_date at 90. Leaving out the two entries with
        /// hidden "1" gives 1480 − 220 = 1260. Also leaving out branch_no, the third entry with
        /// isPrint "0", gives 1150 across the eleven columns marked for printing.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Text columns and identifiers such as card_id, card_no and mobile are left-aligned.
            // recharge_money is right-aligned with the amount formatter. recharge_count and
            // oper_date are centered, with qty and date. first_recharge_date and
            // first_recharge_money stay left-aligned while using the date and amount formatters.
            // Every entry sets sortable to "1" and checkbox to "0". The evaluation layouts differ
            // here: their numeric columns leave these two as empty strings.
            List<t_sys_grid_column_setting> lstQuery = new List<t_sys_grid_column_setting>
            {  
                  
                     new t_sys_grid_column_setting
                    {
                        // Each entry repeats this flag. branch_no at orderIndex 9 sets isPrint to
                        // "0" while hidden stays "0". It is also the only entry that never assigns
                        // editable, so that property keeps whatever value a new
                        // t_sys_grid_column_setting starts with. sale_id and sale_name at
                        // orderIndex 10 and 11 set hidden to "1" and isPrint to "0". Of the
                        // fourteen columns, twelve are marked visible and eleven printable.
                        flag="RptVipNewRecharge",
                            field="type_name",
                                title="卡类等级",
                                    width=110,
                                align="left",
                              halign="center",
                              formatter="",
                              editor="",
                              sortable="1",
                              hidden="0",
                              checkbox="0",
                              isPrint="1",
                              styler="",
                              orderIndex=0,
                              editable="",
                              operId="",
                    },new t_sys_grid_column_setting
                    {
                        flag="RptVipNewRecharge",
                            field="card_id",
                                title="会员ID",
                                    width=100,
                                align="left",
                              halign="center",
                              formatter="",
                              editor="",
                              sortable="1",
                              hidden="0",
                              checkbox="0",
                              isPrint="1",
                              styler="",
                              orderIndex=1,
                              editable="",
                              operId="",
                    },new t_sys_grid_column_setting
                    {
                        flag="RptVipNewRecharge",
                            field="card_no",
                                title="会员卡号",
                                    width=100,
                                align="left",
                              halign="center",
                              formatter="",
                              editor="",
                              sortable="1",
                              hidden="0",
                              checkbox="0",
                              isPrint="1",
                              styler="",
                              orderIndex=2,
                              editable="",
                              operId="",
                    },new t_sys_grid_column_setting
                    {
                        flag="RptVipNewRecharge",
                            field="vip_name",
                                title="姓名",
                                    width=110,
                                align="left",
                              halign="center",
                              formatter="",
                              editor="",
                              sortable="1",
                              hidden="0",
                              checkbox="0",
                              isPrint="1",
                              styler="",
                              orderIndex=3,
                              editable="",
                              operId="",
                    },new t_sys_grid_column_setting
                    {
                        flag="RptVipNewRecharge",
                            field="recharge_money",
                                title="充值金额",
                                    width=110,
                                align="right",
                              halign="center",
                              formatter="amount",
                              editor="",
                              sortable="1",
                              hidden="0",
                              checkbox="0",
                              isPrint="1",
                              styler="",
                              orderIndex=4,
                              editable="",
                              operId="",
                    },new t_sys_grid_column_setting
                    {
                        flag="RptVipNewRecharge",
                            field="recharge_count",
                                title="充值次数",
                                    width=90,
                                align="center",
                              halign="center",
                              formatter="qty",
                              editor="",
                              sortable="1",
                              hidden="0",
                              checkbox="0",
                              isPrint="1",
                              styler="",
                              orderIndex=5,
                              editable="",
                              operId="",
                    },new t_sys_grid_column_setting
                    {
                        flag="RptVipNewRecharge",
                            field="oper_date",
                                title="入会日期",
                                    width=90,
                                align="center",
                              halign="center",
                              formatter="date",
                              editor="",
                              sortable="1",
                              hidden="0",
                              checkbox="0",
                              isPrint="1",
                              styler="",
                              orderIndex=6,
                              editable="",
                              operId="",
                    },new t_sys_grid_column_setting
                    {
                        flag="RptVipNewRecharge",
                            field="mobile",
                                title="手机",
                                    width=110,
                                align="left",
                              halign="center",
                              formatter="",
                              editor="",
                              sortable="1",
                              hidden="0",
                              checkbox="0",
                              isPrint="1",
                              styler="",
                              orderIndex=7,
                              editable="",
                              operId="",
                    },new t_sys_grid_column_setting
                    {
                        flag="RptVipNewRecharge",
                            field="oper_name",
                                title="发卡人",
                                    width=110,
                                align="left",
                              halign="center",
                              formatter="",
                              editor="",
                              sortable="1",
                              hidden="0",
                              checkbox="0",
                              isPrint="1",
                              styler="",
                              orderIndex=8,
                              editable="",
                              operId="",
                    },new t_sys_grid_column_setting
                    {
                        flag="RptVipNewRecharge",
                            field="branch_no",
                                title="发卡门店",
                                    width=110,
                                align="left",
                              halign="center",
                              formatter="",
                              editor="",
                              sortable="1",
                              hidden="0",
                              checkbox="0",
                              isPrint="0",
                              styler="",
                              orderIndex=9,

                              operId="",
                    },new t_sys_grid_column_setting
                    {
                        flag="RptVipNewRecharge",
                            field="sale_id",
                                title="营业员编号",
                                    width=110,
                                align="left",
                              halign="center",
                              formatter="",
                              editor="",
                              sortable="1",
                              hidden="1",
                              checkbox="0",
                              isPrint="0",
                              styler="",
                              orderIndex=10,
                              editable="",
                              operId="",
                    },new t_sys_grid_column_setting
                    {
                        flag="RptVipNewRecharge",
                            field="sale_name",
                                title="营业员名称",
                                    width=110,
                                align="left",
                              halign="center",
                              formatter="",
                              editor="",
                              sortable="1",
                              hidden="1",
                              checkbox="0",
                              isPrint="0",
                              styler="",
                              orderIndex=11,
                              editable="",
                              operId="",
                    },new t_sys_grid_column_setting
                    {
                        flag="RptVipNewRecharge",
                            field="first_recharge_date",
                                title="首次充值日",
                                    width=110,
                                align="left",
                              halign="center",
                              formatter="date",
                              editor="",
                              sortable="1",
                              hidden="0",
                              checkbox="0",
                              isPrint="1",
                              styler="",
                              orderIndex=12,
                              editable="",
                              operId="",
                    },new t_sys_grid_column_setting
                    {
                        flag="RptVipNewRecharge",
                            field="first_recharge_money",
                                title="首次充值金额",
                                    width=110,
                                align="left",
                              halign="center",
                              formatter="amount",
                              editor="",
                              sortable="1",
                              hidden="0",
                              checkbox="0",
                              isPrint="1",
                              styler="",
                              orderIndex=13,
                              editable="",
                              operId="",
                    },
                      
            };

            // A column appended here takes orderIndex 14 and the same flag. To move a column,
            // change its orderIndex as well, since the values now match list positions 0 to 13 one
            // for one.
            return lstQuery;
        }
    }
}
