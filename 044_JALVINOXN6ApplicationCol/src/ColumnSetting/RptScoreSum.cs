/*
 * Provides the column layout for the RptScoreSum report. On every Get call it builds a new list of
 * eleven t_sys_grid_column_setting entries flagged "RptScoreSum" and returns it through
 * IColumnSettings. Nothing is cached or shared, so callers get independent objects each time.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless; the whole layout sits in the initializer inside Get, so editing a column means
    /// editing its entry there.
    /// </summary>
    public class RptScoreSum : IColumnSettings
    {
        /// <summary>
        /// Takes no input and cannot fail on data, because every property is a literal.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 10 in list order: card_id, card_no, vip_name and mobile first,
            // then acc_num, dec_num, change_num and now_acc_num, then the issuing branch pair and
            // type_name. Those four numeric entries are right-aligned but carry an empty
            // formatter, unlike the quantity columns of RptSaleAnalysisItemBranch, which name
            // "qty". Every entry uses width 100, halign "center", sortable "1", hidden "0",
            // checkbox "0" and isPrint "1".
            List<Entity.t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() {
                new Entity.t_sys_grid_column_setting(){flag="RptScoreSum", field="card_id", title="会员ID",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptScoreSum", field="card_no", title="会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptScoreSum", field="vip_name", title="会员名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptScoreSum", field="mobile", title="会员手机",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptScoreSum", field="acc_num", title="积分奖励",width=100,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptScoreSum", field="dec_num", title="积分消费",width=100,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptScoreSum", field="change_num", title="积分差值",width=100,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptScoreSum", field="now_acc_num", title="剩余积分",width=100,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptScoreSum", field="branch_no", title="发卡门店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptScoreSum", field="branch_name", title="发卡门店名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""}
                ,new Entity.t_sys_grid_column_setting(){flag="RptScoreSum", field="type_name", title="会员等级",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""}
            };
            // Hands the freshly built list to the caller, which owns it and may change it without
            // affecting later calls.
            return list;
        }
    }
}
