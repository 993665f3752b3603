/*
 * Supplies the fixed grid column layout for the BatchScoreToSave setting set through the
 * IColumnSettings contract. Its single Get method builds nine t_sys_grid_column_setting entries
 * that all carry the same flag. Text columns are left-aligned with no formatter. The two numeric
 * columns, balance and surplusScore, are right-aligned and name a formatter ("amount" and "qty").
 * Nothing else is held between calls.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Declared internal, unlike the public setting classes beside it, so this type can be named
    /// only from inside its own assembly.
    /// </summary>
    internal class BatchScoreToSave : IColumnSettings
    {
        /// <summary>
        /// Builds a brand-new list on every call. A caller may therefore sort, filter or edit the
        /// returned entries without changing what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every entry repeats the literal flag "BatchScoreToSave", so a new column must copy
            // that exact string to belong to this set. Yes/no settings are strings, "1" or "0",
            // not booleans. Here every column is sortable "1", hidden "0", checkbox "0" and
            // isPrint "1", with halign "center". orderIndex rises from 0 to 6 across the entries
            // and then jumps to 10 for surplusScore.
            var list = new List<t_sys_grid_column_setting>
             {
                new t_sys_grid_column_setting(){flag="BatchScoreToSave",field="card_id",title="会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="BatchScoreToSave",field="vip_name",title="姓名",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="BatchScoreToSave",field="card_type",title="会员等级",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="BatchScoreToSave",field="card_typename",title="等级名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="BatchScoreToSave",field="branch_no",title="所属门店",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="BatchScoreToSave",field="branch_name",title="门店名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="BatchScoreToSave",field="mobile",title="手机号",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="BatchScoreToSave",field="balance",title="账户余额(总)",width=160,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="BatchScoreToSave",field="surplusScore",title="剩余积分",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=10,editable="",operId=""},
             };
            // The nine entries come back in declaration order, with no sorting by orderIndex
            // applied here.
            return list;
        }
    }
}
