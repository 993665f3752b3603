/*
 * Supplies the default column layout for a grid that ranks individual members by spend, with each
 * member's share and a running cumulative share. Get returns a newly built list per call. Every
 * entry is flagged with this class's name, and orderIndex runs 0 to 5.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipSaleProportionRanking : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Both share columns use the generic percent formatter, not the vip_percent name used
            // by the per-brand and per-category layouts. Only vip_percent also names a styler,
            // rankingPercent, so any cell styling applies to that one column. No column is
            // sortable, and the widths total 640.
            var lstColSets = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="RptVipSaleProportionRanking",field="card_id",title="会员ID",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleProportionRanking",field="card_no",title="会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleProportionRanking",field="vip_name",title="姓名",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleProportionRanking",field="vip_salemoney",title="消费金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleProportionRanking",field="vip_percent",title="占比",width=120,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="rankingPercent",orderIndex=4,editable="",operId=""},new t_sys_grid_column_setting(){flag="RptVipSaleProportionRanking",field="tot_vip_percent",title="累计占比",width=120,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""}
            };
            return lstColSets;
        }
    }
}
