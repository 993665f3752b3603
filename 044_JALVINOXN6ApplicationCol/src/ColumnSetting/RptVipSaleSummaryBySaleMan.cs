/*
 * Supplies the column layout for the VIP sale summary grouped by salesperson, as nine rows flagged
 * "RptVipSaleSummaryBySaleMan" that Get returns in display order. Member identity columns come
 * first, followed by the single money column and card type. Three salesperson columns follow, and
 * a hidden branch_name row comes last.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings with Get as its only member.
    /// </summary>
    public class RptVipSaleSummaryBySaleMan : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list on each call, so edits to the returned rows never affect a
        /// later call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex matches list position from 0 to 8. sale_money at index 2 is the only
            // right-aligned, formatted column and uses amount. sale_id and sale_name at 5 and 6
            // are distinct fields from sale_man at 7, so the grid shows both the salesperson pair
            // and the sale_man column side by side. branch_name at index 8 is hidden="1" and
            // isPrint="0". All rows are 100 wide, giving 800 visible and 900 in total.
            List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){flag="RptVipSaleSummaryBySaleMan",field="card_no",title="会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleSummaryBySaleMan",field="vip_name",title="姓名",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleSummaryBySaleMan",field="sale_money",title="消费金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleSummaryBySaleMan",field="type_name",title="卡类等级",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleSummaryBySaleMan",field="card_id",title="会员ID",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleSummaryBySaleMan",field="sale_id",title="所属营销员",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleSummaryBySaleMan",field="sale_name",title="所属营销员名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleSummaryBySaleMan",field="sale_man",title="消费营业员",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleSummaryBySaleMan",field="branch_name",title="发卡分店",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=8,editable="",operId=""}
            };
            // The hidden branch_name row is part of the returned list; nothing is removed before
            // returning.
            return columnSettings;
        }
    }
}
