/*
 * Supplies the column layout for a member distribution summary. Each row shows a distributor's
 * number and name, a count of subordinate distributors and the subordinate members' total spend.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员分销汇总查询
    /// </summary>
    public class RptVipFenxiaoSumQuery : IColumnSettings
    {
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // The two text columns are left-aligned at 100, and the two figures are right-aligned
            // at 120 with the "qty" and "amount" formatters. orderIndex runs 0 to 3 in list order,
            // and widths total 440. card_id_amount has the same title as in
            // RptVipFenxiaoDetailQuery.
            var lstCol = new List<Entity.t_sys_grid_column_setting>()
            {

                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoSumQuery",field="fenxiao_card_id",title="分销员编号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoSumQuery",field="fenxiao_card_name",title="分销员名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoSumQuery",field="card_id_qty",title="下级分销员数量",width=120,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoSumQuery",field="card_id_amount",title="下属会员消费金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
             };

            return lstCol;
        }
    }
}
