/*
 * Defines the grid columns for a member distribution binding query: branch, card level, member ID
 * and name, phone, address and salesperson. Get builds eight text columns inline, all left-aligned
 * with centred headers and no formatter, and returns them as built. Each call yields a new list,
 * so callers can adjust it freely.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// This class has no summary comment. Its columns repeat the first eight of
    /// RptVipFenxiaoBindSummary with two differences: card_id is 130 wide here instead of 80, and
    /// card_id has no formatter here.
    /// </summary>
    public class RptVipFenxiaoBindQuery : IColumnSettings
    {
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 7 and equals list position. Widths total 830, and vip_name is
            // the widest column at 150. Every entry carries flag "RptVipFenxiaoBindQuery", so an
            // added row would need the same flag to share that key.
            var lstCol = new List<Entity.t_sys_grid_column_setting>()
            {
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoBindQuery",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0", isPrint="1",editable="",styler="",orderIndex=0,operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoBindQuery",field="branch_name",title="分店名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0", isPrint="1",editable="",styler="",orderIndex=1,operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoBindQuery",field="card_type_name",title="卡等级",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0", isPrint="1",editable="",styler="",orderIndex=2,operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoBindQuery",field="card_id",title="会员ID",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0", isPrint="1",editable="",styler="",orderIndex=3,operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoBindQuery",field="vip_name",title="会员名称",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0", isPrint="1",editable="",styler="",orderIndex=4,operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoBindQuery",field="mobile",title="手机号",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0", isPrint="1",editable="",styler="",orderIndex=5,operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoBindQuery",field="vip_add",title="会员地址",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0", isPrint="1",editable="",styler="",orderIndex=6,operId=""},
                new Entity.t_sys_grid_column_setting{flag="RptVipFenxiaoBindQuery",field="sale_man",title="营销员",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0", isPrint="1",editable="",styler="",orderIndex=7,operId=""},
            };
            return lstCol;
        }
    }
}
