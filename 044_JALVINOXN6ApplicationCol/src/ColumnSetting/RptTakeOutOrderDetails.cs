/*
 * Supplies the fixed column layout for the RptTakeOutOrderDetails grid: order number, store, item
 * and quantity columns, followed by member and remark columns. Get keeps no state and returns a
 * new ten-entry list on each call, each entry flagged with this class name. After order_no it
 * repeats the five columns of RptTakeOutOrderBranch with the same keys, widths and formatter.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptTakeOutOrderDetails : IColumnSettings
    {
        /// <summary>
        /// Every column is visible, printable and not sortable.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is not contiguous. The first six columns use 0 to 5, and the member and
            // remark columns use 12 to 15, leaving 6 to 11 unused. So orderIndex cannot serve as a
            // list position: card_id sits at position 6 but has orderIndex 12. Sorting by
            // orderIndex still reproduces list order.
            var data = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting{flag = "RptTakeOutOrderDetails",field = "order_no",title = "订单号",width = 150,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptTakeOutOrderDetails",field = "branch_no",title = "门店编号",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptTakeOutOrderDetails",field = "branch_name",title = "门店名称",width = 185,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptTakeOutOrderDetails",field = "item_no",title = "货号",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptTakeOutOrderDetails",field = "item_name",title = "品名",width = 185,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptTakeOutOrderDetails",field = "sale_qty",title = "数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptTakeOutOrderDetails",field = "card_id",title = "会员ID",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 12,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptTakeOutOrderDetails",field = "card_no",title = "会员卡号",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 13,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptTakeOutOrderDetails",field = "vip_name",title = "会员名称",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 14,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptTakeOutOrderDetails",field = "memo",title = "备注",width = 185,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 15,editable = "",operId = ""},
            };
            // sale_qty is the only right-aligned column and the only one with a formatter, "qty".
            // order_no is 150 wide, while branch_name, item_name and memo get 185.
            return data;
        }
    }
}
