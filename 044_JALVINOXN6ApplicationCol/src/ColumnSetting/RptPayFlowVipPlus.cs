/*
 * Supplies the grid layout for the RptPayFlowVipPlus report as a list of t_sys_grid_column_setting
 * rows. Get builds the rows from literals each time it runs and keeps no state. The columns match
 * RptPayFlowRent field for field in title, width, alignment, formatter, switches and orderIndex;
 * only the flag string differs. Because nothing is shared between the two classes, a change to one
 * report's columns is not carried to the other and has to be made in both if they are meant to
 * stay alike.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings and holds no fields; all data lives in Get.
    /// </summary>
    public class RptPayFlowVipPlus : IColumnSettings
    {
        /// <summary>
        /// Each call creates new row objects and a new list, so edits a caller makes to the result
        /// stay local to that result and never reach a later call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The flag literal is written into every row rather than drawn from a shared field, so
            // it must be changed in all sixteen places at once. The string switches are uniform:
            // sortable and isPrint are "1", hidden and checkbox are "0", and editor, editable,
            // styler and operId are empty. sale_amount, pay_amount and coin_rate are right-aligned
            // with the amount or rate formatter, oper_date is centred with datetime, and all other
            // columns are left-aligned. orderIndex runs 0 to 3, then 5 to 16, leaving 4 unused.
            var list = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting{ flag = "RptPayFlowVipPlus",field = "branch_no",title = "分店编码",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 0,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowVipPlus",field = "branch_name",title = "分店名称",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 1,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowVipPlus",field = "flow_no",title = "单号",width = 150,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 2,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowVipPlus",field = "memo",title = "类型",width = 150,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 3,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowVipPlus",field = "oper_date",title = "销售时间",width = 150,align = "center",halign = "center",formatter = "datetime",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 5,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowVipPlus",field = "sale_amount",title = "销售金额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 6,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowVipPlus",field = "pay_amount",title = "付款金额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 7,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowVipPlus",field = "pay_name",title = "付款方式",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 8,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowVipPlus",field = "coin_rate",title = "汇率",width = 80,align = "right",halign = "center",formatter = "rate",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 9,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowVipPlus",field = "card_id",title = "会员ID",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 10,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowVipPlus",field = "card_no",title = "会员卡号",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 11,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowVipPlus",field = "vip_name",title = "会员名称",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 12,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowVipPlus",field = "oper_id",title = "收银员编号",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 13,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowVipPlus",field = "oper_name",title = "收银员名称",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 14,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowVipPlus",field = "branch_clsno",title = "区域编号",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 15,operId = ""},
new t_sys_grid_column_setting{ flag = "RptPayFlowVipPlus",field = "branch_clsname",title = "区域名称",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 16,operId = ""}

            };
            // Sixteen rows are returned in ascending orderIndex, the same order in which they
            // appear in the initializer.
            return list;
        }
    }
}
