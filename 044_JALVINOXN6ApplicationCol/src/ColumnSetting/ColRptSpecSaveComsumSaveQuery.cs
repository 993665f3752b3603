/*
 * Defines fixed grid column layouts for four report screens. Each is a class implementing
 * IColumnSettings, and its Get() builds and returns a list of t_sys_grid_column_setting rows.
 * Every row carries the class name as its flag, a data field key, a display title, a pixel width,
 * body and header alignment and a formatter name. Switches such as sortable, hidden, checkbox and
 * isPrint are held as strings, "1" or "0" in most rows. The classes share no state and each call
 * constructs new row objects. Within each list, orderIndex counts up from 0 in the same order the
 * rows are written.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JalviNo.eShop.FrameWorkLib;
using JalviNo.eShop.BusinessApp.Core;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Core;
using Newtonsoft.Json;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Column layout for the grid whose flag is "RptSpecSaveComsumSaveQuery". Its eighteen columns
    /// cover card type, id and number, holder name, five money figures, last payment date,
    /// special-purpose type and scope, payment method, recharge date and branch, card status and
    /// mobile.
    /// </summary>
    public class RptSpecSaveComsumSaveQuery : IColumnSettings
    {
        /// <summary>
        /// Builds the list from scratch on every call and caches nothing. A caller can change a
        /// returned row, for example its hidden or width value, without that change showing up in
        /// the next call's result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> hlc = new List<t_sys_grid_column_setting>() {
new t_sys_grid_column_setting(){flag="RptSpecSaveComsumSaveQuery",field="card_type",title="卡类型",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveComsumSaveQuery",field="card_id",title="会员ID",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveComsumSaveQuery",field="card_no",title="会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveComsumSaveQuery",field="vip_name",title="姓名",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveComsumSaveQuery",field="acc_num",title="充值金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=4,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveComsumSaveQuery",field="real_num",title="实收金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=5,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveComsumSaveQuery",field="dec_num",title="已使用金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=6,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveComsumSaveQuery",field="valid_amt",title="剩余金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=7,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveComsumSaveQuery",field="last_num",title="最近使用金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=8,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveComsumSaveQuery",field="last_date",title="最近支付日期",width=150,align="center",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=9,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveComsumSaveQuery",field="check_flag",title="专项类型",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=10,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveComsumSaveQuery",field="check_items",title="专项使用范围",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=11,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveComsumSaveQuery",field="pay_name",title="付款方式",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=12,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveComsumSaveQuery",field="ope_date",title="充值日期",width=150,align="center",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=13,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveComsumSaveQuery",field="branch_no",title="充值分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=14,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveComsumSaveQuery",field="branch_name",title="充值分店名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=15,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveComsumSaveQuery",field="card_status",title="卡状态",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=16,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveComsumSaveQuery",field="mobile",title="手机号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=17,operId=""}
            };
 
            // The list order already matches orderIndex. For example, list index 4 holds acc_num
            // with orderIndex 4, and the last entry, mobile, sits at index 17 with orderIndex 17.
            return hlc;
        }
    }

    /// <summary>
    /// Column layout for the "RptSpecSaveComsumRechargeSummary" grid. It has five columns: business
    /// branch code and name, operation date, and two summed money columns for recharge amount and
    /// amount actually received.
    /// </summary>
    public class RptSpecSaveComsumRechargeSummary : IColumnSettings
    {
        /// <summary>
        /// Creates five new row objects on each call, with no state shared with the other classes
        /// here.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // ope_date here uses the "date" formatter at width 90, whereas the detail grids use
            // "datetime" at width 150. consum_amt and real_amt follow the same right-aligned
            // "amount" pattern as the money columns above. branch_name is given width 150, wider
            // than branch_no's 100.
            List<t_sys_grid_column_setting> hlc = new List<t_sys_grid_column_setting>() {
new t_sys_grid_column_setting(){flag="RptSpecSaveComsumRechargeSummary",field="branch_no",title="业务分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveComsumRechargeSummary",field="branch_name",title="业务分店名称",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveComsumRechargeSummary",field="ope_date",title="操作日期",width=90,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveComsumRechargeSummary",field="consum_amt",title="充值金额合计",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveComsumRechargeSummary",field="real_amt",title="实收金额合计",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=4,operId=""}
            };
 
            // Rows are written in orderIndex order 0 to 4, so list position and orderIndex agree.
            return hlc;
        }
    }

    /// <summary>
    /// Column layout for the "RptSpecSaveSendQuery" grid. It has the same columns as
    /// RptSpecSaveComsumSaveQuery except real_num and pay_name, which leaves sixteen columns.
    /// </summary>
    public class RptSpecSaveSendQuery : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on each call, so changes made by a caller stay local to that result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Apart from the flag, each remaining row matches its counterpart in
            // RptSpecSaveComsumSaveQuery in field, title, width, alignment and formatter.
            // orderIndex is renumbered 0 to 15 to stay contiguous after the two columns are
            // dropped. For example, dec_num is 6 in the other grid but 5 here, and ope_date moves
            // from 13 to 11.
            List<t_sys_grid_column_setting> hlc = new List<t_sys_grid_column_setting>() {
new t_sys_grid_column_setting(){flag="RptSpecSaveSendQuery",field="card_type",title="卡类型",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveSendQuery",field="card_id",title="会员ID",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveSendQuery",field="card_no",title="会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveSendQuery",field="vip_name",title="姓名",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveSendQuery",field="acc_num",title="充值金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=4,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveSendQuery",field="dec_num",title="已使用金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=5,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveSendQuery",field="valid_amt",title="剩余金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=6,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveSendQuery",field="last_num",title="最近使用金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=7,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveSendQuery",field="last_date",title="最近支付日期",width=150,align="center",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=8,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveSendQuery",field="check_flag",title="专项类型",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=9,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveSendQuery",field="check_items",title="专项使用范围",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=10,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveSendQuery",field="ope_date",title="充值日期",width=150,align="center",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=11,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveSendQuery",field="branch_no",title="充值分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=12,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveSendQuery",field="branch_name",title="充值分店名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=13,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveSendQuery",field="card_status",title="卡状态",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=14,operId=""}
,new t_sys_grid_column_setting(){flag="RptSpecSaveSendQuery",field="mobile",title="手机号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=15,operId=""}
            };
 
            // The list order matches orderIndex, from card_type at 0 to mobile at 15.
            return hlc;
        }
    }

    /// <summary>
    /// Column layout for the "RptSSItemQuery" grid. Its seven columns are item code, item name,
    /// sub-code, category code, category name, a gift quantity and a subtotal quantity.
    /// </summary>
    public class RptSSItemQuery : IColumnSettings
    {
        /// <summary>
        /// Builds seven new row objects on each call, with nothing kept between calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike the other grids in this file, sortable varies here: item_subno, item_clsname
            // and sml_real_qty are "1" and the other four are "0". item_subno has checkbox set to
            // "" rather than "0". The two quantity columns, send_qty and sml_real_qty, use the
            // "qty" formatter but are left-aligned. Property order inside the initializers differs
            // from the classes above, which has no effect on the resulting objects.
            List<t_sys_grid_column_setting> hlc = new List<t_sys_grid_column_setting>() {
new t_sys_grid_column_setting(){flag="RptSSItemQuery",field="item_no",title="货号",width=140,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptSSItemQuery",field="item_name",title="品名",width=140,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptSSItemQuery",field="item_subno",title="自编码",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptSSItemQuery",field="item_clsno",title="类别编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptSSItemQuery",field="item_clsname",title="类别名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptSSItemQuery",field="send_qty",title="赠送数量",width=90,align="left",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptSSItemQuery",field="sml_real_qty",title="小计数量",width=100,align="left",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""}
            };
 
            // Entries are in ascending orderIndex from 0 to 6, matching their list positions.
            return hlc;
        }
    }
}
