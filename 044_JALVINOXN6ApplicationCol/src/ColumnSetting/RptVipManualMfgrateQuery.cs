/*
 * Defines the column layout for the manual membership level change report: eight
 * t_sys_grid_column_setting rows that Get builds fresh on every call, each with flag set to the
 * class name. The rows cover the member, the issuing branch, the card type before and after the
 * change, and who made the change and when.
 */
using System.Collections.Generic;
using JALVINO.XN6.Core;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员人工变级表
    /// </summary>
    public class RptVipManualMfgrateQuery : IColumnSettings
    {
        /// <summary>
        /// Takes no arguments and touches no state, so calls can happen in any order and always
        /// give equal lists.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex values here are 0, 1, 3, 8, 10, 11, 12 and 13, rising in list order; keep
            // list position and orderIndex in step when inserting a column. Only branch_no and
            // oper_date set sortable to "1", and oper_date alone uses the date formatter.
            var ls = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptVipManualMfgrateQuery",field="card_id",title="会员ID",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipManualMfgrateQuery",field="vip_name",title="会员名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipManualMfgrateQuery",field="branch_no",title="发卡分店编号",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipManualMfgrateQuery",field="branch_name",title="发卡分店名称",width=130,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipManualMfgrateQuery",field="OldTypeName",title="变级前卡类型",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipManualMfgrateQuery",field="NewTypeName",title="变级后卡类型",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipManualMfgrateQuery",field="oper_id",title="操作人",width=103,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipManualMfgrateQuery",field="oper_date",title="升级时间",width=130,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""}
            };
            // The caller receives the list directly; no copy is kept here.
            return ls;
        }
    }
}
