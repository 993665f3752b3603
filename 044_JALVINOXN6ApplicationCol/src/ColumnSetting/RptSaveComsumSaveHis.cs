/*
 * Supplies the fixed column layout for the RptSaveComsumSaveHis grid. Get builds thirteen
 * t_sys_grid_column_setting records in code, one per displayed field, and returns them without any
 * database or configuration lookup. Every record carries the same flag value, which tells this set
 * apart from other layouts built from the same entity type. On/off settings are strings, "1" for
 * on and "0" for off. In this set every column is sortable, shown and printable, and none has a
 * checkbox.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no state. The whole layout lives in the initializer inside Get, so adding, removing or
    /// reordering a column means editing that initializer.
    /// </summary>
    public class RptSaveComsumSaveHis : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list and new records. A caller that changes widths or hides a
        /// column in the returned list therefore does not change what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 through 12 in step with list position, so position and orderIndex
            // always agree. The three money fields, consum_amt, real_amt and remain_amt, are
            // right-aligned with formatter "amount". oper_date is centered with "date". flow_no
            // gets the widest column at 150. Headers are centered on every column (halign
            // "center").
            var datas = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptSaveComsumSaveHis",field ="flow_no",title = "单号",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaveComsumSaveHis",field ="card_id",title = "会员ID",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaveComsumSaveHis",field ="card_no",title = "会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaveComsumSaveHis",field ="vip_name",title = "姓名",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaveComsumSaveHis",field ="branch_no",title = "分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaveComsumSaveHis",field ="branch_name",title = "分店名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaveComsumSaveHis",field ="consum_amt",title = "充值金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaveComsumSaveHis",field ="real_amt",title = "实收金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaveComsumSaveHis",field ="remain_amt",title = "剩余金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaveComsumSaveHis",field ="oper_des",title = "业务说明",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaveComsumSaveHis",field ="oper_name",title = "操作员",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaveComsumSaveHis",field ="oper_date",title = "操作日期",width=100,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaveComsumSaveHis",field ="memo",title = "备注",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},

            };
            // The list is never empty: it always holds the thirteen entries above, in the order
            // written.
            return datas;
        }
    }
}
