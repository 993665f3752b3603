/*
 * Supplies the fixed grid layout for the RptPayFlowRent report as a list of
 * t_sys_grid_column_setting rows, one per column. The single Get method builds the list from
 * literals on every call and returns it, and no state is kept between calls. Each row tags itself
 * with the flag "RptPayFlowRent", names a data field, and gives a header title and width. It also
 * spells out alignment, formatter and the sortable, hidden, checkbox and print switches as
 * strings.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings and declares no fields, so everything it returns comes from the
    /// literals inside Get.
    /// </summary>
    public class RptPayFlowRent : IColumnSettings
    {
        /// <summary>
        /// Creates a new list and new row objects on each call, so a caller can reorder, hide or
        /// edit the returned rows without changing what the next call returns. Rows are listed in
        /// ascending orderIndex.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row repeats the flag literal, so renaming the report key means editing all
            // sixteen rows together. The switches are strings: sortable and isPrint are "1", and
            // hidden and checkbox are "0", on every row. sale_amount, pay_amount and coin_rate are
            // right-aligned with the amount or rate formatter, and oper_date is centred with
            // datetime. The rest are left-aligned with an empty formatter, and every header is
            // centred. orderIndex steps from 0 to 3, then from 5 to 16, so no row holds 4.
            var list = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting{ flag = "RptPayFlowRent",field = "branch_no",title = "分店编码",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 0,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowRent",field = "branch_name",title = "分店名称",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 1,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowRent",field = "flow_no",title = "单号",width = 150,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 2,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowRent",field = "memo",title = "类型",width = 150,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 3,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowRent",field = "oper_date",title = "销售时间",width = 150,align = "center",halign = "center",formatter = "datetime",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 5,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowRent",field = "sale_amount",title = "销售金额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 6,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowRent",field = "pay_amount",title = "付款金额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 7,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowRent",field = "pay_name",title = "付款方式",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 8,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowRent",field = "coin_rate",title = "汇率",width = 80,align = "right",halign = "center",formatter = "rate",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 9,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowRent",field = "card_id",title = "会员ID",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 10,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowRent",field = "card_no",title = "会员卡号",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 11,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowRent",field = "vip_name",title = "会员名称",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 12,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowRent",field = "oper_id",title = "收银员编号",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 13,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowRent",field = "oper_name",title = "收银员名称",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 14,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowRent",field = "branch_clsno",title = "区域编号",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 15,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowRent",field = "branch_clsname",title = "区域名称",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 16,operId = ""}

            };
            // The returned list is never empty and holds sixteen columns; editor, editable, styler
            // and operId are empty strings on all of them.
            return list;
        }
    }
}
