/*
 * Supplies the column layout for the daily sales report broken down by cashier. Get returns 32
 * entries, each tagged with flag "RptSaleDailyCasher". The layout follows the per-branch one: it
 * adds two cashier columns, oper_id and oper_name, after the four region and branch columns, and
 * an extra sale_cash_JiCi amount column among the payment methods. The class has no fields, so the
 * result depends on nothing but the literals in the initializer. Because the cashier columns take
 * orderIndex 4 and 5, the first amount column, sale_cash_RMB, starts at 6 here instead of 4.
 */
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 销售日报表_(收银员)表头设置
    /// </summary>
    public class RptSaleDailyCasher : IColumnSettings
    {
        /// <summary>
        /// Needs no arguments and no prior call, and builds its answer entirely from the
        /// initializer that follows. Each call allocates a fresh List and fresh entry objects, so
        /// edits a caller makes to the returned entries, such as changing hidden or width, stay
        /// with that caller. A later call still gets the original 32 settings. Null or an empty
        /// list is never returned.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The six identity columns share one shape: left-aligned, width 80, empty formatter.
            // Region code and region name have sortable "0", while branch code and name and both
            // cashier columns have sortable "1". Every payment and total column uses right
            // alignment, width 90, the "amount" formatter and sortable "1". Across all 32 entries,
            // hidden and checkbox are "0", isPrint is "1", and editor, styler and operId are empty
            // strings, with the flags written as strings rather than booleans. The sale_cash_JiCi
            // entry is written after sale_card_KMK but carries orderIndex 10. A consumer that
            // sorts by orderIndex and one that keeps list order can therefore show it in different
            // places.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() {
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "branch_clsno", title = "区域编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "oper_id", title = "收银员编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "oper_name", title = "收银员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, operId = "" },
                 
                 //方式
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_cash_RMB", title = "人民币现金", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_cash_HKD", title = "港币现金", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_cash_USD", title = "美元现金", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_bill_RMB", title = "支票", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_card_BANK", title = "银行卡", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_card_SAV", title = "储值卡", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_card_KMK", title = "卡密充值", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_cash_JiCi", title = "计次", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_card_SHP", title = "购物卡（券号）", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_card_VIP", title = "积分付款", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_cash_GZH", title = "挂账金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_cash_GHK", title = "挂账回款金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_CHG", title = "抹零金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_card_EL", title = "饿了么", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_card_MT", title = "美团", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "other_payway", title = "其他方式", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_zfb", title = "支付宝", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_wzf", title = "商城微支付", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_wxf", title = "线下微支付", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 20, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_spay_swx", title = "云汇Pay_微信", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_spay_szf", title = "云汇Pay_支付宝", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 22, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_spay_sup", title = "云汇Pay_云闪付", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 22, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sale_cash_djf", title = "订金付款", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 23, operId = "" },
                //计算字段
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sum_pay_RMB", title = "合计", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =24, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sum_pay_RMB_CONVERT", title = "合计[折合人民币]", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyCasher", field = "sum_pay_sj", title = "实收金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 26, operId = "" }

            };
            // Returns the list exactly as initialized, in written order, without sorting by
            // orderIndex. Since this report's columns are a superset of the per-branch report's, a
            // payment-method entry added there usually also needs an entry here with flag
            // "RptSaleDailyCasher" and an orderIndex shifted to sit after the cashier columns.
            // Otherwise the two reports list different sets of methods.
            return list;
        }
    }
}
