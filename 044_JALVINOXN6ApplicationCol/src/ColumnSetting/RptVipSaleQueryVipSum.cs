/*
 * Supplies the column layout for the per-member VIP sale summary report. Get returns seventeen
 * rows flagged "RptVipSaleQueryVipSum", ordered by orderIndex 0 to 16. Every row is 100 wide, and
 * only branch_name is hidden and excluded from printing, so the visible layout spans 16 × 100 =
 * 1600. Numeric columns are right-aligned, with the amount formatter for money and int for the
 * count and day columns.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Keeps no fields; each call to Get rebuilds the same layout from literals.
    /// </summary>
    public class RptVipSaleQueryVipSum : IColumnSettings
    {
        /// <summary>
        /// The returned list and its rows are new objects on every call, so callers can reorder,
        /// hide or edit them without affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Field names such as card_no, sale_name, sale_money and branch_name also appear in
            // the other report layouts, sometimes with a different title. The flag on each row is
            // therefore what ties it to this report. sale_count, consum_count and day_notconsume
            // use the int formatter, while savpay_amt uses amount. birthday is centered with the
            // date formatter, and oper_date is right-aligned with date. When a column is added or
            // moved, renumber orderIndex so it keeps matching list position.
            List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipSum",field="card_no",title="会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipSum",field="vip_name",title="姓名",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipSum",field="sale_money",title="消费金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipSum",field="type_name",title="卡类等级",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipSum",field="card_id",title="会员ID",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipSum",field="birthday",title="会员生日",width=100,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipSum",field="vip_add",title="地址",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipSum",field="vip_tel",title="电话",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipSum",field="mobile",title="手机",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipSum",field="oper_name",title="发卡人",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipSum",field="sale_name",title="发卡营业员",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipSum",field="branch_name",title="发卡分店",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipSum",field="sale_count",title="消费次数",width=100,align="right",halign="center",formatter="int",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipSum",field="consum_count",title="储值笔数",width=100,align="right",halign="center",formatter="int",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipSum",field="savpay_amt",title="储值金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipSum",field="day_notconsume",title="未消费天数",width=100,align="right",halign="center",formatter="int",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipSum",field="oper_date",title="入会日期",width=100,align="right",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""} };
            // The list is returned exactly as built, hidden branch_name row included, so callers
            // receive all seventeen entries.
            return columnSettings;
        }
    }
}
