/*
 * Supplies fixed grid column layouts for five report views, one class per view, each implementing
 * IColumnSettings through a parameterless Get. Each Get builds and returns a brand-new list of
 * t_sys_grid_column_setting rows, so the classes share no state and need no call order. A caller
 * that edits the returned rows or list does not change what the next call returns. Each row
 * carries a flag equal to its class name and sets the field key, header title, width, alignment,
 * formatter name, and string switches for sorting, hiding, check boxes and printing.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Column layout for the payment detail view, with fourteen rows in all. Branch code and name
    /// come first, then card number, name, and flow_no, followed by the amount and operator
    /// columns. The widths add up to 1580 (four at 100, 150, 90, 135, 135, 90, 90, 130, 90, 90,
    /// 180), so a grid narrower than that would need to scroll or shrink to show every column at
    /// once.
    /// </summary>
    public class RptSaveComsumPayDetail : IColumnSettings
    {
        /// <summary>
        /// Builds the layout from literals on every call, without reading any input. Each row's
        /// orderIndex is written out by hand instead of being taken from its position. Here the
        /// values run 0 through 13 in the same order as the rows, so a column inserted in the
        /// middle needs its own value and may require the following rows to be renumbered by hand.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // In this list, flow_no is the only column that uses the "sheetNo" formatter. The four
            // money columns (cons_amt, real_amt, rebate_amt, remain_amt) use "amount" and are
            // right-aligned, oper_date uses "datetime" and is centred, and the rest are
            // left-aligned with an empty formatter. Every header is centred. Every flag, sortable,
            // hidden, checkbox and isPrint value is a string, not a bool or number, so a new row
            // must use "1" and "0" in the same way.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPayDetail", field = "branch_no", title = "分店编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPayDetail", field = "branch_name", title = "分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =1, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPayDetail", field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPayDetail", field = "vip_name", title = "姓名", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPayDetail", field = "flow_no", title = "单号", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPayDetail", field = "cons_amt", title = "付款金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =5, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPayDetail" , field = "real_amt", title = "通用储值付款金额", width = 135, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPayDetail", field = "rebate_amt", title = "赠送储值付款金额", width = 135, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPayDetail", field = "remain_amt", title = "储值卡余额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPayDetail", field = "oper_id", title = "操作员", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =9, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPayDetail", field = "oper_date", title = "消费时间", width = 130, align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =10, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPayDetail", field = "type_name", title = "卡等级", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =11, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPayDetail", field = "card_id", title = "会员ID", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =12, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPayDetail", field = "memo", title = "备注", width = 180, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =13, editable = "", operId = "" },
            };

            // Returns the list just built. Nothing is cached, so each call allocates fourteen new
            // setting objects.
            return list;
        }
    }

    /// <summary>
    /// Column layout for the per-card payment summary. Its seven rows keep only the card identity,
    /// card level and the three payment totals. There are no branch, flow number, operator or date
    /// columns. The widths add up to 790 (100, 110, 100, 130, 130, 110, 110).
    /// </summary>
    public class RptSaveComsumPaySum : IColumnSettings
    {
        /// <summary>
        /// Builds the summary layout on each call. The orderIndex values run 0 through 6 in list
        /// order, with flag "RptSaveComsumPaySum" repeated on every row.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // cons_amt, real_amt and rebate_amt use the same field keys and "amount" formatter as
            // in the detail layout above, but the widths differ: 100 and 130 here against 90 and
            // 135 there. Changing one layout therefore does not change the other. The identity
            // columns are left-aligned, with no formatter.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPaySum", field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPaySum", field = "vip_name", title = "姓名", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =1, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPaySum", field = "cons_amt", title = "付款金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =2, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPaySum", field = "real_amt", title = "通用储值付款金额", width = 130, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPaySum", field = "rebate_amt", title = "赠送储值付款金额", width = 130, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPaySum", field = "type_name", title = "卡等级", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =5, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPaySum", field = "card_id", title = "会员ID", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =6, editable = "", operId = "" },
            };
            // Returns a fresh seven-row list, not shared with any other call or class.
            return list;
        }
    }

    /// <summary>
    /// Column layout for the points conversion view, with eleven rows whose widths add up to 1140.
    /// Its two figures are acc_num, titled as points used, and consum_amt, titled as the converted
    /// amount. The other rows are flow number, card identity, branch, description, time, and the
    /// card-issuing branch.
    /// </summary>
    public class RptSaveComsumPointTo : IColumnSettings
    {
        /// <summary>
        /// Builds the points layout on each call. Here flow_no and card_id lead the list, with
        /// orderIndex 0 and 1, and branch columns come after the card columns. This is a different
        /// order from the payment detail layout, so the two views do not line up column for column.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // acc_num goes through the same "amount" formatter and right alignment as the money
            // column consum_amt, even though its title is a points count. flow_no has an empty
            // formatter here instead of "sheetNo". oper_date is left-aligned instead of centred,
            // though it still uses "datetime".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPointTo", field = "flow_no", title = "单号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPointTo", field = "card_id", title = "会员ID", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =1, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPointTo", field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =2, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPointTo", field = "vip_name", title = "姓名", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPointTo", field = "branch_no", title = "分店编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPointTo", field = "branch_name", title = "分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPointTo", field = "acc_num", title = "使用积分", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPointTo", field = "consum_amt", title = "转换金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =7, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPointTo", field = "oper_des", title = "业务说明", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =8, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPointTo", field = "oper_date", title = "时间", width = 130, align = "left", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =9, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumPointTo", field = "fakabranch_no", title = "发卡门店", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =10, editable = "", operId = "" },
            };
            // Returns a new eleven-row list on each call.
            return list;
        }
    }

    /// <summary>
    /// Column layout for the sale detail view, with twelve rows. It pairs pay_amount, titled as the
    /// stored-value payment, with sale_amount and the remaining card balance. It is the only layout
    /// here with a row set to hidden "1" and isPrint "0".
    /// </summary>
    public class RptSaveComsumSaleDetail : IColumnSettings
    {
        /// <summary>
        /// Builds the sale detail layout on each call. The orderIndex values run 0 through 11 in
        /// list order, and the hidden sale_branch row comes last at 11.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Eleven rows are visible and printed, and their widths add up to 1190 (100, 100, 150,
            // 100, 100, 100, 90, 90, 100, 130, 130). With the hidden sale_branch row at 100 the
            // total is 1290. pay_amount, sale_amount and remain_amt use "amount" and are
            // right-aligned, and oper_date is centred with "datetime". The remaining rows are
            // left-aligned with no formatter.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSaleDetail", field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSaleDetail", field = "vip_name", title = "姓名", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =1, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSaleDetail", field = "flow_no", title = "单号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =2, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSaleDetail", field = "pay_amount", title = "储值付款金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSaleDetail", field = "sale_amount", title = "销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =4, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSaleDetail", field = "remain_amt", title = "储值卡余额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =5, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSaleDetail", field = "type_name", title = "卡等级", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =6, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSaleDetail", field = "card_id", title = "会员ID", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =7, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSaleDetail", field = "fakabranch_no", title = "发卡门店", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =8, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSaleDetail", field = "oper_date", title = "消费时间", width = 130, align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =9, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSaleDetail", field = "memo", title = "备注", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =10, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSaleDetail", field = "sale_branch", title = "消费门店", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "0", styler = "", orderIndex =11, editable = "", operId = "" },
            };
            // Returns a fresh twelve-row list, including the hidden row, so any code that drops
            // hidden columns must do so on its own.
            return list;
        }
    }

    /// <summary>
    /// Column layout for the recharge view, with seventeen rows whose widths add up to 1810. It
    /// lists the recharge amount, amount received, bonus, and balance left. It also includes
    /// pay_name and recharge_sale_name, which appear in no other layout in this file.
    /// </summary>
    public class RptSaveComsumSave : IColumnSettings
    {
        /// <summary>
        /// Builds the recharge layout on each call. The orderIndex values are literal and rise from
        /// 0 to 18 along the list. Any reordering must therefore be done by editing these values,
        /// not only by moving rows.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // consum_amt, real_amt, send_amt and remain_amt use "amount" and are right-aligned.
            // Here the operator column is keyed oper_name, whereas the payment detail layout uses
            // oper_id, so the two views read different fields for their operator header. Unlike
            // the other layouts, oper_date is 150 wide, and type_name is titled as card class
            // level instead of card level.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSave", field = "flow_no", title = "单号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSave", field = "card_id", title = "会员ID", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =1, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSave", field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =2, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSave", field = "vip_name", title = "姓名", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =3, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSave", field = "type_name", title = "卡类等级", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =5, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSave", field = "branch_no", title = "分店编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =6, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSave", field = "branch_name", title = "分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =7, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSave", field = "consum_amt", title = "充值金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =8, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSave", field = "real_amt", title = "实收金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =9, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSave", field = "send_amt", title = "赠送金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =10, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSave", field = "remain_amt", title = "剩余金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =11, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSave", field = "oper_des", title = "业务说明", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =12, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSave", field = "oper_name", title = "操作员", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =13, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSave", field = "oper_date", title = "操作时间", width = 150, align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =14, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSave", field = "pay_name", title = "付款方式", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =15, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSave", field = "memo", title = "备注", width = 180, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =16, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptSaveComsumSave", field = "recharge_sale_name", title = "充值营业员", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =18, editable = "", operId = "" },
            };

            // Returns the seventeen-row list, built anew for this call only.
            return list;
        }
    }



}
