/*
 * Returns a new list of four column definitions for ZSGrid: card ID, member name, quantity and
 * memo. Each has an editor name attached (edItemNoText, span, edRealQtyNumber and edMemoText),
 * while editable is empty on all of them.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class ZSGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex jumps from 2 to 8 for memo. Memo is the only entry with an empty
            // sortable; the other three are "0".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting> {
                new t_sys_grid_column_setting(){flag="ZSGrid",field="card_id",title="会员ID",width=140,align="center",halign="center",formatter="",editor="edItemNoText",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZSGrid",field="vip_name",title="会员名称",width=85,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZSGrid",field="real_qty",title="数量",width=120,align="center",halign="center",formatter="qty",editor="edRealQtyNumber",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="ZSGrid",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="edMemoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},

            };

            return list;
        }
    }
}
