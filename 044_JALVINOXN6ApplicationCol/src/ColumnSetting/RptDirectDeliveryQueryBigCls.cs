/*
 * Returns the column layout for the RptDirectDeliveryQueryBigCls grid. Its columns stop at
 * category level, with no item, supplier, operator or case-count fields. It shows sending and
 * receiving store, category code and name, outgoing and incoming quantities and the two gift
 * quantities. Get creates ten new entries on each call. Every entry sets sortable "1", checkbox
 * "0", hidden "0" and isPrint "1", and editor, styler, editable and operId are empty.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 批发调拨单查询（按类别）
    /// </summary>
    public class RptDirectDeliveryQueryBigCls : IColumnSettings
    {
        /// <summary>
        /// 批发单查询列表列定义
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // The first four entries and the two category entries match the
            // RptDirectDeliveryDetailQuery columns of the same field in title, width and
            // formatting. Each one carries this class's own flag, though, so the two definitions
            // are separate objects and a change to one does not carry over to the other.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {

                 new t_sys_grid_column_setting()
                {
                    // orderIndex runs 0 to 6, then 9, 14 and 15. So mi_qty, send_qty_in and
                    // send_qty_out carry numbers above their list positions of 7, 8 and 9, while
                    // the first seven entries match their positions.
                    flag = "RptDirectDeliveryQueryBigCls", field = "branch_no", title = "发货分店编码",
                    width = 80, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 0, editable = "", operId = ""
                },

                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryQueryBigCls", field = "branch_name", title = "发货分店名称",
                    width = 120, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 1, editable = "", operId = ""
                },


                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryQueryBigCls", field = "d_branch_no", title = "收货分店编码",
                    width = 80, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 2, editable = "", operId = ""
                },

                 new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryQueryBigCls", field = "d_branch_name", title = "收货分店名称",
                    width = 120, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 3, editable = "", operId = ""
                },

                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryQueryBigCls", field = "item_clsno", title = "类别编码",
                    width = 80, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 4, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryQueryBigCls", field = "item_clsname", title = "类别名称",
                    width = 80, align = "left", halign = "center", formatter = "", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 5, editable = "", operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryQueryBigCls", field = "mo_qty", title = "调出数量",
                    width = 90, align = "right", halign = "center", formatter = "qty", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 6, editable = "", operId = ""
                },
                

                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryQueryBigCls", field = "mi_qty", title = "调入数量",
                    width = 90, align = "right", halign = "center", formatter = "qty", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 9, editable = "", operId = ""
                },

               

                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryQueryBigCls", field = "send_qty_in", title = "调入赠送数量",
                    width = 90, align = "right", halign = "center", formatter = "qty", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 14, editable = "", operId = ""
                },

                new t_sys_grid_column_setting()
                {
                    flag = "RptDirectDeliveryQueryBigCls", field = "send_qty_out", title = "调出赠送数量",
                    width = 90, align = "right", halign = "center", formatter = "qty", editor = "",
                    sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",
                    orderIndex = 15, editable = "", operId = ""
                }
            };

            // The quantity fields here are mo_qty and mi_qty, not the do_qty and di_qty names used
            // in the detail report, although the titles are the same. All four quantity columns,
            // including send_qty_in and send_qty_out, are right-aligned at width 90 with the qty
            // formatter. The detail report leaves its gift columns left-aligned with no formatter.
            return list;
        }
    }
}
