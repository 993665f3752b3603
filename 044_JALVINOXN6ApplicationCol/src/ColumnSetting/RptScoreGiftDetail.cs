/*
 * Defines the column layout for the RptScoreGiftDetail grid. Get creates seventeen
 * t_sys_grid_column_setting records tagged RptScoreGiftDetail and returns them in a fresh list.
 * Columns fall into three visibility kinds. Most are shown and printed. vip_name and mobile are
 * hidden and not printed. vip_cash and pay_type are hidden but keep isPrint "1". The quantity
 * fields use the "qty" formatter and vip_cash uses "amount".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no state, so every instance produces the same layout.
    /// </summary>
    public class RptScoreGiftDetail : IColumnSettings
    {
        /// <summary>
        /// Allocates new records on every call, so the returned list can be altered without
        /// affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The member-card column binds vip_no, not card_no as in the other layouts. orderIndex
            // is not unique: vip_num, vip_cash and pay_type all carry 6, and 9 is never used. The
            // full sequence is 0 to 6, 6, 6, 7, 8, then 10 to 15. Because the three entries share
            // an index, only their list position orders them here: vip_num, then vip_cash, then
            // pay_type. item_num and vip_num are right-aligned "qty" columns. oper_date shows date
            // and time at width 150.
            var datas = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptScoreGiftDetail",field ="vip_no",title = "会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftDetail",field ="vip_name",title = "会员名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftDetail",field ="mobile",title = "手机号码",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftDetail",field ="item_no",title = "礼品编号",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftDetail",field ="item_name",title = "礼品名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftDetail",field ="item_num",title = "数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftDetail",field ="vip_num",title = "使用积分",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftDetail",field ="vip_cash",title = "金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",editable="",styler="",orderIndex=6,operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftDetail",field ="pay_type",title = "付款方式",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",editable="",styler="",orderIndex=6,operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftDetail",field ="oper_name",title = "兑换人",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftDetail",field ="oper_date",title = "兑换日期",width=150,align="center",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftDetail",field ="branch_no",title = "分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftDetail",field ="branch_name",title = "分店名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftDetail",field ="card_id",title = "会员ID",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftDetail",field ="memo",title = "备注",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftDetail",field ="item_clsname",title = "类别",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftDetail",field ="item_brandname",title = "品牌",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
            };
            // Always returns all seventeen entries, hidden ones included.
            return datas;
        }
    }
}
