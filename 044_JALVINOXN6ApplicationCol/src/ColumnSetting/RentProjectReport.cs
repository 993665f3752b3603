/*
 * Holds two fixed column layouts for rental reporting grids. RentProjectReportDetail, keyed
 * "RentProjectReportDetail", lists twenty-six per-record columns. RentProjectReportSum, keyed
 * "RentProjectReportSum", lists seven columns. Each class exposes only a parameterless Get that
 * builds its list from literals, with no shared state and no required call order. The summary
 * reuses seven detail fields, branch_no, branch_name, status, sale_qty, cost_amt, rent_amt and
 * overdue_amt, with identical titles, widths, alignment, formatters, sortable and checkbox values.
 * A change to one of those columns in one class does not reach the other unless made in both.
 */
using System.Collections.Generic;
using JalviNo.eShop.FrameWorkLib.Basic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Lays out the detail grid in this order: the flow_no and branch columns, then trans_name,
    /// status, quantity and five money columns, then trans_no, two dates, customer contact fields,
    /// memo, operator, member card fields and product codes. It has no fields, so every instance
    /// returns identical settings. The money columns cost_price, cost_amt, rent_price, rent_amt and
    /// overdue_amt use the amount formatter and right alignment, as does sale_qty with the qty
    /// formatter. Every other column is left-aligned, and all headers are centred.
    /// </summary>
    public class RentProjectReportDetail : IColumnSettings
    {
        /// <summary>
        /// Creates a new 26-entry list on every call; there is no input, branch or failure path, so
        /// callers can change the result without touching later calls. Only flow_no and branch_name
        /// have sortable "1". branch_no, status, sale_qty, card_id, vip_name, mobile,
        /// rent_end_date, item_no and item_name use "0", and the remaining fifteen leave sortable
        /// empty. That gives 2 + 9 + 15 = 26 entries.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex follows list position until one point: branch_name and trans_name both
            // carry 2. Every entry after them therefore has an orderIndex one below its zero-based
            // list position. For example, status is at position 4 with orderIndex 3, and item_name
            // is at position 25 with orderIndex 24. When inserting a column past trans_name,
            // choose whether its value tracks list position or the existing orderIndex run, since
            // the two differ by one there.
            List<t_sys_grid_column_setting> columnSettingsList = new List<t_sys_grid_column_setting>()
            {



                new t_sys_grid_column_setting
                {
                   // The flag string is repeated verbatim on all twenty-six entries, so changing
                   // it means editing each one. checkbox is "0" on flow_no, branch_no,
                   // branch_name, status, sale_qty, card_id, vip_name, mobile, rent_end_date,
                   // item_no and item_name, and empty on the other fifteen. This matches exactly
                   // the entries whose sortable is non-empty. hidden is "0" and isPrint "1" on
                   // every entry, and editor, styler, editable and operId are empty throughout.
                   flag = "RentProjectReportDetail",
                   field = "flow_no",
                   title = "小票号",
                   width = 160,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "1",
                   hidden = "0",
                   checkbox = "0",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 0,
                   editable = "",
                   operId = ""
                },

                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "branch_no",
                   title = "分店编号",
                   width = 80,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "0",
                   hidden = "0",
                   checkbox = "0",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 1,
                   editable = "",
                   operId = ""
                },

                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "branch_name",
                   title = "分店名称",
                   width = 130,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "1",
                   hidden = "0",
                   checkbox = "0",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 2,
                   editable = "",
                   operId = ""
                },


                  new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "trans_name",
                   title = "租借项目",
                   width = 109,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 2,
                   editable = "",
                   operId = ""
                },

                 new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "status",
                   title = "租借状态",
                   width = 80,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "0",
                   hidden = "0",
                   checkbox = "0",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 3,
                   editable = "",
                   operId = ""
                },

                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "sale_qty",
                   title = "数量",
                   width = 80,
                   align = "right",
                   halign = "center",
                   formatter = "qty",
                   editor = "",
                   sortable = "0",
                   hidden = "0",
                   checkbox = "0",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 4,
                   editable = "",
                   operId = ""
                },
                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "cost_price",
                   title = "额定押金",
                   width = 89,
                   align = "right",
                   halign = "center",
                   formatter = "amount",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 5,
                   editable = "",
                   operId = ""
                },
                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "cost_amt",
                   title = "押金金额",
                   width = 89,
                   align = "right",
                   halign = "center",
                   formatter = "amount",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 6,
                   editable = "",
                   operId = ""
                },

                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "rent_price",
                   title = "额定租金",
                   width = 89,
                   align = "right",
                   halign = "center",
                   formatter = "amount",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 7,
                   editable = "",
                   operId = ""
                },

                 new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "rent_amt",
                   title = "租金金额",
                   width = 89,
                   align = "right",
                   halign = "center",
                   formatter = "amount",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 8,
                   editable = "",
                   operId = ""
                },
                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "overdue_amt",
                   title = "超期/瑕疵/其他",
                   width = 110,
                   align = "right",
                   halign = "center",
                   formatter = "amount",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 9,
                   editable = "",
                   operId = ""
                },
                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "trans_no",
                   title = "子项编码",
                   width = 59,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 10,
                   editable = "",
                   operId = ""
                },
                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "oper_date",
                   title = "操作日期",
                   width = 99,
                   align = "left",
                   halign = "center",
                   formatter = "date",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 11,
                   editable = "",
                   operId = ""
                },

                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "real_date",
                   title = "归还时间",
                   width = 150,
                   align = "left",
                   halign = "center",
                   formatter = "datetime",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 12,
                   editable = "",
                   operId = ""
                },
                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "c_name",
                   title = "客户名称",
                   width = 89,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 13,
                   editable = "",
                   operId = ""
                },

                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "c_address",
                   title = "客户地址",
                   width = 119,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 14,
                   editable = "",
                   operId = ""
                },

                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "c_tel",
                   title = "客户电话",
                   width = 99,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 15,
                   editable = "",
                   operId = ""
                },

                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "memo",
                   title = "备注",
                   width = 149,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 16,
                   editable = "",
                   operId = ""
                },

                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "oper_id",
                   title = "操作员编码",
                   width = 89,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 17,
                   editable = "",
                   operId = ""
                },

                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "oper_name",
                   title = "操作员名称",
                   width = 89,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 18,
                   editable = "",
                   operId = ""
                },

                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "card_id",
                   title = "会员卡号",
                   width = 130,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "0",
                   hidden = "0",
                   checkbox = "0",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 19,
                   editable = "",
                   operId = ""
                },
                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "vip_name",
                   title = "会员名称",
                   width = 100,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "0",
                   hidden = "0",
                   checkbox = "0",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 20,
                   editable = "",
                   operId = ""
                },
                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "mobile",
                   title = "手机",
                   width = 100,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "0",
                   hidden = "0",
                   checkbox = "0",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 21,
                   editable = "",
                   operId = ""
                },

                 new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "rent_end_date",
                   title = "借阅到期时间",
                   width = 150,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "0",
                   hidden = "0",
                   checkbox = "0",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 22,
                   editable = "",
                   operId = ""
                },
                  new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "item_no",
                   title = "商品货号",
                   width = 100,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "0",
                   hidden = "0",
                   checkbox = "0",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 23,
                   editable = "",
                   operId = ""
                },
                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportDetail",
                   field = "item_name",
                   title = "商品名称",
                   width = 100,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "0",
                   hidden = "0",
                   checkbox = "0",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 24,
                   editable = "",
                   operId = ""
                }



            };
            // Widths add up to 2727 units: 479 for the first four columns, 160 for status and
            // sale_qty, 89×4+110 = 466 for the money columns, and 59+99+150 = 308 for trans_no and
            // the two dates. The customer fields and memo take 456, the two operator columns 178,
            // the three member columns 330, and rent_end_date with the two product columns 350.
            // oper_date uses the date formatter and real_date uses datetime, while rent_end_date
            // leaves formatter empty.
            return columnSettingsList;
        }
    }

    //租借单据统计报表
    public class RentProjectReportSum : IColumnSettings
    {
        /// <summary>
        /// Returns a fresh seven-entry list on each call, with no input and no stored state, so the
        /// result can be changed freely by the caller. Every field here also appears in
        /// RentProjectReportDetail with the same width, title, alignment and formatter. Keeping the
        /// shared columns in step therefore means editing both classes together. The only settings
        /// that differ between the two are orderIndex values.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex here runs 0, 1, 2, 3, 5, 6, 7, with no entry using 4. From cost_amt
            // onward, orderIndex is one above list position: cost_amt is at position 4 with
            // orderIndex 5, and overdue_amt is at position 6 with orderIndex 7. This layout has no
            // cost_price or rent_price entry, so sale_qty and the three amount fields are its only
            // numeric columns.
            List<t_sys_grid_column_setting> columnSettingsList = new List<t_sys_grid_column_setting>()
            {

                new t_sys_grid_column_setting
                {
                   // The flag literal is repeated on all seven entries. Only branch_name has
                   // sortable "1"; branch_no, status and sale_qty use "0", and the three amount
                   // columns leave sortable empty. checkbox is "0" on the first four entries and
                   // empty on the amount columns, the same as for these fields in the detail
                   // layout.
                   flag = "RentProjectReportSum",
                   field = "branch_no",
                   title = "分店编号",
                   width = 80,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "0",
                   hidden = "0",
                   checkbox = "0",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 0,
                   editable = "",
                   operId = ""
                },

                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportSum",
                   field = "branch_name",
                   title = "分店名称",
                   width = 130,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "1",
                   hidden = "0",
                   checkbox = "0",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 1,
                   editable = "",
                   operId = ""
                },

                 new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportSum",
                   field = "status",
                   title = "租借状态",
                   width = 80,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "0",
                   hidden = "0",
                   checkbox = "0",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 2,
                   editable = "",
                   operId = ""
                },

                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportSum",
                   field = "sale_qty",
                   title = "数量",
                   width = 80,
                   align = "right",
                   halign = "center",
                   formatter = "qty",
                   editor = "",
                   sortable = "0",
                   hidden = "0",
                   checkbox = "0",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 3,
                   editable = "",
                   operId = ""
                },


                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportSum",
                   field = "cost_amt",
                   title = "押金金额",
                   width = 89,
                   align = "right",
                   halign = "center",
                   formatter = "amount",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 5,
                   editable = "",
                   operId = ""
                },



                 new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportSum",
                   field = "rent_amt",
                   title = "租金金额",
                   width = 89,
                   align = "right",
                   halign = "center",
                   formatter = "amount",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 6,
                   editable = "",
                   operId = ""
                },
                new t_sys_grid_column_setting
                {
                   flag = "RentProjectReportSum",
                   field = "overdue_amt",
                   title = "超期/瑕疵/其他",
                   width = 110,
                   align = "right",
                   halign = "center",
                   formatter = "amount",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex = 7,
                   editable = "",
                   operId = ""
                }

            };
            // Widths total 80+130+80+80+89+89+110 = 658 units. hidden is "0" and isPrint "1" on
            // every entry, and none sets editor, styler, editable or operId.
            return columnSettingsList;
        }
    }
}
