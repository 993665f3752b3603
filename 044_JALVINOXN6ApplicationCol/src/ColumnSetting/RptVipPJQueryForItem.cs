/*
 * Supplies the fixed grid column layout for a report of member ratings given to individual items
 * on a sales order, with one star score per item. Like its sibling layouts, the class implements
 * IColumnSettings. Its single Get method builds a list of t_sys_grid_column_setting rows, one per
 * column, and every row carries the class name as its flag. Nothing is cached or shared, and each
 * call rebuilds the same sixteen rows.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless: the whole layout is the literal data inside Get.
    /// </summary>
    public class RptVipPJQueryForItem:IColumnSettings
    {
        /// <summary>
        /// Returns sixteen rows in the order written in the initializer, and nothing here reorders
        /// them. RptVipPJQueryForEnvironmentAndServe has sale_man and sale_man_name, while this
        /// layout has belong_sale_man and belong_sale_man_name for the same captions. It also
        /// replaces the separate service and environment scores with item_no, item_name and a
        /// single score column, and adds the selling clerk's code and name.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Only belong_sale_man and branch_no have hidden "1" and isPrint "0". sale_sale_man is
            // also a code column, but it stays visible and printable. Only order_date and
            // oper_date use the "date" formatter. Every row has sortable "0", checkbox "0", left
            // alignment with a centered header, and empty editor, styler, editable and operId
            // strings.
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForItem",field="card_id",title="会员ID",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForItem",field="vip_name",title="会员名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForItem",field="belong_sale_man",title="所属营销员编号",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForItem",field="belong_sale_man_name",title="所属营销员",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForItem",field="orderno",title="销售单号",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForItem",field="order_date",title="销售日期",width=140,align="left",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForItem",field="branch_no",title="销售门店编号",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForItem",field="branch_name",title="销售门店",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForItem",field="sale_sale_man",title="销售营业员编码",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForItem",field="sale_sale_man_name",title="销售营业员",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForItem",field="item_no",title="货号",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForItem",field="item_name",title="品名",width=180,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForItem",field="score",title="星级评价",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForItem",field="adultscontent",title="评价内容",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForItem",field="oper_date",title="评价日期",width=140,align="left",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForItem",field="oper_man",title="评价人",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipPJQueryForItem",field="opertel",title="手机",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""}
            };
            // Each call returns a fresh list of new objects, so changes a caller makes to it do
            // not carry into the next call.
            return list;
        }
    }
}
