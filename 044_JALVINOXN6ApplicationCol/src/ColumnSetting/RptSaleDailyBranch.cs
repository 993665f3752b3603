/*
 * Supplies the fixed column layout for the per-branch daily sales report grid. The single Get
 * method returns one t_sys_grid_column_setting per column, each tagged with flag
 * "RptSaleDailyBranch". The class holds no state and takes no input, so every call yields the same
 * 29 entries in the same sequence. The columns fall into three runs: four region and branch
 * identity columns, then twenty-two payment-method amount columns, then three total columns after
 * the computed-field marker. Get is the only member and is the public method behind the
 * IColumnSettings type the class declares.
 */
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;



namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 销售日报表_(分店)表头设置
    /// </summary>
    public class RptSaleDailyBranch : IColumnSettings
    {
        /// <summary>
        /// Takes no arguments and reads no fields, so nothing has to be set up or called first; the
        /// result comes only from the collection initializer below. A new List and new entry
        /// objects are allocated on each call, so two calls never share a list. A caller may add,
        /// remove or edit entries without changing what the next call returns. The method cannot
        /// return null or an empty list, since the initializer always supplies the same 29 entries.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Keep the entries' pattern when adding a column. The flag is always the literal
            // report key. The switch-like settings sortable, hidden, checkbox and isPrint are the
            // strings "0" or "1", not booleans, and editor, styler and operId are empty strings.
            // The four identity columns are left-aligned, 80 wide, with an empty formatter. Among
            // them, region code and region name have sortable "0", while branch code and branch
            // name have "1". Every amount column is right-aligned, 90 wide, uses the "amount"
            // formatter and is sortable. No entry is hidden, and every entry is marked for
            // printing.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() {
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "branch_clsno", title = "区域编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, operId = "" },
                 
                 //方式
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sale_cash_RMB", title = "人民币现金", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sale_cash_HKD", title = "港币现金", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sale_cash_USD", title = "美元现金", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sale_bill_RMB", title = "支票", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sale_card_BANK", title = "银行卡", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sale_card_SAV", title = "储值卡", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sale_card_KMK", title = "卡密充值", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sale_card_SHP", title = "购物卡（券号）", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sale_card_VIP", title = "积分付款", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sale_cash_GZH", title = "挂账金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sale_cash_GHK", title = "挂账回款金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sale_CHG", title = "抹零金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sale_card_EL", title = "饿了么", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sale_card_MT", title = "美团", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "other_payway", title = "其他方式", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sale_zfb", title = "支付宝", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sale_wzf", title = "商城微支付", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sale_wxf", title = "线下微支付", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sale_spay_swx", title = "云汇Pay_微信", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sale_spay_szf", title = "云汇Pay_支付宝", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 20, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sale_spay_sup", title = "云汇Pay_云闪付", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sale_cash_djf", title = "订金付款", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 22, operId = "" },
                //计算字段
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sum_pay_RMB", title = "合计", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 23, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sum_pay_RMB_CONVERT", title = "合计[折合人民币]", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 24, operId = "" },
                 new t_sys_grid_column_setting() { flag = "RptSaleDailyBranch", field = "sum_pay_sj", title = "实收金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, operId = "" }

            };
            // Returns the locally built list as is. Its element order is exactly the order written
            // above, and this method does not sort by orderIndex, which is carried on each entry
            // only as data. To add a payment method, insert an entry among the method columns with
            // the same flag and the same amount settings (right align, width 90, "amount"
            // formatter, sortable "1"), and give it an orderIndex that places it where it should
            // appear.
            return list;
        }
    }
}
