/*
 * Builds the default print-grid columns for the transfer-order statistics report grouped by store,
 * and Get returns a new list of PrintGridColumnDTO entries each time. Only the branch pair
 * identifies a row. It is followed by outgoing and incoming totals, tax-exclusive amounts, gift
 * quantities and tax. Every entry uses temp_no -1, hidden false, a centered header and sum "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 调拨单统计报表-按店铺统计
    /// </summary>
    public class RptDirectDeliveryQueryBranch:IPrintSettings
    {
        /// <summary>
        /// Thirteen columns are added. Their widths total 1210: 400 for the branch columns plus 9 ×
        /// 90 = 810 for the figures.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>();

            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "发货分店编码", hidden = false, width = (int?)80, orderIndex = (int?)0, align = "left", halign = "center", formatter = "", sum = "0" });//0
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "发货分店名称", hidden = false, width = (int?)120, orderIndex = (int?)1, align = "left", halign = "center", formatter = "", sum = "0" });//1
            // Here the d_branch columns are titled as the requesting branch, not the receiving
            // branch used in the other layouts. The field names stay d_branch_no and
            // d_branch_name.
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "d_branch_no", title = "要货分店编码", hidden = false, width = (int?)80, orderIndex = (int?)2, align = "left", halign = "center", formatter = "", sum = "0" });//2
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "d_branch_name", title = "要货分店名称", hidden = false, width = (int?)120, orderIndex = (int?)3, align = "left", halign = "center", formatter = "", sum = "0" });//3

            // The figures follow the branch columns directly, since this layout has no category or
            // brand pair. Each is right aligned at width 90, with "qty" for counts and "amount"
            // for money.
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "mo_qty", title = "调出数量", hidden = false, width = (int?)90, orderIndex = (int?)6, align = "right", halign = "center", formatter = "qty", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "mo_amt", title = "调出金额", hidden = false, width = (int?)90, orderIndex = (int?)7, align = "right", halign = "center", formatter = "amount", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "notax_mo_amt", title = "不含税调出金额", hidden = false, width = (int?)90, orderIndex = (int?)8, align = "right", halign = "center", formatter = "amount", sum = "0" });

            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "mi_qty", title = "调入数量", hidden = false, width = (int?)90, orderIndex = (int?)9, align = "right", halign = "center", formatter = "qty", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "mi_amt", title = "调入金额", hidden = false, width = (int?)90, orderIndex = (int?)10, align = "right", halign = "center", formatter = "amount", sum = "0" });

            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "send_qty_in", title = "调入赠送数量", hidden = false, width = (int?)90, orderIndex = (int?)11, align = "right", halign = "center", formatter = "qty", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "send_qty_out", title = "调出赠送数量", hidden = false, width = (int?)90, orderIndex = (int?)12, align = "right", halign = "center", formatter = "qty", sum = "0" });
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "notax_mi_amt", title = "不含税调入金额", hidden = false, width = (int?)90, orderIndex = (int?)13, align = "right", halign = "center", formatter = "amount", sum = "0" });
            // Tax amount is the last column and, like the tax-exclusive amounts, uses the "amount"
            // formatter.
            columns.Add(new PrintGridColumnDTO() { temp_no = -1, field = "tax_amt", title = "税额", hidden = false, width = (int?)90, orderIndex = (int?)14, align = "right", halign = "center", formatter = "amount", sum = "0" });

            return columns;
        }
    }

}
