/*
 * Produces the column layout for a member distribution detail query, with one row per pair of
 * distributor and subordinate member. The columns are the distributor's number and name, the
 * member's ID and name, the invitation date, the most recent purchase time and the member's spend.
 * Get fills seven entries with flag "RptVipFenxiaoDetailQuery" and returns them as built.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员分销明细查询
    /// </summary>
    public class RptVipFenxiaoDetailQuery : IColumnSettings
    {
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // Formatters mark the typed columns. join_date uses "date". new_sale_date uses
            // "datetime" and is centred in a 150-wide cell. card_id_amount uses "amount" and is
            // right-aligned at 120. The other four columns are plain left-aligned text at 100.
            // orderIndex runs 0 to 6 in list order, and widths total 770.
            var lstCol = new List<Entity.t_sys_grid_column_setting>()
            {

                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoDetailQuery",field="fenxiao_card_id",title="分销员编号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoDetailQuery",field="fenxiao_card_name",title="分销员名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoDetailQuery",field="card_id",title="下属会员ID",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoDetailQuery",field="card_name",title="下属分员名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoDetailQuery",field="join_date",title="邀请时间",width=100,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoDetailQuery",field="new_sale_date",title="最近消费时间",width=150,align="center",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoDetailQuery",field="card_id_amount",title="下属会员消费金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
             };

            // A new list is returned on every call.
            return lstCol;
        }
    }
}
