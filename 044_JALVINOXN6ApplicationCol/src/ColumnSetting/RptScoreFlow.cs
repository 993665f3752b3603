/*
 * Provides the column layout for the RptScoreFlow grid. Get builds fourteen
 * t_sys_grid_column_setting records, each flagged RptScoreFlow, and returns them in a new list.
 * Two columns, vip_name and mobile, have hidden "1" and isPrint "0", so by default they are
 * neither shown nor printed. All the other columns are visible and printable. Every value is a
 * literal string or number; nothing is read from storage.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields. Get is its only member and holds the full layout.
    /// </summary>
    public class RptScoreFlow : IColumnSettings
    {
        /// <summary>
        /// Returns a newly allocated list on each call, so callers may change it freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex takes the values 0 to 4 and then 6 to 14; no entry uses 5. From the sixth
            // entry on, the index is one higher than the zero-based list position; for example,
            // oper_des sits at position 5 but carries 6. sub_amt and acc_num are both
            // right-aligned with the "amount" formatter. The date column binds ope_date with
            // "datetime" at width 150. branch_no is narrower here, at 70.
            var datas = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptScoreFlow",field ="card_no",title = "会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreFlow",field ="vip_name",title = "会员名称",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreFlow",field ="flow_no",title = "流水单号",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreFlow",field ="sub_amt",title = "消费金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreFlow",field ="acc_num",title = "积分",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreFlow",field ="oper_des",title = "业务说明",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreFlow",field ="type_name",title = "卡等级",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreFlow",field ="card_id",title = "会员ID",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreFlow",field ="oper_name",title = "操作员",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreFlow",field ="ope_date",title = "操作日期",width=150,align="center",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreFlow",field ="branch_no",title = "分店编码",width=70,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreFlow",field ="branch_name",title = "分店名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreFlow",field ="memo",title = "备注",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreFlow",field ="mobile",title = "手机号码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=14,editable="",operId=""},
                
            };
            // Returns all fourteen entries, including the two hidden ones. Hiding is left to
            // whatever reads the hidden and isPrint values.
            return datas;
        }
    }
}
