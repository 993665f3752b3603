/*
 * Supplies the column layout for the VIP sale detail report as twelve rows flagged
 * "RptVipSaleQueryVipDetail", which Get returns in display order. Three of them, branch_name,
 * sale_name and sale_branch, are marked hidden="1" and isPrint="0". Every other row is visible and
 * printable.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// A stateless IColumnSettings implementation whose entire layout is the literal list built in
    /// Get.
    /// </summary>
    public class RptVipSaleQueryVipDetail : IColumnSettings
    {
        /// <summary>
        /// Returns a freshly built list on every call, so changes a caller makes to the rows do not
        /// carry over to later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex equals each row's list position, 0 through 11, so inserting a column
            // means shifting the following indexes by one. The two time columns are centered and
            // 150 wide: oper_date uses the datetime formatter and vip_date uses date. flow_no is
            // also 150 wide. The hidden rows sit at indexes 8, 10 and 11, with the visible
            // vip_date between them. Visible widths total 6 × 100 + 3 × 150 = 1050, and the hidden
            // rows add another 300.
            List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipDetail",field="card_no",title="会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipDetail",field="vip_name",title="姓名",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipDetail",field="flow_no",title="单号",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipDetail",field="oper_date",title="时间",width=150,align="center",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipDetail",field="sale_qty",title="销售数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipDetail",field="sale_money",title="消费金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipDetail",field="type_name",title="卡类等级",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipDetail",field="card_id",title="会员ID",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipDetail",field="branch_name",title="发卡分店",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipDetail",field="vip_date",title="入会日期",width=150,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipDetail",field="sale_name",title="营业员",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipSaleQueryVipDetail",field="sale_branch",title="消费门店",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=11,editable="",operId=""} };
            // The hidden rows are returned along with the rest; nothing in the list is filtered
            // out here.
            return columnSettings;
        }
    }
}
