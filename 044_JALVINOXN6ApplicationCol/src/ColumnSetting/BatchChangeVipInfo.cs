/*
 * Provides ten fixed grid column definitions for the flag "BatchChangeVipInfo" through
 * IColumnSettings. They cover card class, member ID, card number, name, mobile, salesperson code
 * and name, issuing branch, referrer and card status. Each call builds its list anew, with no
 * shared state.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using S3.Common;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Provider for "BatchChangeVipInfo"; every entry repeats that flag string.
    /// </summary>
    public class BatchChangeVipInfo : IColumnSettings
    {
        /// <summary>
        /// Returns a fresh list, so callers may change entries without affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex rises with list position but skips 3 and 10, running 0, 1, 2, 4, 5, 6, 7,
            // 8, 9, 11, so sorting by orderIndex gives the same sequence as the list. Every column
            // sets sortable "1", and mobile leaves checkbox empty while the other nine set "0".
            // Only type_name is centered; the rest are left-aligned.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="BatchChangeVipInfo",field="type_name",title="卡类等级",width=80,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BatchChangeVipInfo",field="card_id",title="会员ID",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BatchChangeVipInfo",field="card_no",title="会员卡号",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BatchChangeVipInfo",field="vip_name",title="姓名",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BatchChangeVipInfo",field="mobile",title="手机号",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BatchChangeVipInfo",field="sale_id",title="营销员编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BatchChangeVipInfo",field="sale_name",title="营销员名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BatchChangeVipInfo",field="branch_name",title="发卡门店",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BatchChangeVipInfo",field="referrer_id",title="推荐人",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
new t_sys_grid_column_setting(){flag="BatchChangeVipInfo",field="card_status",title="卡状态",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""}
            };
            return list;
        }

    }
}
