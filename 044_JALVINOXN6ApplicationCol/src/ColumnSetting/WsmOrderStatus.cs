/*
 * Describes the twenty-one columns of the WsmOrderStatus grid. Each order line shows its
 * warehouse, sheet number, validity and completion, alongside item details, ordered, shipped,
 * unshipped and gift quantities, order amount, completion rate, category and customer. Get is the
 * only method; it builds a new list of t_sys_grid_column_setting rows on each call, all flagged
 * "WsmOrderStatus", and keeps no state between calls. The list order matches orderIndex, which
 * here runs contiguously from 0 to 20.
 */
using System.Collections.Generic;
using JALVINO.XN6.Service.Impl;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Unlike WScanOrderQuery and the YD and YP grids, every row here sets checkbox to "0" rather
    /// than leaving it empty; otherwise the class follows the same single-method pattern.
    /// </summary>
    public class WsmOrderStatus : IColumnSettings
    {
        /// <summary>
        /// Returns a non-empty list every time. Because rows are built inline, changing a column
        /// means editing its initializer here. Adding a column needs a new row with flag
        /// "WsmOrderStatus" and an orderIndex after 20 or a renumbering, since 0 to 20 are all
        /// taken.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Alignment follows the data: codes and names are left-aligned; valid_flag, valid_date
            // and order_status are centered; every quantity, amount and rate is right-aligned.
            // Formatters choose the display: "sheetno" for sheet_no, "date" for valid_date, "qty"
            // for the four quantity columns, "amount" for real_amt and "profitRate" for
            // complete_rate.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {   { new t_sys_grid_column_setting {flag="WsmOrderStatus",field="branch_no",title="仓库编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WsmOrderStatus",field="branch_name",title="仓库名称",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}},
				{ new t_sys_grid_column_setting {flag="WsmOrderStatus",field="sheet_no",title="订单号",width=130,align="left",halign="center",formatter="sheetno",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WsmOrderStatus",field="valid_flag",title="有效性",width=60,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WsmOrderStatus",field="valid_date",title="有效期",width=80,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WsmOrderStatus",field="order_status",title="完成度",width=60,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WsmOrderStatus",field="item_no",title="货号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WsmOrderStatus",field="item_subno",title="自编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WsmOrderStatus",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WsmOrderStatus",field="unit_no",title="单位",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=9,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WsmOrderStatus",field="item_size",title="规格",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=10,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WsmOrderStatus",field="real_qty",title="订单数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WsmOrderStatus",field="real_amt",title="订单金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WsmOrderStatus",field="order_qty",title="出货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WsmOrderStatus",field="unreal_qty",title="未出货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WsmOrderStatus",field="send_qty",title="赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WsmOrderStatus",field="complete_rate",title="完成率",width=80,align="right",halign="center",formatter="profitRate",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""}  },
                { new t_sys_grid_column_setting {flag="WsmOrderStatus",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WsmOrderStatus",field="item_clsname",title="类别名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WsmOrderStatus",field="supcust_no",title="客户编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId=""}},
                { new t_sys_grid_column_setting {flag="WsmOrderStatus",field="supcust_name",title="客户名称",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId=""}}
            };
            // Only unit_no and item_size have isPrint "0"; every other row prints. Widths sum to
            // 2010, of which the five 100-wide columns from real_qty to send_qty contribute 500,
            // against 1520 for WScanOrderQuery.
            return list;

        }

    }
}
